/*
 * Exposes a SortingOrderOverrider component to Lua as a MonoBehaviour subtype, with a readable and
 * writable SortingOrder and a custom equality check. No constructor is registered, so scripts can
 * only work with components they obtain some other way.
 */
using System;
using LuaInterface;

public class Nirvana_SortingOrderOverriderWrap {
	public static void Register(LuaState L) {
		L.BeginClass(typeof(Nirvana.SortingOrderOverrider), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("SortingOrder", get_SortingOrder, set_SortingOrder);
		L.EndClass();
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == decides the result, so two Lua userdata that wrap the same
			// component compare as equal.
			bool o = obj1 == obj2;
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SortingOrder(IntPtr L) {
		// o is declared outside the try so the catch can pass the receiver along. When the first
		// argument was nil, the error can then read as the nil-index message instead of a raw cast
		// or null failure.
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.SortingOrderOverrider.SortingOrder");
			o = ToLua.ToObject(L, 1);
			Nirvana.SortingOrderOverrider obj = (Nirvana.SortingOrderOverrider)o;
			System.Int32 ret = obj.SortingOrder;
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SortingOrder on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SortingOrder(IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.SortingOrderOverrider SortingOrder");
			o = ToLua.ToObject(L, 1);
			Nirvana.SortingOrderOverrider obj = (Nirvana.SortingOrderOverrider)o;
			// The Lua number is truncated toward zero, so 3.9 sets 3 and -2.5 sets -2.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.SortingOrder = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SortingOrder on a nil value");
		}
	}
}
