/*
 * Gives Lua a way to create OcclusionObject.OcclusionItme values and to read or set their renderer
 * GameObject and occlusion material. The item is pushed with PushValue and registered with no
 * base. Every setter writes the edited item back into argument slot 1 after changing it.
 */
using System;
using Nirvana;
using LuaInterface;

public class OcclusionObject_OcclusionItmeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(OcclusionObject.OcclusionItme), null, null);
		L.RegFunction("New", _CreateOcclusionObject_OcclusionItme);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// renderer holds a GameObject, not a Renderer component, so Lua must pass a GameObject
		// when assigning it.
		L.RegVar("renderer", get_renderer, set_renderer);
		L.RegVar("occlusionMaterial", get_occlusionMaterial, set_occlusionMaterial);
		L.EndClass();
	}

	/// <summary>
	/// Unlike the other constructors, New ignores any arguments and has no try block. It always
	/// pushes one fresh default item.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateOcclusionObject_OcclusionItme(IntPtr L)
	{
		ToLua.PushValue(L, new OcclusionObject.OcclusionItme());
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_renderer(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get OcclusionObject.OcclusionItme.renderer");
			o = ToLua.ToObject(L, 1);
			OcclusionObject.OcclusionItme obj = (OcclusionObject.OcclusionItme)o;
			UnityEngine.GameObject ret = obj.renderer;
			ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_occlusionMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get OcclusionObject.OcclusionItme.occlusionMaterial");
			o = ToLua.ToObject(L, 1);
			OcclusionObject.OcclusionItme obj = (OcclusionObject.OcclusionItme)o;
			UnityEngine.Material ret = obj.occlusionMaterial;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index occlusionMaterial on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_renderer(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set OcclusionObject.OcclusionItme renderer");
			o = ToLua.ToObject(L, 1);
			OcclusionObject.OcclusionItme obj = (OcclusionObject.OcclusionItme)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.renderer = arg0;
			// obj was cast out of slot 1 and changed locally. SetBack stores it back into that
			// slot so the Lua-side item reflects the new renderer.
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_occlusionMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set OcclusionObject.OcclusionItme occlusionMaterial");
			o = ToLua.ToObject(L, 1);
			OcclusionObject.OcclusionItme obj = (OcclusionObject.OcclusionItme)o;
			// The material is read with the generic CheckObject<Material>, which raises a Lua
			// error when slot 2 is not a Material.
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
			obj.occlusionMaterial = arg0;
			// This is the same write-back as in set_renderer, so the new material is seen on the
			// Lua side.
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index occlusionMaterial on a nil value");
		}
	}
}
