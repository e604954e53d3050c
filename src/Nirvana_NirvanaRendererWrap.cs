/*
 * Exposes a renderer component's methods and properties to Lua as a class named after the
 * component and based on MonoBehaviour. Each static callback follows the same pattern. It reads
 * the target object from Lua stack slot 1 and any arguments from the following slots, then calls
 * the matching member and pushes any result back. It returns the number of values left for Lua.
 * Method callbacks check the exact argument count before doing anything. Property getters and
 * setters instead report a nil target with a named message when a call fails. Every callback turns
 * a C# exception into a Lua error rather than letting it cross the native boundary.
 */
using System;
using LuaInterface;

public class Nirvana_NirvanaRendererWrap
{
	/// <summary>
	/// Must run between the Lua state's setup and any script that touches the class, because the
	/// callbacks below are only reachable through the names registered here.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base lets scripts also reach members registered for that
		// base type on this object.
		L.BeginClass(typeof(Nirvana.NirvanaRenderer), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("FindAllEffect", FindAllEffect);
		L.RegFunction("SetDefaultMaterial", SetDefaultMaterial);
		L.RegFunction("AddDefaultMaterial", AddDefaultMaterial);
		L.RegFunction("ClearPropertyBlock", ClearPropertyBlock);
		L.RegFunction("SetKeyword", SetKeyword);
		L.RegFunction("UnsetKeyword", UnsetKeyword);
		L.RegFunction("SetCustomBounds", SetCustomBounds);
		L.RegFunction("ClearCustomBounds", ClearCustomBounds);
		// Binding the Lua equality metamethod routes comparisons through Unity's object equality,
		// so a destroyed component compares equal to nil-backed objects the way it does in C#.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Materials", get_Materials, set_Materials);
		// A null setter makes CustomBounds read-only from Lua; scripts change it only through
		// SetCustomBounds or ClearCustomBounds. UnityRenderer and PropertyBlock are read-only the
		// same way.
		L.RegVar("CustomBounds", get_CustomBounds, null);
		L.RegVar("RenderQueue", get_RenderQueue, set_RenderQueue);
		L.RegVar("UnityRenderer", get_UnityRenderer, null);
		L.RegVar("IsStatic", get_IsStatic, set_IsStatic);
		L.RegVar("PropertyBlock", get_PropertyBlock, null);
		L.EndClass();
	}

