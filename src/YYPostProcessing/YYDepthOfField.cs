/*
 * Depth of field settings: focus distance, aperture (f-stop), focal length (mm) and blur kernel
 * size. Runs only with an open aperture.
 */
using System;
using UnityEngine;

namespace YYPostProcessing {
    [Serializable]
    public sealed class YYDepthOfField : YYPostProcessEffectSettings {
        [YYMin(0.1f)]
        public YYFloatParameter focusDistance = new YYFloatParameter { value = 10f };

        [Range(0.05f, 32f)]
        public YYFloatParameter aperture = new YYFloatParameter { value = 5.6f };

        [Range(1f, 300f)]
        public YYFloatParameter focalLength = new YYFloatParameter { value = 50f };

        public YYKernelSizeParameter kernelSize = new YYKernelSizeParameter { value = KernelSize.Medium };

        public override bool IsEnabledAndSupported(YYPostProcessRenderContext context) {
            return enabled.value && aperture.value > 0f;
        }
    }
}
