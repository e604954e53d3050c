/*
 * Exposes ShowFPS to Lua: the static SetSwich call, Unity object equality, and two instance
 * properties, fpsMeasuringDelta and text, each with a getter and a setter. The static call takes
 * its argument in slot 1. Property accessors take the component from slot 1 and, when setting, the
 * new value from slot 2, and failures return through toluaL_exception.
 */
using System;
using LuaInterface;

public class ShowFPSWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ShowFPS), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetSwich", SetSwich);
		L.RegFunction("__eq", Lua_Eq);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("fpsMeasuringDelta", get_fpsMeasuringDelta, set_fpsMeasuringDelta);
		L.RegVar("text", get_text, set_text);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetSwich(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetSwich");
			// This is a static call, so slot 1 is the argument itself, and CheckString rejects a
			// value that is not a string.
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			ShowFPS.SetSwich(arg0);
			ToLuaProfile.AddProfileEndSample();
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
			// Unity's == treats a destroyed component as equal to null, so comparing a destroyed
			// component with nil yields true.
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_fpsMeasuringDelta(IntPtr L)
	{
		System.Object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ShowFPS.fpsMeasuringDelta");
			obj = ToLua.ToObject(L, 1);
			ShowFPS self = (ShowFPS)obj;
			System.Single ret = self.fpsMeasuringDelta;
			// The float is pushed as a single Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index fpsMeasuringDelta on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_text(IntPtr L)
	{
		System.Object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ShowFPS.text");
			obj = ToLua.ToObject(L, 1);
			ShowFPS self = (ShowFPS)obj;
			UnityEngine.UI.Text ret = self.text;
			// The Text reference is cast to UnityEngine.Object, which selects the Push overload
			// for Unity objects.
			ToLua.Push(L, (UnityEngine.Object)ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index text on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_fpsMeasuringDelta(IntPtr L)
	{
		System.Object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ShowFPS fpsMeasuringDelta");
			obj = ToLua.ToObject(L, 1);
			ShowFPS self = (ShowFPS)obj;
			// Slot 2 must be a number, and its double value is narrowed to float before the
			// assignment.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			self.fpsMeasuringDelta = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index fpsMeasuringDelta on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_text(IntPtr L)
	{
		System.Object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ShowFPS text");
			obj = ToLua.ToObject(L, 1);
			ShowFPS self = (ShowFPS)obj;
			// CheckObject<T> requires slot 2 to hold a Text component before the field is
			// replaced.
			UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
			self.text = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index text on a nil value");
		}
	}
}
