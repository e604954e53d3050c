/*
 * A Color effect parameter; blends linearly.
 */
using System;
using UnityEngine;

namespace YYPostProcessing {
    [Serializable]
    public sealed class YYColorParameter : YYParameterOverride<Color> {
        /// <summary>
        /// Blends every channel linearly, alpha included: from black to white at t 0.25, each
        /// colour channel becomes 0.25 and alpha stays 1.
        /// </summary>
        public override void Interp(Color from, Color to, float t) {
            value = from + (to - from) * t;
        }
    }
}
