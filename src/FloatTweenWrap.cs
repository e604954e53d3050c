/*
 * Binds FloatTween to Lua, mixing static and per-instance members. speed and its setter SetSpeed
 * are static, while distance belongs to each component. Static callbacks ignore any receiver, but
 * distance's getter and setter read the component from slot 1. Register publishes them in a Lua
 * class derived from MonoBehaviour.
 */
using System;
using LuaInterface;

public class FloatTweenWrap
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSpeed(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetSpeed");
			ToLua.CheckArgsCount(L, 1);
			// This is a static call with one argument, so Lua writes FloatTween.SetSpeed(n). The
			// number is truncated toward zero: 2.9 becomes 2 and -2.9 becomes -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			FloatTween.SetSpeed(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))] 
	static int get_speed(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get FloatTween.speed");
			// No receiver is read because speed is static. Any instance or the class table returns
			// the same value.
			LuaDLL.lua_pushinteger(L, FloatTween.speed);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))] 
	static int get_distance(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get FloatTween.distance");
			o = ToLua.ToObject(L, 1);
			
			FloatTween obj = (FloatTween)o;
			System.Single ret = obj.distance;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index distance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))] 
	static int set_speed(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set FloatTween speed");
			// Slot 1 holds whatever was indexed and is ignored. The new value comes from slot 2
			// and is truncated to int in the same way as SetSpeed's argument.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			FloatTween.speed = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))] 
	static int set_distance(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set FloatTween distance");
			o = ToLua.ToObject(L, 1);
			// A nil receiver makes the assignment below throw, and o lets the catch report it as
			// indexing a nil value.
			FloatTween obj = (FloatTween)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.distance = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index distance on a nil value");
		}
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

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FloatTween), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetSpeed", SetSpeed);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("speed", get_speed, set_speed);
		L.RegVar("distance", get_distance, set_distance);
		L.EndClass();
	}
}
