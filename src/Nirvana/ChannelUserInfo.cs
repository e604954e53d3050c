/*
 * The player's channel details that Lua fills and hands to ChannelAgentPCMgr: the members of
 * ChannelUserInfoPC under the name the channel agents use.
 */
namespace Nirvana
{
    public sealed class ChannelUserInfo : ChannelUserInfoPC
    {
    }
}
