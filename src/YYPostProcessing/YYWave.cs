/*
 * Screen wave distortion settings: strength, overall factor and wave width. Runs only with a
 * positive strength.
 */
using System;
using UnityEngine;

namespace YYPostProcessing {
    [Serializable]
    public class YYWave : YYPostProcessEffectSettings {
        [Range(0f, 1f)]
        public YYFloatParameter waveStrength = new YYFloatParameter { value = 0f };

        public YYFloatParameter totalFactor = new YYFloatParameter { value = 1f };

        public YYFloatParameter waveWith = new YYFloatParameter { value = 0.1f };

        public override bool IsEnabledAndSupported(YYPostProcessRenderContext context) {
            return enabled.value && waveStrength.value > 0f;
        }
    }
}
