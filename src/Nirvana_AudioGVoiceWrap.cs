/*
 * Exposes voice calls from Nirvana.AudioGVoice to Lua as a static table named AudioGVoice, which
 * Register sets up once. Each entry point reads its arguments from the Lua stack and picks a C#
 * overload by how many arguments there are. It forwards the call and returns the number of values
 * it pushed back. Calls that take a callback first turn a Lua function into an Action<Boolean,
 * String, String>. Any C# exception is caught and raised in Lua as an error, so it never unwinds
 * across the native boundary.
 */
using LuaInterface;
using System;
using UnityEngine;

public class Nirvana_AudioGVoiceWrap
{
	public static void Register(LuaState L)
	{
		// BeginStaticLibs and EndStaticLibs bracket the registrations, so each RegFunction name
		// becomes a field of the AudioGVoice table rather than a method on an object.
		L.BeginStaticLibs("AudioGVoice");
		L.RegFunction("InitFeesVoice", InitFeesVoice);
		L.RegFunction("SpeechToText", SpeechToText);
		L.RegFunction("StartRecorder", StartRecorder);
		L.RegFunction("StartRecorder2", StartRecorder2);
		L.RegFunction("StopRecorder", StopRecorder);
		L.RegFunction("StartPlay", StartPlay);
		L.RegFunction("StopPlay", StopPlay);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitFeesVoice(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override InitFeesVoice");
			// lua_gettop gives the argument count, and the count alone selects the overload. Each
			// argument is then type-checked at its position, so three strings choose the
			// three-argument form, while a non-string at any of those positions raises a Lua
			// error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				Nirvana.AudioGVoice.InitFeesVoice(arg0, arg1, arg2);
                ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 4)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				System.String arg3 = ToLua.CheckString(L, 4);
				Nirvana.AudioGVoice.InitFeesVoice(arg0, arg1, arg2, arg3);
                ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 5)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				System.String arg3 = ToLua.CheckString(L, 4);
				// luaL_checknumber returns a double and the cast truncates toward zero, so 2.9
				// passed from Lua reaches InitFeesVoice as 2.
				System.Int32 arg4 = (System.Int32)LuaDLL.luaL_checknumber(L, 5);
				Nirvana.AudioGVoice.InitFeesVoice(arg0, arg1, arg2, arg3, arg4);
                ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 6)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				System.String arg3 = ToLua.CheckString(L, 4);
				System.Int32 arg4 = (System.Int32)LuaDLL.luaL_checknumber(L, 5);
				// CheckDelegate turns the Lua function at position 6 into a C# delegate, so Lua
				// code runs whenever the voice service invokes the callback.
				System.Action<Boolean, System.String, System.String> arg5 = (System.Action<Boolean, System.String, System.String>)ToLua.CheckDelegate<System.Action<Boolean, System.String, System.String>>(L, 6);
				Nirvana.AudioGVoice.InitFeesVoice(arg0, arg1, arg2, arg3, arg4, arg5);
                ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// Any count other than three to six, including zero, falls through to here and raises
			// a Lua error naming the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Nirvana.AudioGVoice.InitFeesVoice");
		}
		catch (Exception e)
		{
			// Converting the exception into a Lua error keeps it from unwinding through the native
			// Lua call frame.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SpeechToText(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override SpeechToText");
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				Nirvana.AudioGVoice.SpeechToText(arg0);
                ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Action<Boolean, System.String, System.String> arg1 = (System.Action<Boolean, System.String, System.String>)ToLua.CheckDelegate<System.Action<Boolean, System.String, System.String>>(L, 2);
				Nirvana.AudioGVoice.SpeechToText(arg0, arg1);
                ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Nirvana.AudioGVoice.SpeechToText");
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
			ToLuaProfile.AddProfileBeginSample("l2c:StartRecorder");
			// CheckArgsCount requires exactly zero arguments, and passing any raises a Lua error.
			ToLua.CheckArgsCount(L, 0);
			Nirvana.AudioGVoice.StartRecorder();
            ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int StartRecorder2(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:StartRecorder2");
			ToLua.CheckArgsCount(L, 0);
			// Unlike StartRecorder, this variant reports a result, which is pushed to Lua as a
			// boolean, so the function returns 1.
			System.Boolean o = Nirvana.AudioGVoice.StartRecorder2();
			LuaDLL.lua_pushboolean(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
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
			ToLuaProfile.AddProfileBeginSample("l2c:create_override StopRecorder");
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Nirvana.AudioGVoice.StopRecorder();
                ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 1)
			{
				// With one argument, that argument must be the callback. With none, the recorder
				// stops without one.
				System.Action<Boolean, System.String, System.String> arg0 = (System.Action<Boolean, System.String, System.String>)ToLua.CheckDelegate<System.Action<Boolean, System.String, System.String>>(L, 1);
				Nirvana.AudioGVoice.StopRecorder(arg0);
                ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Nirvana.AudioGVoice.StopRecorder");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int StartPlay(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override StartPlay");
			int count = LuaDLL.lua_gettop(L);

			// A single argument is passed on as a string alone, and a second argument must be a
			// callback. Any other count is rejected below.
			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				Nirvana.AudioGVoice.StartPlay(arg0);
                ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Action<Boolean, System.String, System.String> arg1 = (System.Action<Boolean, System.String, System.String>)ToLua.CheckDelegate<System.Action<Boolean, System.String, System.String>>(L, 2);
				Nirvana.AudioGVoice.StartPlay(arg0, arg1);
                ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Nirvana.AudioGVoice.StartPlay");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int StopPlay(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:StopPlay");
			ToLua.CheckArgsCount(L, 0);
			Nirvana.AudioGVoice.StopPlay();
            ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
