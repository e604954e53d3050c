/*
 * Exposes Nirvana.AudioRecorder to Lua as a static table named AudioRecorder with two pairs of
 * start and stop calls. Both start calls accept an optional Lua callback, converted into an
 * Action<Boolean, Int32, String>, and return a boolean to Lua. Stop returns a string, while
 * StopRecorder returns nothing. Exceptions from any call are raised as Lua errors.
 */
using LuaInterface;
using System;
using UnityEngine;

public class Nirvana_AudioRecorderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("AudioRecorder");
		L.RegFunction("Start", Start);
		L.RegFunction("Stop", Stop);
		L.RegFunction("StartRecorder", StartRecorder);
		L.RegFunction("StopRecorder", StopRecorder);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Start(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override Start");
			int count = LuaDLL.lua_gettop(L);

			// Zero arguments starts without a callback, and one argument must be a Lua function.
			// Any other count raises a Lua error below.
			if (count == 0)
			{
				System.Boolean o = Nirvana.AudioRecorder.Start();
				LuaDLL.lua_pushboolean(L, o);
                ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 1)
			{
				// CheckDelegate converts the Lua function at position 1 into the C# callback the
				// recorder will invoke.
				System.Action<Boolean, System.Int32, System.String> arg0 = (System.Action<Boolean, System.Int32, System.String>)ToLua.CheckDelegate<System.Action<Boolean, System.Int32, System.String>>(L, 1);
				System.Boolean o = Nirvana.AudioRecorder.Start(arg0);
				LuaDLL.lua_pushboolean(L, o);
                ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Nirvana.AudioRecorder.Start");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Stop(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Stop");
			ToLua.CheckArgsCount(L, 0);
			System.String o = Nirvana.AudioRecorder.Stop();
			// The string returned by Stop is pushed as a Lua string, which makes this the only
			// call in the table with a string result.
			LuaDLL.lua_pushstring(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int StartRecorder(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override StartRecorder");
			int count = LuaDLL.lua_gettop(L);

			// Same dispatch as Start: the count alone chooses between the plain overload and the
			// callback overload.
			if (count == 0)
			{
				System.Boolean o = Nirvana.AudioRecorder.StartRecorder();
				LuaDLL.lua_pushboolean(L, o);
                ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 1)
			{
				System.Action<Boolean, System.Int32, System.String> arg0 = (System.Action<Boolean, System.Int32, System.String>)ToLua.CheckDelegate<System.Action<Boolean, System.Int32, System.String>>(L, 1);
				System.Boolean o = Nirvana.AudioRecorder.StartRecorder(arg0);
				LuaDLL.lua_pushboolean(L, o);
                ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Nirvana.AudioRecorder.StartRecorder");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int StopRecorder(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:StopRecorder");
			// CheckArgsCount rejects any argument, and StopRecorder pushes no result, so the
			// function returns 0.
			ToLua.CheckArgsCount(L, 0);
			Nirvana.AudioRecorder.StopRecorder();
            ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
