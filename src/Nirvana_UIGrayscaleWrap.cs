/*
 * Exposes the UIGrayscale component to Lua with equality, string conversion and a read-write
 * integer GrayScale property. It uses the same stack protocol as the other wrapper: the instance
 * is at index 1, a new value at index 2, and the return value counts the results pushed.
 */
using System;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;

public class Nirvana_UIGrayscaleWrap
{
	public static void Register(LuaState L)
    {
		L.BeginClass(typeof(Nirvana.UIGrayscale), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("GrayScale", get_GrayScale, set_GrayScale);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
    {
		try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == makes a destroyed component compare equal to nil.
			bool o = arg0==arg1;
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
        {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GrayScale(IntPtr L)
    {
		object o = null;
		try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.UIGrayscale.GrayScale");
			o = ToLua.ToObject(L, 1);
			Nirvana.UIGrayscale obj = (Nirvana.UIGrayscale)o;
			int ret = obj.GrayScale;
			// The property is an int, so Lua always receives an integer.
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GrayScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GrayScale(IntPtr L)
    {
		object o = null;
		try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.UIGrayscale GrayScale");
			o = ToLua.ToObject(L, 1);
			Nirvana.UIGrayscale obj = (Nirvana.UIGrayscale)o;
			// Any Lua number is accepted and truncated toward zero by the cast, so 2.7 becomes 2
			// and -1.5 becomes -1. A non-number raises an argument error before the property
			// changes.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.GrayScale = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GrayScale on a nil value");
		}
	}
}
