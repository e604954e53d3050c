/*
 * Binds MipmapControl to Lua with MonoBehaviour as its base. Only __eq and __tostring are
 * registered here.
 */
using LuaInterface;
using System;
using UnityEngine;

public class MipmapControlWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MipmapControl), typeof(MonoBehaviour), null);
		L.RegFunction("__eq", new LuaCSFunction(MipmapControlWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed MipmapControl compares equal to a null
			// value rather than by raw reference.
			bool b = lhs == obj;
			LuaDLL.lua_pushboolean(L, b);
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
