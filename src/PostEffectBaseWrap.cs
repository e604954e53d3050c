/*
 * Exposes a post-effect component's shader and material members to Lua. Each wrapper reads self
 * from stack index 1, gets or sets one member and returns the number of values it pushed. Register
 * binds the wrappers under PostEffectBase with MonoBehaviour as the base class. _Material gets no
 * setter, so Lua can read it but not assign it.
 */
using System;
using LuaInterface;

public class PostEffectBaseWrap
{
	/// <summary>
	/// Lua __eq metamethod: two arguments are required, and the comparison goes through
	/// UnityEngine.Object so Unity's overloaded == applies.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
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
	static int get_shader(IntPtr L)
	{
		// Kept outside the try so the catch can report the target, null if it was never obtained,
		// along with the index message.
		object o = null;

		try
		{
ToLuaProfile.AddProfileBeginSample("l2c:get PostEffectBase.shader");

			o = ToLua.ToObject(L, 1);
			PostEffectBase obj = (PostEffectBase)o;
			UnityEngine.Shader ret = obj.shader;
			// The Shader value is pushed with the sealed-type push, while the Material getters
			// below use plain Push.
			ToLua.PushSealed(L, ret);
ToLuaProfile.AddProfileEndSample();
			return 1;
		}		
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shader on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__material(IntPtr L)
	{
		object o = null;

		try
		{
ToLuaProfile.AddProfileBeginSample("l2c:get PostEffectBase._material");

			o = ToLua.ToObject(L, 1);
			PostEffectBase obj = (PostEffectBase)o;
			UnityEngine.Material ret = obj._material;
			ToLua.Push(L, ret);
ToLuaProfile.AddProfileEndSample();
			return 1;
		}		
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _material on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__Material(IntPtr L)
	{
		object o = null;

		try
		{
ToLuaProfile.AddProfileBeginSample("l2c:get PostEffectBase._Material");

			o = ToLua.ToObject(L, 1);
			PostEffectBase obj = (PostEffectBase)o;
			// A separate member from _material despite the similar name, exposed to Lua read-only.
			UnityEngine.Material ret = obj._Material;
			ToLua.Push(L, ret);
ToLuaProfile.AddProfileEndSample();
			return 1;
		}		
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _Material on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_shader(IntPtr L)
	{
		object o = null;

		try
		{
ToLuaProfile.AddProfileBeginSample("l2c:set PostEffectBase shader");

			o = ToLua.ToObject(L, 1);
			PostEffectBase obj = (PostEffectBase)o;
			// Throws if index 2 is not a Shader, so a wrong type becomes a Lua error before the
			// field is touched.
			UnityEngine.Shader arg0 = (UnityEngine.Shader)ToLua.CheckObject(L, 2, typeof(UnityEngine.Shader));
			obj.shader = arg0;
ToLuaProfile.AddProfileEndSample();
			return 0;
		}		
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shader on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__material(IntPtr L)
	{
		object o = null;

		try
		{
ToLuaProfile.AddProfileBeginSample("l2c:set PostEffectBase _material");

			o = ToLua.ToObject(L, 1);
			PostEffectBase obj = (PostEffectBase)o;
			// The generic CheckObject overload does the same type check for Material.
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
			obj._material = arg0;
ToLuaProfile.AddProfileEndSample();
			// Nothing is pushed, so no results are returned.
			return 0;
		}		
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _material on a nil value");
		}
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PostEffectBase), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("shader", get_shader, set_shader);
		L.RegVar("_material", get__material, set__material);
		// Passing null as the setter makes _Material read-only from Lua.
		L.RegVar("_Material", get__Material, null);
		L.EndClass();
	}
}
