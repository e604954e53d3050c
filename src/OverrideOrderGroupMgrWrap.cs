/*
 * Exposes OverrideOrderGroupMgr to Lua: hooks for game start and stop, an Update call, grouping of
 * IOverrideOrder items onto canvases, marking a group canvas dirty, and the spacing between group
 * canvas orders. AddToGroup hands back a Canvas. RemoveFromGroup takes a Canvas together with the
 * item, while SetGroupCanvasDirty takes a canvas alone. Each callback checks its argument count,
 * resolves the manager from slot 1 and forwards the call.
 */
using System;
using Nirvana;
using LuaInterface;

public class OverrideOrderGroupMgrWrap
{
	public static void Register(LuaState L)
	{
		// The base is Singleton<OverrideOrderGroupMgr>, so members registered for that base are
		// reachable through this class in Lua.
		L.BeginClass(typeof(OverrideOrderGroupMgr), typeof(Singleton<OverrideOrderGroupMgr>), null);
		L.RegFunction("OnGameStartup", OnGameStartup);
		L.RegFunction("OnGameStop", OnGameStop);
		L.RegFunction("SetGroupCanvasOrderInterval", SetGroupCanvasOrderInterval);
		L.RegFunction("AddToGroup", AddToGroup);
		L.RegFunction("RemoveFromGroup", RemoveFromGroup);
		L.RegFunction("SetGroupCanvasDirty", SetGroupCanvasDirty);
		L.RegFunction("Update", Update);
		L.RegFunction("New", _CreateOverrideOrderGroupMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// No setter is registered, so GroupCanvasOrderInterval is read-only from Lua and changes
		// only through SetGroupCanvasOrderInterval.
		L.RegVar("GroupCanvasOrderInterval", get_GroupCanvasOrderInterval, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateOverrideOrderGroupMgr(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create OverrideOrderGroupMgr");
			int count = LuaDLL.lua_gettop(L);

			// Only the no-argument form exists. Passing anything to New raises an
			// invalid-arguments error instead of constructing.
			if (count == 0)
			{
				OverrideOrderGroupMgr obj = new OverrideOrderGroupMgr();
				ToLua.PushSealed(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: OverrideOrderGroupMgr.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnGameStartup(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnGameStartup");
			// OnGameStartup and OnGameStop take only the manager as argument; CheckArgsCount
			// rejects a call made without it.
			ToLua.CheckArgsCount(L, 1);
			OverrideOrderGroupMgr obj = (OverrideOrderGroupMgr)ToLua.CheckObject(L, 1, typeof(OverrideOrderGroupMgr));
			obj.OnGameStartup();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnGameStop(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnGameStop");
			ToLua.CheckArgsCount(L, 1);
			OverrideOrderGroupMgr obj = (OverrideOrderGroupMgr)ToLua.CheckObject(L, 1, typeof(OverrideOrderGroupMgr));
			obj.OnGameStop();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetGroupCanvasOrderInterval(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetGroupCanvasOrderInterval");
			ToLua.CheckArgsCount(L, 2);
			OverrideOrderGroupMgr obj = (OverrideOrderGroupMgr)ToLua.CheckObject(L, 1, typeof(OverrideOrderGroupMgr));
			// The Lua number is cast to int, which truncates toward zero: 2.9 becomes 2 and -1.5
			// becomes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetGroupCanvasOrderInterval(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddToGroup(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddToGroup");
			ToLua.CheckArgsCount(L, 2);
			OverrideOrderGroupMgr obj = (OverrideOrderGroupMgr)ToLua.CheckObject(L, 1, typeof(OverrideOrderGroupMgr));
			// The item must check as an IOverrideOrder. Whatever canvas the manager returns for it
			// is pushed back as the single result.
			IOverrideOrder arg0 = (IOverrideOrder)ToLua.CheckObject<IOverrideOrder>(L, 2);
			UnityEngine.Canvas o = obj.AddToGroup(arg0);
			ToLua.PushSealed(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveFromGroup(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RemoveFromGroup");
			// Three arguments are required, in this order: the manager, a Canvas, then the
			// IOverrideOrder item. Swapping the last two fails the type checks.
			ToLua.CheckArgsCount(L, 3);
			OverrideOrderGroupMgr obj = (OverrideOrderGroupMgr)ToLua.CheckObject(L, 1, typeof(OverrideOrderGroupMgr));
			UnityEngine.Canvas arg0 = (UnityEngine.Canvas)ToLua.CheckObject(L, 2, typeof(UnityEngine.Canvas));
			IOverrideOrder arg1 = (IOverrideOrder)ToLua.CheckObject<IOverrideOrder>(L, 3);
			obj.RemoveFromGroup(arg0, arg1);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetGroupCanvasDirty(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetGroupCanvasDirty");
			// Requires the manager and one Canvas; any other count fails before the canvas is
			// checked.
			ToLua.CheckArgsCount(L, 2);
			OverrideOrderGroupMgr obj = (OverrideOrderGroupMgr)ToLua.CheckObject(L, 1, typeof(OverrideOrderGroupMgr));
			UnityEngine.Canvas arg0 = (UnityEngine.Canvas)ToLua.CheckObject(L, 2, typeof(UnityEngine.Canvas));
			obj.SetGroupCanvasDirty(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Update");
			ToLua.CheckArgsCount(L, 1);
			OverrideOrderGroupMgr obj = (OverrideOrderGroupMgr)ToLua.CheckObject(L, 1, typeof(OverrideOrderGroupMgr));
			obj.Update();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GroupCanvasOrderInterval(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get OverrideOrderGroupMgr.GroupCanvasOrderInterval");
			o = ToLua.ToObject(L, 1);
			OverrideOrderGroupMgr obj = (OverrideOrderGroupMgr)o;
			int ret = obj.GroupCanvasOrderInterval;
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			// A nil receiver surfaces as an index-on-nil error that names the property.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GroupCanvasOrderInterval on a nil value");
		}
	}
}