	/// <summary>
	/// The return value is the count of results pushed. Here it is one array, which Lua receives as
	/// a single value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindAllEffect(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:FindAllEffect");
			// Exactly one argument, the target itself, so scripts must call this with colon
			// syntax; extra or missing arguments raise a Lua error before the component is
			// touched.
			ToLua.CheckArgsCount(L, 1);
			Nirvana.NirvanaRenderer obj = (Nirvana.NirvanaRenderer)ToLua.CheckObject(L, 1, typeof(Nirvana.NirvanaRenderer));
			Nirvana.RenderEffect[] o = obj.FindAllEffect();
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			// Converts the caught exception into a Lua error. The script sees a normal error
			// instead of the process crashing across the native call boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDefaultMaterial(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetDefaultMaterial");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.NirvanaRenderer obj = (Nirvana.NirvanaRenderer)ToLua.CheckObject(L, 1, typeof(Nirvana.NirvanaRenderer));
			// Pushes nothing back, so it returns zero and the Lua call yields no values.
			obj.SetDefaultMaterial();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDefaultMaterial(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddDefaultMaterial");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.NirvanaRenderer obj = (Nirvana.NirvanaRenderer)ToLua.CheckObject(L, 1, typeof(Nirvana.NirvanaRenderer));
			obj.AddDefaultMaterial();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearPropertyBlock(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ClearPropertyBlock");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.NirvanaRenderer obj = (Nirvana.NirvanaRenderer)ToLua.CheckObject(L, 1, typeof(Nirvana.NirvanaRenderer));
			obj.ClearPropertyBlock();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetKeyword(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetKeyword");
			// Two arguments: the target at slot 1 and the keyword number at slot 2.
			ToLua.CheckArgsCount(L, 2);
			Nirvana.NirvanaRenderer obj = (Nirvana.NirvanaRenderer)ToLua.CheckObject(L, 1, typeof(Nirvana.NirvanaRenderer));
			// The Lua number is cast to int, which truncates toward zero, so 2.7 becomes 2 and
			// -2.7 becomes -2; a non-number at slot 2 raises a Lua error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetKeyword(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnsetKeyword(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UnsetKeyword");
			ToLua.CheckArgsCount(L, 2);
			Nirvana.NirvanaRenderer obj = (Nirvana.NirvanaRenderer)ToLua.CheckObject(L, 1, typeof(Nirvana.NirvanaRenderer));
			// Same conversion as SetKeyword, so a script must pass the same whole number it used
			// to set the keyword.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.UnsetKeyword(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCustomBounds(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetCustomBounds");
			ToLua.CheckArgsCount(L, 2);
			Nirvana.NirvanaRenderer obj = (Nirvana.NirvanaRenderer)ToLua.CheckObject(L, 1, typeof(Nirvana.NirvanaRenderer));
			// Requires slot 2 to hold an array of Bounds values; anything else fails the check and
			// becomes a Lua error.
			UnityEngine.Bounds[] arg0 = ToLua.CheckStructArray<UnityEngine.Bounds>(L, 2);
			obj.SetCustomBounds(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearCustomBounds(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ClearCustomBounds");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.NirvanaRenderer obj = (Nirvana.NirvanaRenderer)ToLua.CheckObject(L, 1, typeof(Nirvana.NirvanaRenderer));
			obj.ClearCustomBounds();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			// Neither side is type-checked beyond the cast to UnityEngine.Object. A non-Unity
			// value at either slot throws an InvalidCastException, which is reported as a Lua
			// error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's overloaded equality rather than reference equality, so a destroyed
			// object equals null.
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
	static int get_Materials(IntPtr L)
	{
		// Declared outside the try so the catch block can pass the target to the error helper,
		// which uses it to tell a nil target from other failures.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.NirvanaRenderer.Materials");
			// The target is fetched without a type check. A nil target gives a null obj, and the
			// property access then throws, producing the nil-value message below.
			o = ToLua.ToObject(L, 1);
			Nirvana.NirvanaRenderer obj = (Nirvana.NirvanaRenderer)o;
			UnityEngine.Material[] ret = obj.Materials;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Materials on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CustomBounds(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.NirvanaRenderer.CustomBounds");
			o = ToLua.ToObject(L, 1);
			Nirvana.NirvanaRenderer obj = (Nirvana.NirvanaRenderer)o;
			UnityEngine.Bounds[] ret = obj.CustomBounds;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CustomBounds on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RenderQueue(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.NirvanaRenderer.RenderQueue");
			o = ToLua.ToObject(L, 1);
			Nirvana.NirvanaRenderer obj = (Nirvana.NirvanaRenderer)o;
			int ret = obj.RenderQueue;
			// Pushed as an integer, so scripts read a whole number rather than a float.
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RenderQueue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UnityRenderer(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.NirvanaRenderer.UnityRenderer");
			o = ToLua.ToObject(L, 1);
			Nirvana.NirvanaRenderer obj = (Nirvana.NirvanaRenderer)o;
			UnityEngine.Renderer ret = obj.UnityRenderer;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UnityRenderer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsStatic(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.NirvanaRenderer.IsStatic");
			o = ToLua.ToObject(L, 1);
			Nirvana.NirvanaRenderer obj = (Nirvana.NirvanaRenderer)o;
			bool ret = obj.IsStatic;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsStatic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PropertyBlock(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.NirvanaRenderer.PropertyBlock");
			o = ToLua.ToObject(L, 1);
			Nirvana.NirvanaRenderer obj = (Nirvana.NirvanaRenderer)o;
			UnityEngine.MaterialPropertyBlock ret = obj.PropertyBlock;
			// Uses the push variant for sealed types, since a MaterialPropertyBlock value can
			// never be a subclass needing a more specific Lua metatable.
			ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PropertyBlock on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Materials(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.NirvanaRenderer Materials");
			o = ToLua.ToObject(L, 1);
			Nirvana.NirvanaRenderer obj = (Nirvana.NirvanaRenderer)o;
			// Slot 2 must be an array of Material objects; the whole array replaces the current
			// materials in one assignment.
			UnityEngine.Material[] arg0 = ToLua.CheckObjectArray<UnityEngine.Material>(L, 2);
			obj.Materials = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Materials on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RenderQueue(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.NirvanaRenderer RenderQueue");
			o = ToLua.ToObject(L, 1);
			Nirvana.NirvanaRenderer obj = (Nirvana.NirvanaRenderer)o;
			// Truncates like SetKeyword, so assigning 2000.9 stores 2000.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RenderQueue = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RenderQueue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsStatic(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.NirvanaRenderer IsStatic");
			o = ToLua.ToObject(L, 1);
			Nirvana.NirvanaRenderer obj = (Nirvana.NirvanaRenderer)o;
			// Only a Lua boolean is accepted at slot 2; numbers or nil fail the check instead of
			// being treated as truthy.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsStatic = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsStatic on a nil value");
		}
	}
}
