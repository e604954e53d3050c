/*
 * Tonemapping operators.
 */
namespace YYPostProcessing {
    /// <summary>
    /// YYColorGrading's tonemapper parameter holds one of these, starting at None.
    /// </summary>
    public enum Tonemapper {
        None,
        Neutral,
        ACES,
        Custom
    }
}
