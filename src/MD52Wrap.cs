/*
 * Exposes MD52.GetMD5 to Lua as a static table named MD52. Register installs one function, whose
 * callback requires exactly one string argument, passes it to the C# method and returns the
 * resulting string as a single Lua value.
 */
using LuaInterface;
using System;
using UnityEngine;

public class MD52Wrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("MD52");
		L.RegFunction("GetMD5", new LuaCSFunction(MD52Wrap.GetMD5));
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMD5(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetMD5");
			ToLua.CheckArgsCount(L, 1);
			string oriPwd = ToLua.CheckString(L, 1);
			string mD = MD52.GetMD5(oriPwd);
			LuaDLL.lua_pushstring(L, mD);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
