/*
 * Binds SimpleShadow to Lua: besides equality and tostring, it exposes one method and five
 * properties, each property paired with a getter and a setter callback. Methods validate self with
 * CheckObject. Property accessors instead fetch self with an unchecked ToObject and rely on the
 * catch block, so a nil or wrong self surfaces as a C# exception reported with the property's
 * name. Getters push one value and return 1; setters consume slot 2 and return 0.
 */
using System;
using Nirvana;
using LuaInterface;

public class Nirvana_SimpleShadowWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Nirvana.SimpleShadow), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("RawSetShadowMaterial", RawSetShadowMaterial_s);
		L.RegFunction("__eq", op_Equality_s);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar makes script reads and writes of ShadowMaterial and the names below call the
		// matching get_ and set_ callbacks.
		L.RegVar("ShadowMaterial", get_ShadowMaterial, set_ShadowMaterial);
		L.RegVar("ShadowSize", get_ShadowSize, set_ShadowSize);
		L.RegVar("GroundMask", get_GroundMask, set_GroundMask);
		L.RegVar("Offset", get_Offset, set_Offset);
		L.RegVar("ScaleDistance", get_ScaleDistance, set_ScaleDistance);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RawSetShadowMaterial_s(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RawSetShadowMaterial");
			ToLua.CheckArgsCount(L, 2);
			Nirvana.SimpleShadow obj = (Nirvana.SimpleShadow)ToLua.CheckObject(L, 1, typeof(Nirvana.SimpleShadow));
			// The generic CheckObject verifies that slot 2 holds a Material before the call.
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
			obj.RawSetShadowMaterial(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality_s(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's overloaded ==, so two references to one component compare true, and so
			// does a destroyed component compared against nil.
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShadowMaterial(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read from slot 1 to the
		// error report, including null when self is nil.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.SimpleShadow.ShadowMaterial");
			o = ToLua.ToObject(L, 1);
			Nirvana.SimpleShadow obj = (Nirvana.SimpleShadow)o;
			UnityEngine.Material ret = obj.ShadowMaterial;
			// The cast selects the Push overload for Unity objects.
			ToLua.Push(L, (UnityEngine.Object)ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShadowMaterial on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShadowSize(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.SimpleShadow.ShadowSize");
			o = ToLua.ToObject(L, 1);
			Nirvana.SimpleShadow obj = (Nirvana.SimpleShadow)o;
			UnityEngine.Vector2 ret = obj.ShadowSize;
			// Vector2 is a struct and the property returns a copy, so editing x or y of the pushed
			// value in a script never changes the shadow.
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShadowSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GroundMask(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.SimpleShadow.GroundMask");
			o = ToLua.ToObject(L, 1);
			Nirvana.SimpleShadow obj = (Nirvana.SimpleShadow)o;
			int ret = obj.GroundMask;
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GroundMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Offset(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.SimpleShadow.Offset");
			o = ToLua.ToObject(L, 1);
			Nirvana.SimpleShadow obj = (Nirvana.SimpleShadow)o;
			float ret = obj.Offset;
			// The float widens to a Lua number without loss; the setter narrows it back.
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Offset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ScaleDistance(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.SimpleShadow.ScaleDistance");
			o = ToLua.ToObject(L, 1);
			Nirvana.SimpleShadow obj = (Nirvana.SimpleShadow)o;
			float ret = obj.ScaleDistance;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScaleDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ShadowMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.SimpleShadow ShadowMaterial");
			o = ToLua.ToObject(L, 1);
			Nirvana.SimpleShadow obj = (Nirvana.SimpleShadow)o;
			// Unlike the getter, the new value is checked: a non-Material in slot 2 raises an
			// error before the property is assigned.
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
			obj.ShadowMaterial = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShadowMaterial on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ShadowSize(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.SimpleShadow ShadowSize");
			o = ToLua.ToObject(L, 1);
			Nirvana.SimpleShadow obj = (Nirvana.SimpleShadow)o;
			// Assigning a whole Vector2 is the only way a script can change ShadowSize, because
			// the getter hands out a copy.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.ShadowSize = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShadowSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GroundMask(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.SimpleShadow GroundMask");
			o = ToLua.ToObject(L, 1);
			Nirvana.SimpleShadow obj = (Nirvana.SimpleShadow)o;
			// luaL_checknumber yields a double that the cast truncates toward zero: 5.9 becomes 5
			// and -5.9 becomes -5. A non-number raises a Lua error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.GroundMask = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GroundMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Offset(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.SimpleShadow Offset");
			o = ToLua.ToObject(L, 1);
			Nirvana.SimpleShadow obj = (Nirvana.SimpleShadow)o;
			// Lua numbers are doubles, so the cast to float rounds; 0.1 is stored as about
			// 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Offset = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Offset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ScaleDistance(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.SimpleShadow ScaleDistance");
			o = ToLua.ToObject(L, 1);
			Nirvana.SimpleShadow obj = (Nirvana.SimpleShadow)o;
			// Same double-to-float narrowing as Offset. The value is not range-checked here, so
			// zero or negative values reach ScaleDistance unchanged.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ScaleDistance = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScaleDistance on a nil value");
		}
	}
}
