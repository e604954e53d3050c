/*
 * What an effect is rendered with: the camera, the command buffer the passes go to, and the source
 * and destination images.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace YYPostProcessing {
    public class YYPostProcessRenderContext {
        public Camera camera;
        public CommandBuffer command;
        public RenderTexture source;
        public RenderTexture destination;
    }
}
