/*
 * Blur kernel sizes of the depth of field.
 */
namespace YYPostProcessing {
    public enum KernelSize {
        Small,
        Medium,
        Large,
        VeryLarge
    }
}
