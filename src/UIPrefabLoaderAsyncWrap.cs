/*
 * Exposes the asynchronous interface-prefab loader to Lua as a subclass of the plain loader. Each
 * callback reads its arguments from the Lua stack, calls the loader, pushes any result and returns
 * how many values it pushed. Any exception goes to toluaL_exception, which reports it to Lua as an
 * error. Register must run against a LuaState before Lua code uses the type.
 */
using System;
using UnityEngine;
using Nirvana;
using LuaInterface;

public class UIPrefabLoaderAsyncWrap
{
	public static void Register(LuaState L)
	{
		// Naming UIPrefabLoader as the base lets Lua fall back to the base class's registered
		// members for anything not declared here.
		L.BeginClass(typeof(UIPrefabLoaderAsync), typeof(UIPrefabLoader), null);
		L.RegFunction("Wait", new LuaCSFunction(UIPrefabLoaderAsyncWrap.Wait));
		L.RegFunction("__eq", new LuaCSFunction(UIPrefabLoaderAsyncWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Prefab is read-write: the getter pushes an AssetID value, and the setter checks for one
		// at stack slot 2.
		L.RegVar("Prefab", new LuaCSFunction(UIPrefabLoaderAsyncWrap.get_Prefab), new LuaCSFunction(UIPrefabLoaderAsyncWrap.set_Prefab));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Wait(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Wait");
			// Exactly two arguments are expected: the loader at slot 1, and a Lua function at slot
			// 2 that becomes a delegate receiving the loaded GameObject.
			ToLua.CheckArgsCount(L, 2);
			UIPrefabLoaderAsync uIPrefabLoaderAsync = (UIPrefabLoaderAsync)ToLua.CheckObject<UIPrefabLoaderAsync>(L, 1);
			Action<GameObject> loadEndAction = (Action<GameObject>)ToLua.CheckDelegate<Action<GameObject>>(L, 2);
			uIPrefabLoaderAsync.Wait(loadEndAction);
			ToLuaProfile.AddProfileEndSample();
			// Nothing is pushed, so the loaded object reaches Lua only through the delegate.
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
			// This uses Unity's overloaded ==, so a destroyed object compares equal to null.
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Prefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UIPrefabLoaderAsync.Prefab");
			// obj is assigned before the cast so that, when slot 1 is nil or the wrong type, the
			// catch block can use it to build the nil-index message.
			obj = ToLua.ToObject(L, 1);
			UIPrefabLoaderAsync uIPrefabLoaderAsync = (UIPrefabLoaderAsync)obj;
			AssetID prefab = uIPrefabLoaderAsync.Prefab;
			ToLua.PushValue<AssetID>(L, prefab);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Prefab on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Prefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UIPrefabLoaderAsync Prefab");
			obj = ToLua.ToObject(L, 1);
			UIPrefabLoaderAsync uIPrefabLoaderAsync = (UIPrefabLoaderAsync)obj;
			AssetID assetID = StackTraits<AssetID>.Check(L, 2);
			uIPrefabLoaderAsync.Prefab = assetID;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Prefab on a nil value");
		}
		return result;
	}
}
