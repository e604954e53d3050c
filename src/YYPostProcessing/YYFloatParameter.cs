/*
 * A float effect parameter.
 */
using System;

namespace YYPostProcessing {
    [Serializable]
    public sealed class YYFloatParameter : YYParameterOverride<float> {
        /// <summary>
        /// From 2 to 6 at t 0.25 gives 3; a t outside 0 to 1 extrapolates.
        /// </summary>
        public override void Interp(float from, float to, float t) {
            value = from + (to - from) * t;
        }
    }
}
