/*
 * Where in the camera's frame a post effect runs.
 */
namespace YYPostProcessing {
    public enum YYPostProcessEvent {
        BeforeTransparent = 0,
        BeforeStack = 1,
        AfterStack = 2
    }
}
