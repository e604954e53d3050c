/*
 * Exposes the NodePrefabList component to Lua: two calls that create or destroy all its nodes in
 * the editor, an equality test, and read/write access to its list of NodePrefabElement entries.
 * Each callback checks the argument count, pulls the component from slot 1 and forwards the call.
 */
using System;
using Nirvana;
using LuaInterface;

public class NodePrefabListWrap
{
	public static void Register(LuaState L)
	{
		// Registering MonoBehaviour as the base lets Lua reach the inherited component members
		// through this class.
		L.BeginClass(typeof(NodePrefabList), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("InstantiateAllNodeInEditor", InstantiateAllNodeInEditor);
		L.RegFunction("DestroyAllNodeInEditor", DestroyAllNodeInEditor);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("nodeList", get_nodeList, set_nodeList);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InstantiateAllNodeInEditor(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:InstantiateAllNodeInEditor");
			// Exactly one argument, the list itself, is accepted. A call made with dot syntax and
			// no self fails here.
			ToLua.CheckArgsCount(L, 1);
			NodePrefabList obj = (NodePrefabList)ToLua.CheckObject<NodePrefabList>(L, 1);
			obj.InstantiateAllNodeInEditor();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DestroyAllNodeInEditor(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DestroyAllNodeInEditor");
			ToLua.CheckArgsCount(L, 1);
			NodePrefabList obj = (NodePrefabList)ToLua.CheckObject<NodePrefabList>(L, 1);
			obj.DestroyAllNodeInEditor();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of a checked read, so nil is allowed on either side. The
			// comparison then goes through UnityEngine.Object's equality operator, so a destroyed
			// component compares equal to nil.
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nodeList(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get NodePrefabList.nodeList");
			o = ToLua.ToObject(L, 1);
			NodePrefabList obj = (NodePrefabList)o;
			System.Collections.Generic.List<NodePrefabElement> ret = obj.nodeList;
			ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nodeList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nodeList(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set NodePrefabList nodeList");
			o = ToLua.ToObject(L, 1);
			NodePrefabList obj = (NodePrefabList)o;
			// The new value must check as a List<NodePrefabElement>, and it replaces the
			// component's list reference outright.
			System.Collections.Generic.List<NodePrefabElement> arg0 = (System.Collections.Generic.List<NodePrefabElement>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<NodePrefabElement>));
			obj.nodeList = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			// Uses the same nil-target message as the getter, so a missing list component reports
			// as an index on a nil value.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nodeList on a nil value");
		}
	}
}
