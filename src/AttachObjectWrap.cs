/*
 * Binds AttachObject, a MonoBehaviour, as a Lua class whose instances get SetAttached,
 * CleanAttached, SetTransform, equality and string conversion. Each callback checks the exact
 * argument count and takes the receiver from slot 1. It then forwards to the component and turns
 * any C# exception into a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class AttachObjectWrap
{
	public static void Register(LuaState L)
	{
		// Registering with MonoBehaviour as the base lets Lua look up inherited members through
		// the base class table.
		L.BeginClass(typeof(AttachObject), typeof(MonoBehaviour), null);
		L.RegFunction("SetAttached", new LuaCSFunction(AttachObjectWrap.SetAttached));
		L.RegFunction("CleanAttached", new LuaCSFunction(AttachObjectWrap.CleanAttached));
		L.RegFunction("SetTransform", new LuaCSFunction(AttachObjectWrap.SetTransform));
		L.RegFunction("__eq", new LuaCSFunction(AttachObjectWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAttached(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetAttached");
			ToLua.CheckArgsCount(L, 2);
			AttachObject obj = (AttachObject)ToLua.CheckObject(L, 1, typeof(AttachObject));
			Transform tmpAttachobject = (Transform)ToLua.CheckObject<Transform>(L, 2);
			obj.SetAttached(tmpAttachobject);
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
	private static int CleanAttached(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:CleanAttached");
			ToLua.CheckArgsCount(L, 1);
			AttachObject obj = (AttachObject)ToLua.CheckObject(L, 1, typeof(AttachObject));
			obj.CleanAttached();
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
	private static int SetTransform(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetTransform");
			ToLua.CheckArgsCount(L, 2);
			AttachObject obj = (AttachObject)ToLua.CheckObject(L, 1, typeof(AttachObject));
			// The cast truncates toward zero, so a Lua value of 2.7 arrives as 2 and -1.5 arrives
			// as -1.
			int attachType = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetTransform(attachType);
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
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			// Lua calls __eq with both operands, so exactly two are required; an operand that is
			// not a Unity object fails the cast and becomes a Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object tmpObj = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == compares the underlying engine objects and treats a destroyed
			// one as null.
			bool returnValue = obj == tmpObj;
			LuaDLL.lua_pushboolean(L, returnValue);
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
