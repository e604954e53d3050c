/*
 * The renderer that WGBloom's YYPostProcess attribute names: blits the image through a bloom
 * material carrying the blended WGBloom values.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace YYPostProcessing {
    /// <summary>
    /// Holds one bloom material per renderer instance, created on first Render.
    /// </summary>
    public class YYBloomRenderer : YYPostProcessEffectRenderer {
        private Material material;

        public override void Render(YYPostProcessRenderContext context, YYPostProcessEffectSettings settings, RenderTargetIdentifier source, RenderTargetIdentifier destination) {
            var bloom = (WGBloom)settings;
            if (material == null) {
                material = new Material(Shader.Find("Hidden/YYPostProcessing/Bloom")) { name = "YYBloom" };
            }
            // All values are set again on every Render, so the blit always reflects this frame's
            // blended WGBloom settings.
            material.SetFloat("_Intensity", bloom.intensity.value);
            material.SetFloat("_Threshold", bloom.threshold.value);
            material.SetFloat("_SoftKnee", bloom.softKnee.value);
            material.SetInt("_AnamorphicRatio", bloom.anamorphicRatio.value);
            material.SetInt("_Diffusion", bloom.diffusion.value);
            material.SetTexture("_DirtTex", bloom.dirtTexture.value);
            material.SetFloat("_DirtIntensity", bloom.dirtIntensity.value);
            // The bool goes to the shader as 1 or 0.
            material.SetInt("_Smaller", bloom.boolSmaller.value ? 1 : 0);
            context.command.Blit(source, destination, material);
        }

        public override void Release() {
            if (material != null) {
                // Frees the material that Render built.
                Object.Destroy(material);
            }
        }
    }
}
