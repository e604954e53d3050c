/*
 * A Vector4 effect parameter (lift, gamma, gain trackballs); blends linearly.
 */
using System;
using UnityEngine;

namespace YYPostProcessing {
    [Serializable]
    public sealed class YYVector4Parameter : YYParameterOverride<Vector4> {
        public override void Interp(Vector4 from, Vector4 to, float t) {
            value = from + (to - from) * t;
        }
    }
}
