/*
 * Exposes the Singleton<MaterialMgr> wrapper to Lua under the name Singleton_MaterialMgr. Register
 * must run on a LuaState before scripts can use that name. Scripts then either read the read-only
 * Instance property, which returns whatever Singleton<MaterialMgr>.Instance holds, or call New
 * with no arguments to get a separate object.
 */
using System;
using LuaInterface;

public class Nirvana_Singleton_MaterialMgrWrap {
	public static void Register(LuaState L) {
		// The generic type gets an explicit Lua name because its C# name is not a usable Lua
		// identifier. Its base is System.Object, so it inherits no other bound members.
		L.BeginClass(typeof(Nirvana.Singleton<MaterialMgr>), typeof(System.Object), "Singleton_MaterialMgr");
		L.RegFunction("New", _CreateNirvana_Singleton_MaterialMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter makes Instance read-only from scripts.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNirvana_Singleton_MaterialMgr(IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:_Create Nirvana_Singleton_MaterialMgr");
			int count = LuaDLL.lua_gettop(L);

			// Zero arguments is the only accepted call; any other count raises a Lua error instead
			// of picking an overload.
			if (count == 0) {
				Nirvana.Singleton<MaterialMgr> obj = new Nirvana.Singleton<MaterialMgr>();
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			} else {
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Nirvana.Singleton<MaterialMgr>.New");
			}
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.Singleton<MaterialMgr>.Instance");
			ToLua.PushObject(L, Nirvana.Singleton<MaterialMgr>.Instance);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
