/*
 * Base of the renderer that an effect's YYPostProcess attribute names: renders a layer's blended
 * settings of the effect from one target into another through the context's command buffer, and
 * lets go of what it made on Release.
 */
using UnityEngine.Rendering;

namespace YYPostProcessing {
    public abstract class YYPostProcessEffectRenderer {
        public abstract void Render(YYPostProcessRenderContext context, YYPostProcessEffectSettings settings, RenderTargetIdentifier source, RenderTargetIdentifier destination);

        public virtual void Release() {
        }
    }
}
