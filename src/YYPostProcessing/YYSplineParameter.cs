/*
 * A grading-curve effect parameter.
 */
using System;

namespace YYPostProcessing {
    [Serializable]
    public sealed class YYSplineParameter : YYParameterOverride<YYSpline> {
    }
}
