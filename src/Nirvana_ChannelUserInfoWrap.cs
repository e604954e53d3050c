/*
 * Lets scripts build the Nirvana.ChannelUserInfo handed to the channel agents; its details are
 * ChannelUserInfoPC's.
 */
using System;
using LuaInterface;

public class Nirvana_ChannelUserInfoWrap
{
	public static void Register(LuaState L)
	{
		// ChannelUserInfoPC is registered as the base type, so Lua finds the members of that type
		// through this class.
		L.BeginClass(typeof(Nirvana.ChannelUserInfo), typeof(ChannelUserInfoPC));
		L.RegFunction("New", _CreateNirvana_ChannelUserInfoWrap);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNirvana_ChannelUserInfoWrap(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create Nirvana.ChannelUserInfo");
			int count = LuaDLL.lua_gettop(L);
			
			// Only the constructor with no arguments is offered; passing any argument raises a Lua
			// error.
			if (count == 0)
			{
				Nirvana.ChannelUserInfo obj = new Nirvana.ChannelUserInfo();
				// PushObject is used here, where the other wrappers' constructors use PushSealed.
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Nirvana.ChannelUserInfo.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
