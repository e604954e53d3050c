/*
 * A layer's own settings of one effect, with that effect's defaults the volume system resets it to
 * each frame before volumes blend into it, and the renderer its YYPostProcess attribute names.
 */
using System;
using UnityEngine;

namespace YYPostProcessing {
    public sealed class YYPostProcessBundle {
        public YYPostProcessEffectSettings settings { get; private set; }

        internal YYPostProcessEffectRenderer renderer { get; private set; }

        private readonly YYPostProcessEffectSettings defaults;

        internal YYPostProcessBundle(Type type) {
            settings = (YYPostProcessEffectSettings)ScriptableObject.CreateInstance(type);
            defaults = (YYPostProcessEffectSettings)ScriptableObject.CreateInstance(type);
            var attribute = (YYPostProcessAttribute)Attribute.GetCustomAttribute(type, typeof(YYPostProcessAttribute));
            if (attribute != null) {
                renderer = (YYPostProcessEffectRenderer)Activator.CreateInstance(attribute.renderer);
            }
        }

        // Back to the defaults, switched off: an effect runs only where a volume turns it on.
        internal void Reset() {
            var target = settings.parameters;
            var source = defaults.parameters;
            for (int i = 0; i < target.Count; i++) {
                target[i].SetValue(source[i]);
                target[i].overrideState = false;
            }
            settings.enabled.value = false;
        }

        internal void Release() {
            UnityEngine.Object.Destroy(settings);
            UnityEngine.Object.Destroy(defaults);
            if (renderer != null) {
                renderer.Release();
            }
        }
    }
}
