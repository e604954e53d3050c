/*
 * Base of a post effect's settings: the enabled switch (on by default) and whether the effect
 * should run for a render context.
 */
using UnityEngine;

namespace YYPostProcessing {
    public class YYPostProcessEffectSettings : ScriptableObject {
        public YYBoolParameter enabled = new YYBoolParameter { overrideState = true, value = true };

        public virtual bool IsEnabledAndSupported(YYPostProcessRenderContext context) {
            return enabled.value;
        }
    }
}
