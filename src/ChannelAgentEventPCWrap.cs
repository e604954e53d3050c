/*
 * Lets Lua read and replace the five static callback delegates held by ChannelAgentEventPC.
 * Register builds a static library table, which has no instances, and binds each name to a getter
 * and setter pair below. Getters push the delegate currently stored, and setters convert the Lua
 * value into the delegate type the field expects and overwrite the field. All state lives in
 * ChannelAgentEventPC's static fields, so a value assigned from Lua is what every C# reader of
 * that field gets afterwards.
 */
using System;
using LuaInterface;

public class ChannelAgentEventPCWrap
{
	public static void Register(LuaState L)
	{
		// BeginStaticLibs and EndStaticLibs must bracket the RegVar calls so that the five entries
		// are stored in the ChannelAgentEventPC table.
		L.BeginStaticLibs("ChannelAgentEventPC");
		// Each RegVar joins a getter and a setter, so in Lua the name behaves as a readable and
		// writable field. Reading it calls the get_ callback, and assigning to it calls the set_
		// callback.
		L.RegVar("InitializedEvent", get_InitializedEvent, set_InitializedEvent);
		L.RegVar("LoginEvent", get_LoginEvent, set_LoginEvent);
		L.RegVar("ReserveEvent", get_ReserveEvent, set_ReserveEvent);
		L.RegVar("LogoutEvent", get_LogoutEvent, set_LogoutEvent);
		L.RegVar("ExitEvent", get_ExitEvent, set_ExitEvent);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InitializedEvent(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ChannelAgentEventPC.InitializedEvent");
			// This pushes whatever delegate the field holds at this moment, and the call gives Lua
			// one return value.
			ToLua.Push(L, ChannelAgentEventPC.InitializedEvent);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LoginEvent(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ChannelAgentEventPC.LoginEvent");
			ToLua.Push(L, ChannelAgentEventPC.LoginEvent);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ReserveEvent(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ChannelAgentEventPC.ReserveEvent");
			ToLua.Push(L, ChannelAgentEventPC.ReserveEvent);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LogoutEvent(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ChannelAgentEventPC.LogoutEvent");
			ToLua.Push(L, ChannelAgentEventPC.LogoutEvent);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ExitEvent(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ChannelAgentEventPC.ExitEvent");
			ToLua.Push(L, ChannelAgentEventPC.ExitEvent);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_InitializedEvent(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ChannelAgentEventPC InitializedEvent");
			// The new value is read from stack slot 2, and slot 1 is not used. The delegate type
			// must match the field: InitializedEvent takes a bool, LoginEvent and ReserveEvent
			// take a string, and LogoutEvent and ExitEvent take nothing.
			Action<bool> managedObject = (Action<bool>)(object)ToLua.CheckDelegate<Action<bool>>(L, 2);
			// Plain assignment replaces any handler already stored rather than adding to it, and
			// the same holds for every setter below.
			ChannelAgentEventPC.InitializedEvent = managedObject;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			// Exceptions thrown while converting or assigning the delegate reach Lua as errors
			// here instead of escaping the native callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LoginEvent(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ChannelAgentEventPC LoginEvent");
			// LoginEvent and ReserveEvent both expect an Action<string>, so the Lua function is
			// later invoked with one string argument.
			Action<string> managedObject = (Action<string>)(object)ToLua.CheckDelegate<Action<string>>(L, 2);
			ChannelAgentEventPC.LoginEvent = managedObject;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ReserveEvent(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ChannelAgentEventPC ReserveEvent");
			Action<string> managedObject = (Action<string>)(object)ToLua.CheckDelegate<Action<string>>(L, 2);
			ChannelAgentEventPC.ReserveEvent = managedObject;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LogoutEvent(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ChannelAgentEventPC LogoutEvent");
			// LogoutEvent and ExitEvent use the parameterless Action, so the Lua function is
			// invoked with no arguments.
			Action managedObject = (Action)(object)ToLua.CheckDelegate<Action>(L, 2);
			ChannelAgentEventPC.LogoutEvent = managedObject;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ExitEvent(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ChannelAgentEventPC ExitEvent");
			Action managedObject = (Action)(object)ToLua.CheckDelegate<Action>(L, 2);
			ChannelAgentEventPC.ExitEvent = managedObject;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
