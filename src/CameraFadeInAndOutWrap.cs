/*
 * Exposes CameraFadeInAndOut to Lua through tolua, declared with MonoBehaviour as its base.
 * Register binds three methods, the equality and string metamethods, and four properties, each to
 * a static callback below. The method callbacks check their exact argument count and self type
 * first. The property callbacks for shader, fadeProcess and time read self from slot 1 without a
 * type check and report failures as indexing on nil. Instance is a static property: its getter
 * reads nothing from the stack, and its setter takes the new value from slot 2. Every callback
 * catches its exceptions and hands them to toluaL_exception, and returns the count of values it
 * pushed.
 */
using System;
using LuaInterface;

public class CameraFadeInAndOutWrap
{
	static LuaCSFunction _TriggerFade;
	static LuaCSFunction _SetCameraDepth;
	static LuaCSFunction _KillFadeTween;
	static LuaCSFunction _op_Equality;
	static LuaCSFunction _m_ToString;
	static LuaCSFunction _get_shader;
	static LuaCSFunction _get_fadeProcess;
	static LuaCSFunction _get_time;
	static LuaCSFunction _get_Instance;
	static LuaCSFunction _set_shader;
	static LuaCSFunction _set_fadeProcess;
	static LuaCSFunction _set_time;
	static LuaCSFunction _set_Instance;


	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CameraFadeInAndOut), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("TriggerFade", TriggerFade);
		L.RegFunction("SetCameraDepth", SetCameraDepth);
		L.RegFunction("KillFadeTween", KillFadeTween);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("shader", get_shader, set_shader);
		L.RegVar("fadeProcess", get_fadeProcess, set_fadeProcess);
		L.RegVar("time", get_time, set_time);
		L.RegVar("Instance", get_Instance, set_Instance);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TriggerFade(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:TriggerFade");
			// Only self is accepted; any extra Lua argument is rejected before TriggerFade runs.
			ToLua.CheckArgsCount(L, 1);
			CameraFadeInAndOut obj = (CameraFadeInAndOut)ToLua.CheckObject<CameraFadeInAndOut>(L, 1);

			obj.TriggerFade();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCameraDepth(IntPtr L)
	{
		try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:SetCameraDepth");
            // Exactly self and one depth value are accepted; a non-number in slot 2 fails in
            // luaL_checknumber before the component is touched.
            ToLua.CheckArgsCount(L, 2);
            CameraFadeInAndOut obj = (CameraFadeInAndOut)ToLua.CheckObject<CameraFadeInAndOut>(L, 1);
			// The Lua number is a double and is narrowed to float, so values beyond float
			// precision are rounded.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetCameraDepth(arg0);
            ToLuaProfile.AddProfileEndSample();
            return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int KillFadeTween(IntPtr L)
	{
		try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:KillFadeTween");
            ToLua.CheckArgsCount(L, 1);
            CameraFadeInAndOut obj = (CameraFadeInAndOut)ToLua.CheckObject<CameraFadeInAndOut>(L, 1);

			obj.KillFadeTween();
            ToLuaProfile.AddProfileEndSample();
            return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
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
			// Unity's Object equality treats a destroyed object as equal to null, so a destroyed
			// instance compares equal to nil.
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
	static int get_shader(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFadeInAndOut.shader");
			// ToObject skips the type check, so a nil self throws at the field read and is
			// reported with the shader message.
			o = ToLua.ToObject(L, 1);
			CameraFadeInAndOut obj = (CameraFadeInAndOut)o;
			UnityEngine.Shader ret = obj.shader;
			// A null shader is pushed as well, so Lua receives nil when none is set.
			ToLua.PushSealed(L, ret);
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shader on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fadeProcess(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFadeInAndOut.fadeProcess");
			o = ToLua.ToObject(L, 1);
			CameraFadeInAndOut obj = (CameraFadeInAndOut)o;
			float ret = obj.fadeProcess;
			// The float is widened to a Lua number, so 0.5 reads back as exactly 0.5.
			LuaDLL.lua_pushnumber(L, ret);
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fadeProcess on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_time(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFadeInAndOut.time");
			o = ToLua.ToObject(L, 1);
			CameraFadeInAndOut obj = (CameraFadeInAndOut)o;
			float ret = obj.time;
			LuaDLL.lua_pushnumber(L, ret);
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get CameraFadeInAndOut.Instance");
            // The stack is not read, so the call works with or without an instance argument; a
            // null Instance reaches Lua as nil.
            ToLua.Push(L, CameraFadeInAndOut.Instance);
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shader(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFadeInAndOut shader");
			o = ToLua.ToObject(L, 1);
			CameraFadeInAndOut obj = (CameraFadeInAndOut)o;
			// CheckObject raises a Lua error when slot 2 holds something other than a Shader, so
			// the field keeps its old value.
			UnityEngine.Shader arg0 = (UnityEngine.Shader)ToLua.CheckObject(L, 2, typeof(UnityEngine.Shader));
			obj.shader = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shader on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fadeProcess(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFadeInAndOut fadeProcess");
			o = ToLua.ToObject(L, 1);
			CameraFadeInAndOut obj = (CameraFadeInAndOut)o;
			// Slot 2 must be a number; the double is narrowed to float before it is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.fadeProcess = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fadeProcess on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_time(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFadeInAndOut time");
			o = ToLua.ToObject(L, 1);
			CameraFadeInAndOut obj = (CameraFadeInAndOut)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.time = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFadeInAndOut Instance");
			// The new value is read from slot 2 and slot 1 is never read, since a static
			// assignment carries no instance; CheckObject raises a Lua error for any other type.
			CameraFadeInAndOut arg0 = (CameraFadeInAndOut)ToLua.CheckObject<CameraFadeInAndOut>(L, 2);
			CameraFadeInAndOut.Instance = arg0;
            ToLuaProfile.AddProfileEndSample();
            return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
