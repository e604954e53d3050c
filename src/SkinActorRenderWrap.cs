/*
 * Exposes SkinActorRender to Lua as a MonoBehaviour subclass with Lua equality and string
 * conversion. Register must run on a LuaState before scripts there compare or print these objects.
 */
using System;
using UnityEngine;

public class SkinActorRenderWrap
{
	private static LuaInterface.LuaCSFunction s_get_RoleSkin_r;
	private static LuaInterface.LuaCSFunction s_set_RoleSkin_r;

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(SkinActorRender), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(SkinActorRenderWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's Object equality operator is used, so a destroyed component compares equal to
			// nil.
			bool b = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			ToLuaProfile.AddProfileEndSample();
			// Tells Lua that one value, the boolean, was pushed.
			result = 1;
		}
		catch (Exception e)
		{
			// Any exception, including a wrong argument count, becomes the return value of
			// toluaL_exception.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
