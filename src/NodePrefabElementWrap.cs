/*
 * Lets Lua build NodePrefabElement objects and read or replace the GameObject held in their prefab
 * field. Register declares the class and its members to the Lua state. Each callback then reads
 * its arguments off the Lua stack, calls into the element and pushes any result back.
 */
using System;
using Nirvana;
using LuaInterface;

public class NodePrefabElementWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NodePrefabElement), typeof(System.Object), null);
		L.RegFunction("New", _CreateNodePrefabElement);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Exposes prefab as a field-style property: reading it in Lua calls get_prefab, and
		// assigning to it calls set_prefab.
		L.RegVar("prefab", get_prefab, set_prefab);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNodePrefabElement(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create NodePrefabElement");
			int count = LuaDLL.lua_gettop(L);

			// New accepts zero or one argument. With none, the element starts with a null prefab;
			// any other count raises a Lua error.
			if (count == 0)
			{
				NodePrefabElement obj = new NodePrefabElement(null);
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 1)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				NodePrefabElement obj = new NodePrefabElement(arg0);
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NodePrefabElement.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_prefab(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get NodePrefabElement.prefab");
			o = ToLua.ToObject(L, 1);
			NodePrefabElement obj = (NodePrefabElement)o;
			UnityEngine.GameObject ret = obj.prefab;
			ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			// If slot 1 held nil, o stays null, and the error reads as an index on a nil value
			// rather than a bare cast failure.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_prefab(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set NodePrefabElement prefab");
			o = ToLua.ToObject(L, 1);
			NodePrefabElement obj = (NodePrefabElement)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.prefab = arg0;
			ToLuaProfile.AddProfileEndSample();
			// Returning 0 tells Lua that the setter pushes no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prefab on a nil value");
		}
	}
}
