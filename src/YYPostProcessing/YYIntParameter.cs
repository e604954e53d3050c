/*
 * A int effect parameter.
 */
using System;

namespace YYPostProcessing {
    [Serializable]
    public sealed class YYIntParameter : YYParameterOverride<int> {
    }
}
