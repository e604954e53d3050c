/*
 * Exposes Nirvana.CameraEnvLighting to Lua through the ToLua binding library. Register declares
 * the class with MonoBehaviour as its base, then binds an equality metamethod, a tostring
 * metamethod and nine read/write properties, each backed by a static get_ or set_ callback. Every
 * callback takes the component from Lua stack slot 1 and brackets its work in a ToLuaProfile
 * sample. Getters push one result and return 1; setters read the new value from slot 2 and return
 * 0. Exceptions become Lua errors through toluaL_exception, which the property callbacks also hand
 * the fetched object and a nil-index message.
 */
using System;
using LuaInterface;
using Nirvana;
using UnityEngine;
using UnityEngine.Rendering;

/// <summary>
/// Static holder for the Lua callbacks; it keeps no state, so every call works only on what the Lua
/// stack holds.
/// </summary>
public class Nirvana_CameraEnvLightingWrap
{
	/// <summary>
	/// Must run against an open LuaState; all registrations go between BeginClass and EndClass so
	/// they attach to this class's table.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming MonoBehaviour as the base type links this class to its parent's binding, so
		// members not registered here can be looked up there.
		L.BeginClass(typeof(Nirvana.CameraEnvLighting), typeof(MonoBehaviour), null);

		// Binding __eq to op_Equality makes Lua's == compare two wrapped objects with
		// UnityEngine.Object's overloaded equality instead of comparing the userdata.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs the Lua field name with a getter and a setter, so all nine fields
		// below can be both read and assigned from Lua.
		L.RegVar("AmbientMode", get_AmbientMode, set_AmbientMode);
		L.RegVar("AmbientIntensity", get_AmbientIntensity, set_AmbientIntensity);
		L.RegVar("AmbientLight", get_AmbientLight, set_AmbientLight);
		L.RegVar("AmbientSkyColor", get_AmbientSkyColor, set_AmbientSkyColor);
		L.RegVar("AmbientEquatorColor", get_AmbientEquatorColor, set_AmbientEquatorColor);
		L.RegVar("AmbientGroundColor", get_AmbientGroundColor, set_AmbientGroundColor);
		L.RegVar("CustomReflection", get_CustomReflection, set_CustomReflection);
		L.RegVar("ReflectionIntensity", get_ReflectionIntensity, set_ReflectionIntensity);
		L.RegVar("Fog", get_Fog, set_Fog);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets an ahead-of-time compiled build expose this static method as a native
	/// callback, which Lua needs to call it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			// Raises an error unless Lua passed exactly two operands, the two sides of the ==
			// expression.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// The cast throws InvalidCastException if an operand is not a UnityEngine.Object; the
			// catch below turns that into a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Uses Unity's overloaded operator, so an object that has been destroyed compares
			// equal to null rather than to a live reference.
			bool b = obj == obj1;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			ToLuaProfile.AddProfileEndSample();
			// Returning 1 tells Lua that one value, the boolean just pushed, is the result.
			return 1;
		}
		catch (Exception e)
		{
			// Converts the managed exception into a Lua error so it does not cross the native
			// boundary.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_AmbientMode(System.IntPtr L)
	{
        // Declared outside the try so the catch block can pass whatever was fetched to
        // toluaL_exception.
        object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.CameraEnvLighting.AmbientMode");
			o = LuaInterface.ToLua.ToObject(L, 1);
            // A null value in slot 1 casts to null, and the property read on the next line then
            // throws NullReferenceException, which the catch reports with the nil-index message.
            var item = (Nirvana.CameraEnvLighting)o;
			UnityEngine.Rendering.AmbientMode ret = item.AmbientMode;
			// Boxing to System.Enum selects ToLua's enum overload of Push, so Lua receives an enum
			// value rather than a plain number.
			ToLua.Push(L, (System.Enum)ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AmbientMode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_AmbientIntensity(System.IntPtr L)
	{
        object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.CameraEnvLighting.AmbientIntensity");
			o = LuaInterface.ToLua.ToObject(L, 1);
            var item = (Nirvana.CameraEnvLighting)o;
			System.Single ret = item.AmbientIntensity;
			// The float widens to a Lua number, so a value such as 0.5f arrives in Lua as 0.5
			// exactly.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AmbientIntensity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_AmbientLight(System.IntPtr L)
	{
        object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.CameraEnvLighting.AmbientLight");
			o = LuaInterface.ToLua.ToObject(L, 1);
            var item = (Nirvana.CameraEnvLighting)o;
			UnityEngine.Color ret = item.AmbientLight;
			// Color is a struct, so Lua receives the value as it stood at this moment; changing it
			// in Lua does not change the component until it is assigned back.
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AmbientLight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_AmbientSkyColor(System.IntPtr L)
	{
        object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.CameraEnvLighting.AmbientSkyColor");
			o = LuaInterface.ToLua.ToObject(L, 1);
            var item = (Nirvana.CameraEnvLighting)o;
			UnityEngine.Color ret = item.AmbientSkyColor;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AmbientSkyColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_AmbientEquatorColor(System.IntPtr L)
	{
        object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.CameraEnvLighting.AmbientEquatorColor");
			o = LuaInterface.ToLua.ToObject(L, 1);
            var item = (Nirvana.CameraEnvLighting)o;
			UnityEngine.Color ret = item.AmbientEquatorColor;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AmbientEquatorColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_AmbientGroundColor(System.IntPtr L)
	{
        object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.CameraEnvLighting.AmbientGroundColor");
			o = LuaInterface.ToLua.ToObject(L, 1);
            var item = (Nirvana.CameraEnvLighting)o;
			UnityEngine.Color ret = item.AmbientGroundColor;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AmbientGroundColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CustomReflection(System.IntPtr L)
	{
        object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.CameraEnvLighting.CustomReflection");
			o = LuaInterface.ToLua.ToObject(L, 1);
            var item = (Nirvana.CameraEnvLighting)o;
			UnityEngine.Cubemap ret = item.CustomReflection;
			// Cubemap is a sealed Unity type, so its declared type is also its exact runtime type,
			// and PushSealed uses that type.
			ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CustomReflection on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ReflectionIntensity(System.IntPtr L)
	{
        object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.CameraEnvLighting.ReflectionIntensity");
			o = LuaInterface.ToLua.ToObject(L, 1);
            var item = (Nirvana.CameraEnvLighting)o;
			System.Single ret = item.ReflectionIntensity;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ReflectionIntensity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Fog(System.IntPtr L)
	{
        object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.CameraEnvLighting.Fog");
			o = LuaInterface.ToLua.ToObject(L, 1);
            var item = (Nirvana.CameraEnvLighting)o;
			System.Boolean ret = item.Fog;
			// Pushes a native Lua boolean, so Lua code can test the result directly.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Fog on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_AmbientMode(System.IntPtr L)
	{
        object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.CameraEnvLighting AmbientMode");
			o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Nirvana.CameraEnvLighting)o;
			// CheckObject raises a Lua error if slot 2 does not hold an AmbientMode value, before
			// the component is touched.
			UnityEngine.Rendering.AmbientMode arg0 = (UnityEngine.Rendering.AmbientMode)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.AmbientMode));
			obj.AmbientMode = arg0;
			ToLuaProfile.AddProfileEndSample();
			// Returning 0 means the setter pushes nothing back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AmbientMode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_AmbientIntensity(System.IntPtr L)
	{
        object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.CameraEnvLighting AmbientIntensity");
			o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Nirvana.CameraEnvLighting)o;
			// luaL_checknumber rejects non-numbers; the Lua double is then narrowed to float, so
			// 0.1 is stored as the nearest float, about 0.100000001.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AmbientIntensity = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AmbientIntensity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_AmbientLight(System.IntPtr L)
	{
        object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.CameraEnvLighting AmbientLight");
			o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Nirvana.CameraEnvLighting)o;
			// ToColor reads slot 2 as a Color value; the component receives a copy, not a
			// reference to the Lua-side object.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.AmbientLight = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AmbientLight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_AmbientSkyColor(System.IntPtr L)
	{
        object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.CameraEnvLighting AmbientSkyColor");
			o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Nirvana.CameraEnvLighting)o;
			// Uses the same slot 2 conversion as the other colour setters, so Lua scripts pass the
			// same kind of value to all four colour fields.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.AmbientSkyColor = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AmbientSkyColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_AmbientEquatorColor(System.IntPtr L)
	{
        object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.CameraEnvLighting AmbientEquatorColor");
			o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Nirvana.CameraEnvLighting)o;
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.AmbientEquatorColor = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AmbientEquatorColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_AmbientGroundColor(System.IntPtr L)
	{
        object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.CameraEnvLighting AmbientGroundColor");
			o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Nirvana.CameraEnvLighting)o;
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.AmbientGroundColor = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AmbientGroundColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_CustomReflection(System.IntPtr L)
	{
        object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.CameraEnvLighting CustomReflection");
			o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Nirvana.CameraEnvLighting)o;
			// The argument is checked against typeof(Cubemap), so passing another texture type
			// raises a Lua error instead of being assigned.
			UnityEngine.Cubemap arg0 = (UnityEngine.Cubemap)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Cubemap));
			obj.CustomReflection = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CustomReflection on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ReflectionIntensity(System.IntPtr L)
	{
        object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.CameraEnvLighting ReflectionIntensity");
			o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Nirvana.CameraEnvLighting)o;
			// Narrowed from double to float in the same way as AmbientIntensity.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ReflectionIntensity = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ReflectionIntensity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Fog(System.IntPtr L)
	{
        object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.CameraEnvLighting Fog");
			o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Nirvana.CameraEnvLighting)o;
			// luaL_checkboolean requires an actual boolean in slot 2, not just any Lua value that
			// would count as true.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.Fog = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			// Uses the same error path as every other accessor; the message names Fog so a failed
			// assignment can be traced to this field.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Fog on a nil value");
		}
	}

}
