/*
 * Binds ShadowProjector component instances to Lua, with MonoBehaviour as the declared base.
 * Register wires method callbacks, an equality metamethod and a shadowReplaceShader property. The
 * method callbacks expect the component in slot 1 and the argument in slot 2. Property accessors
 * read the component from slot 1 and, when setting, the new value from slot 2, and all errors
 * return through toluaL_exception.
 */
using System;
using LuaInterface;

public class ShadowProjectorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ShadowProjector), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetTarget", SetTarget);
		L.RegFunction("SetIsReplaceShadow", SetIsReplaceShadow);
		L.RegFunction("SetLightForward", SetLightForward);
		L.RegFunction("SetCullingMasks", SetCullingMasks);
		L.RegFunction("__eq", Lua_Eq);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs the getter and setter so that Lua reads and writes shadowReplaceShader like
		// a field.
		L.RegVar("shadowReplaceShader", get_shadowReplaceShader, set_shadowReplaceShader);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetTarget(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetTarget");
			// The count includes the component itself, so obj:SetTarget(t) puts two values on the
			// stack.
			ToLua.CheckArgsCount(L, 2);
			ShadowProjector obj = (ShadowProjector)ToLua.CheckObject<ShadowProjector>(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.SetTarget(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetIsReplaceShadow(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetIsReplaceShadow");
			ToLua.CheckArgsCount(L, 2);
			ShadowProjector obj = (ShadowProjector)ToLua.CheckObject<ShadowProjector>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetIsReplaceShadow(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetLightForward(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetLightForward");
			ToLua.CheckArgsCount(L, 2);
			ShadowProjector obj = (ShadowProjector)ToLua.CheckObject<ShadowProjector>(L, 1);
			// Slot 2 is read as a Vector3 value through ToVector3 rather than through CheckObject.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.SetLightForward(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetCullingMasks(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetCullingMasks");
			ToLua.CheckArgsCount(L, 2);
			ShadowProjector obj = (ShadowProjector)ToLua.CheckObject<ShadowProjector>(L, 1);
			// CheckStringArray turns the Lua array in slot 2 into a string[] for the component.
			System.String[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.SetCullingMasks(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Serves Lua's == on wrapped components by casting both slots to UnityEngine.Object and
	/// comparing them with Unity's overloaded ==, which counts a destroyed object as equal to null.
	/// A value that is not a UnityEngine.Object fails the cast and becomes a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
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
	private static int get_shadowReplaceShader(IntPtr L)
	{
		// Declared outside the try so the handler can pass whatever was read from slot 1 to
		// toluaL_exception, together with the nil-index message.
		System.Object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ShadowProjector.shadowReplaceShader");
			obj = ToLua.ToObject(L, 1);
			ShadowProjector self = (ShadowProjector)obj;
			UnityEngine.Shader ret = self.shadowReplaceShader;
			// Shader is a sealed Unity class, so it is pushed with PushSealed.
			ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowReplaceShader on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_shadowReplaceShader(IntPtr L)
	{
		System.Object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ShadowProjector shadowReplaceShader");
			obj = ToLua.ToObject(L, 1);
			ShadowProjector self = (ShadowProjector)obj;
			// Uses the non-generic CheckObject with an explicit Type, so slot 2 must hold a
			// Shader.
			UnityEngine.Shader arg0 = (UnityEngine.Shader)ToLua.CheckObject(L, 2, typeof(UnityEngine.Shader));
			self.shadowReplaceShader = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowReplaceShader on a nil value");
		}
	}
}
