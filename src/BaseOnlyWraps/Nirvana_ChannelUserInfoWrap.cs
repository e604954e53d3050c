// Generated (issue 15): registers Nirvana.ChannelUserInfo under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class Nirvana_ChannelUserInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Nirvana.ChannelUserInfo), typeof(global::ChannelUserInfoPC));
		L.EndClass();
	}
}
