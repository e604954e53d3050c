/*
 * The renderer type that WGBloom's YYPostProcess attribute names.
 */
namespace YYPostProcessing {
    public class YYBloomRenderer {
    }
}
