/*
 * Exposes the plain interface-prefab loader to Lua as a MonoBehaviour subclass, registering only
 * Wait, equality and string conversion. The asynchronous loader's binding names this class as its
 * base. Each callback reads the stack, pushes its results and returns their count, turning
 * exceptions into Lua errors.
 */
using System;
using UnityEngine;
using Nirvana;
using LuaInterface;

public class UIPrefabLoaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIPrefabLoader), typeof(MonoBehaviour), null);
		L.RegFunction("Wait", new LuaCSFunction(UIPrefabLoaderWrap.Wait));
		L.RegFunction("__eq", new LuaCSFunction(UIPrefabLoaderWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Wait(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Wait");
			// Arity is checked first, so a call with one or three arguments fails before any
			// conversion is attempted.
			ToLua.CheckArgsCount(L, 2);
			UIPrefabLoader uIPrefabLoader = (UIPrefabLoader)ToLua.CheckObject<UIPrefabLoader>(L, 1);
			Action<GameObject> loadEndAction = (Action<GameObject>)ToLua.CheckDelegate<Action<GameObject>>(L, 2);
			uIPrefabLoader.Wait(loadEndAction);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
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
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The comparison uses Unity's == rather than plain reference equality, so two
			// destroyed loaders count as equal.
			bool b = obj == obj2;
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
