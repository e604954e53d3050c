/*
 * A bool effect parameter.
 */
using System;

namespace YYPostProcessing {
    [Serializable]
    public sealed class YYBoolParameter : YYParameterOverride<bool> {
    }
}
