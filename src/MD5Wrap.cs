/*
 * Registers a static Lua table named MD5 with three functions that forward to the C# MD5 class.
 * GetMD5FromString and GetMD5FromFile each take one string and return a uint as a Lua number.
 * GetMD5String picks a default or caller-given length from the argument count. Each callback
 * returns how many values it left on the Lua stack, and a C# exception becomes a Lua error.
 */
using LuaInterface;
using System;
using UnityEngine;

public class MD5Wrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("MD5");
		L.RegFunction("GetMD5FromString", new LuaCSFunction(MD5Wrap.GetMD5FromString));
		L.RegFunction("GetMD5FromFile", new LuaCSFunction(MD5Wrap.GetMD5FromFile));
		L.RegFunction("GetMD5String", new LuaCSFunction(MD5Wrap.GetMD5String));
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMD5FromString(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetMD5FromString");
			ToLua.CheckArgsCount(L, 1);
			string str = ToLua.CheckString(L, 1);
			uint mD5FromString = MD5.GetMD5FromString(str);
			// The uint widens to a double, which holds every 32-bit value exactly, so Lua receives
			// the full result without rounding.
			LuaDLL.lua_pushnumber(L, mD5FromString);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMD5FromFile(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetMD5FromFile");
			ToLua.CheckArgsCount(L, 1);
			string str = ToLua.CheckString(L, 1);
			uint mD5FromFile = MD5.GetMD5FromFile(str);
			LuaDLL.lua_pushnumber(L, mD5FromFile);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMD5String(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override GetMD5String");
			// The overload is chosen by stack size. One argument uses length 32, two use the
			// second as the length, and any other count raises a Lua error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				string str = ToLua.CheckString(L, 1);
				string mD5String = MD5.GetMD5String(str, 32);
				LuaDLL.lua_pushstring(L, mD5String);
				ToLuaProfile.AddProfileEndSample();
				result = 1;
			}
			else if (num == 2)
			{
				string str2 = ToLua.CheckString(L, 1);
				// The cast truncates toward zero, so a Lua value of 16.9 becomes a length of 16.
				int maxLength = (int)LuaDLL.luaL_checknumber(L, 2);
				string mD5String2 = MD5.GetMD5String(str2, maxLength);
				LuaDLL.lua_pushstring(L, mD5String2);
				ToLuaProfile.AddProfileEndSample();
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: MD5.GetMD5String");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
