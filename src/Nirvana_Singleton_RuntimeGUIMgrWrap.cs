/*
 * Binds Singleton<RuntimeGUIMgr> for Lua as Singleton_RuntimeGUIMgr, with a zero-argument New and
 * a read-only Instance property. Each callback returns the number of values it left on the Lua
 * stack. The catch blocks turn any C# exception into a Lua error.
 */
using System;
using LuaInterface;

public class Nirvana_Singleton_RuntimeGUIMgrWrap {
	public static void Register(LuaState L) {
		L.BeginClass(typeof(Nirvana.Singleton<RuntimeGUIMgr>), typeof(System.Object), "Singleton_RuntimeGUIMgr");
		L.RegFunction("New", _CreateNirvana_Singleton_RuntimeGUIMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNirvana_Singleton_RuntimeGUIMgr(IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:_Create Nirvana_Singleton_RuntimeGUIMgr");
			int count = LuaDLL.lua_gettop(L);

			if (count == 0) {
				Nirvana.Singleton<RuntimeGUIMgr> obj = new Nirvana.Singleton<RuntimeGUIMgr>();
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			} else {
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Nirvana.Singleton<RuntimeGUIMgr>.New");
			}
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.Singleton<RuntimeGUIMgr>.Instance");
			// PushObject looks up the value's runtime type, so a subclass instance is exposed with
			// its own registered members if it has any.
			ToLua.PushObject(L, Nirvana.Singleton<RuntimeGUIMgr>.Instance);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
