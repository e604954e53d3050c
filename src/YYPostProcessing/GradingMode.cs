/*
 * Colour grading modes.
 */
namespace YYPostProcessing {
    /// <summary>
    /// YYColorGrading's gradingMode parameter holds one of these, starting at HighDefinitionRange.
    /// </summary>
    public enum GradingMode {
        LowDefinitionRange,
        HighDefinitionRange,
        External
    }
}
