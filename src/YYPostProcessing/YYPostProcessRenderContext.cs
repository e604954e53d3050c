/*
 * What an effect is rendered with (handed to IsEnabledAndSupported).
 */
namespace YYPostProcessing {
    public class YYPostProcessRenderContext {
    }
}
