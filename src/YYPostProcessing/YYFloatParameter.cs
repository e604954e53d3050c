/*
 * A float effect parameter.
 */
using System;

namespace YYPostProcessing {
    [Serializable]
    public sealed class YYFloatParameter : YYParameterOverride<float> {
    }
}
