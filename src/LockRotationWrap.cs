/*
 * Exposes LockRotation to tolua scripts as a MonoBehaviour subclass with two setters,
 * SetParentTransform and SetOffY, plus __eq and __tostring. Each setter checks for exactly two
 * stack slots, the component and one argument, then forwards the call and pushes nothing.
 */
using System;
using LuaInterface;

public class LockRotationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LockRotation), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetParentTransform", SetParentTransform);
		L.RegFunction("SetOffY", SetOffY);
		L.RegFunction("__eq", Lua_Eq);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetParentTransform(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetParentTransform");
			ToLua.CheckArgsCount(L, 2);
			LockRotation obj = (LockRotation)ToLua.CheckObject<LockRotation>(L, 1);
			// CheckObject raises a Lua error unless slot 2 holds a Transform, and this happens
			// before the component is touched.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.SetParentTransform(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetOffY(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetOffY");
			ToLua.CheckArgsCount(L, 2);
			LockRotation obj = (LockRotation)ToLua.CheckObject<LockRotation>(L, 1);
			// The value must be a Lua number, which is narrowed from double to float; anything
			// else raises an error.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetOffY(arg0);
			ToLuaProfile.AddProfileEndSample();
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is Unity's overloaded == on the two objects read from slots 1 and 2.
			bool o = obj1 == obj2;
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
