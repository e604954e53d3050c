/*
 * Makes the Singleton<OverrideOrderGroupMgr> wrapper reachable from Lua as
 * Singleton_OverrideOrderGroupMgr. Once Register has run on the LuaState, scripts can read
 * Instance to get the object held by Singleton<OverrideOrderGroupMgr>.Instance. They can also call
 * New with no arguments to create a separate object.
 */
using System;
using LuaInterface;

public class Nirvana_Singleton_OverrideOrderGroupMgrWrap {
	public static void Register(LuaState L) {
		L.BeginClass(typeof(Nirvana.Singleton<OverrideOrderGroupMgr>), typeof(System.Object), "Singleton_OverrideOrderGroupMgr");
		L.RegFunction("New", _CreateNirvana_Singleton_OverrideOrderGroupMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The setter is null, so Instance is read-only from scripts.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNirvana_Singleton_OverrideOrderGroupMgr(IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:_Create Nirvana_Singleton_OverrideOrderGroupMgr");
			int count = LuaDLL.lua_gettop(L);

			// The arguments are only counted, never inspected, and zero is the one count accepted.
			if (count == 0) {
				Nirvana.Singleton<OverrideOrderGroupMgr> obj = new Nirvana.Singleton<OverrideOrderGroupMgr>();
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			} else {
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Nirvana.Singleton<OverrideOrderGroupMgr>.New");
			}
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.Singleton<OverrideOrderGroupMgr>.Instance");
			// Uses the sealed push path, which takes the metatable from Instance's static type
			// without a runtime type lookup.
			ToLua.PushSealed(L, Nirvana.Singleton<OverrideOrderGroupMgr>.Instance);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
