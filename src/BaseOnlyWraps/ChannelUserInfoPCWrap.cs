// Generated (issue 15): registers ChannelUserInfoPC under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class ChannelUserInfoPCWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::ChannelUserInfoPC), typeof(System.Object));
		L.EndClass();
	}
}
