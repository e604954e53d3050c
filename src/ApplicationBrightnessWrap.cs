/*
 * Exposes two static brightness calls to Lua as the global library ApplicationBrightness. Register
 * must run on a LuaState before scripts can call them. Each callback reads its arguments off the
 * Lua stack, forwards them to ApplicationBrightness and returns how many values it pushed back.
 */
using System;
using LuaInterface;

public class ApplicationBrightnessWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("ApplicationBrightness");
		L.RegFunction("SetApplicationBrightnessTo", new LuaCSFunction(ApplicationBrightnessWrap.SetApplicationBrightnessTo));
		L.RegFunction("GetApplicationBrightness", new LuaCSFunction(ApplicationBrightnessWrap.GetApplicationBrightness));
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a callback in AOT builds;
	/// returning 0 tells Lua that nothing was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetApplicationBrightnessTo(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetApplicationBrightnessTo");
			ToLua.CheckArgsCount(L, 1);
			// A non-number argument raises a Lua error here, and the Lua double is narrowed to
			// float.
			float tmpClientBrightness = (float)LuaDLL.luaL_checknumber(L, 1);
			ApplicationBrightness.SetApplicationBrightnessTo(tmpClientBrightness);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetApplicationBrightness(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetApplicationBrightness");
			ToLua.CheckArgsCount(L, 0);
			float applicationBrightness = ApplicationBrightness.GetApplicationBrightness();
			LuaDLL.lua_pushnumber(L, applicationBrightness);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null, null);
		}
		return result;
	}

}
