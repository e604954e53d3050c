public class ChannelHelper
{
    public static bool GetChannelIsShowDebugView() { return false; }
}
