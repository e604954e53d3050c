/*
 * A grading curve: the curve, the value it gives when empty, whether it loops and its value range.
 */
using System;
using UnityEngine;

namespace YYPostProcessing {
    [Serializable]
    public sealed class YYSpline {
        public AnimationCurve curve;
        public float zeroValue;
        public bool loop;
        public Vector2 range;

        public YYSpline(AnimationCurve curve, float zeroValue, bool loop, Vector2 bounds) {
            this.curve = curve;
            this.zeroValue = zeroValue;
            this.loop = loop;
            range = bounds;
        }
    }
}
