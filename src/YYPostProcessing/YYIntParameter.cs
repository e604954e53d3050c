/*
 * A int effect parameter.
 */
using System;

namespace YYPostProcessing {
    [Serializable]
    public sealed class YYIntParameter : YYParameterOverride<int> {
        /// <summary>
        /// The cast truncates towards zero: 0 to 3 at t 0.5 gives 1, and 0 to -3 gives -1.
        /// </summary>
        public override void Interp(int from, int to, float t) {
            value = (int)(from + (to - from) * t);
        }
    }
}
