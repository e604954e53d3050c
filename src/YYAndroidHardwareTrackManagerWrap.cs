/*
 * Exposes YYAndroidHardwareTrackManager to Lua as a class derived from YYHardwareTrackManager,
 * with equality, string conversion and a read-write interTime property. Register must run to
 * install these entries. After that, Lua reads and writes of interTime reach the getter and
 * setter, which take the object from stack index 1.
 */
using System;
using LuaInterface;
using Object=UnityEngine.Object;

public class YYAndroidHardwareTrackManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(YYAndroidHardwareTrackManager), typeof(YYHardwareTrackManager), null);
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("interTime", new LuaCSFunction(get_interTime), new LuaCSFunction(set_interTime));
		L.EndClass();
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			Object arg0 = (Object)ToLua.ToObject(L, 1);
			Object arg1 = (Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's == operator, so Lua's == follows Unity's object comparison
			// rather than plain reference equality.
			bool o = arg0 == arg1;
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
	static int get_interTime(IntPtr L)
	{
		// Declared outside the try so that the catch can pass the possibly unresolved object to
		// toluaL_exception together with a nil-index message.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYAndroidHardwareTrackManager.interTime");
			o = ToLua.ToObject(L, 1);
			YYAndroidHardwareTrackManager obj = (YYAndroidHardwareTrackManager)o;
			float ret = obj.interTime;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index interTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_interTime(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYAndroidHardwareTrackManager interTime");
			o = ToLua.ToObject(L, 1);
			YYAndroidHardwareTrackManager obj = (YYAndroidHardwareTrackManager)o;
			// The Lua double is narrowed to float to match the field.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.interTime = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index interTime on a nil value");
		}
	}
}
