/*
 * A KernelSize effect parameter.
 */
using System;

namespace YYPostProcessing {
    [Serializable]
    public sealed class YYKernelSizeParameter : YYParameterOverride<KernelSize> {
    }
}
