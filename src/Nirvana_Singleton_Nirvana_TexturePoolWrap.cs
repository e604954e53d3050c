/*
 * Registers Singleton<TexturePool> with Lua as Singleton_Nirvana_TexturePool. TexturePool is
 * registered with this class as its base, so it inherits the Instance lookup from here. New builds
 * a standalone object from zero arguments, while Instance returns whatever
 * Singleton<TexturePool>.Instance holds.
 */
using System;
using LuaInterface;

public class Nirvana_Singleton_Nirvana_TexturePoolWrap {
	public static void Register(LuaState L) {
		L.BeginClass(typeof(Nirvana.Singleton<Nirvana.TexturePool>), typeof(System.Object), "Singleton_Nirvana_TexturePool");
		L.RegFunction("New", _CreateNirvana_Singleton_Nirvana_TexturePool);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// No setter is registered, so Instance is read-only from scripts.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNirvana_Singleton_Nirvana_TexturePool(IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:_Create Nirvana_Singleton_Nirvana_TexturePool");
			int count = LuaDLL.lua_gettop(L);

			// Singleton_Nirvana_TexturePool.New() leaves zero entries on the stack and succeeds,
			// while New(1) raises a Lua error.
			if (count == 0) {
				Nirvana.Singleton<Nirvana.TexturePool> obj = new Nirvana.Singleton<Nirvana.TexturePool>();
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			} else {
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Nirvana.Singleton<Nirvana.TexturePool>.New");
			}
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.Singleton<Nirvana.TexturePool>.Instance");
			// PushSealed pushes the value with the metatable for Instance's static type, instead
			// of looking up the object's runtime type.
			ToLua.PushSealed(L, Nirvana.Singleton<Nirvana.TexturePool>.Instance);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
