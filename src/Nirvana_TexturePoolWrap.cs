/*
 * Exposes TexturePool instances to Lua with methods to load, free and clear textures, plus the
 * DefaultReleaseAfterFree property. The class is registered with Singleton<TexturePool> as its
 * base, so members not found here, such as Instance, are looked up on that binding. Load and Free
 * accept an optional trailing boolean and pass false when it is left out. Load pushes nothing, so
 * the texture reaches the script only through its callback argument.
 */
using System;
using LuaInterface;

public class Nirvana_TexturePoolWrap {
	public static void Register(LuaState L) {
		L.BeginClass(typeof(Nirvana.TexturePool), typeof(Nirvana.Singleton<Nirvana.TexturePool>), null);
		L.RegFunction("SetMaxLoadingCount", SetMaxLoadingCount);
		L.RegFunction("Free", Free);
		L.RegFunction("ClearAllUnused", ClearAllUnused);
		L.RegFunction("Clear", Clear);
		L.RegFunction("Load", Load);
		L.RegFunction("New", _CreateNirvana_TexturePool);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("DefaultReleaseAfterFree", get_DefaultReleaseAfterFree, set_DefaultReleaseAfterFree);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNirvana_TexturePool(IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:_Create Nirvana_TexturePool");
			int count = LuaDLL.lua_gettop(L);

			if (count == 0) {
				Nirvana.TexturePool obj = new Nirvana.TexturePool();
				// As in the singleton's Instance getter, the new pool is pushed with TexturePool's
				// own metatable.
				ToLua.PushSealed(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			} else {
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Nirvana.TexturePool.New");
			}
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMaxLoadingCount(IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:SetMaxLoadingCount");
			ToLua.CheckArgsCount(L, 2);
			// Index 1 is the pool itself, so pool:SetMaxLoadingCount(4) leaves two stack entries.
			// CheckObject raises a Lua error if that first entry is not a TexturePool.
			Nirvana.TexturePool obj = (Nirvana.TexturePool)ToLua.CheckObject(L, 1, typeof(Nirvana.TexturePool));
			// Fractional values are truncated toward zero, so 4.7 passes 4.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.SetMaxLoadingCount(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Free(IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:create_override Free");
			int count = LuaDLL.lua_gettop(L);

			// The count includes the pool. pool:Free(tex) gives 2 and frees with false, while
			// pool:Free(tex, true) gives 3 and passes true.
			if (count == 2) {
				Nirvana.TexturePool obj = (Nirvana.TexturePool)ToLua.CheckObject(L, 1, typeof(Nirvana.TexturePool));
				UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				obj.Free(arg0, false);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			} else if (count == 3) {
				Nirvana.TexturePool obj = (Nirvana.TexturePool)ToLua.CheckObject(L, 1, typeof(Nirvana.TexturePool));
				UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				// The flag must be a real Lua boolean; nil or a number raises an error instead of
				// counting as false.
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.Free(arg0, arg1);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// Any other count, such as pool:Free() with only the receiver, ends here with a Lua
			// error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Nirvana.TexturePool.Free");
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearAllUnused(IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:ClearAllUnused");
			// Only the receiver is accepted, so extra arguments raise an error instead of being
			// ignored.
			ToLua.CheckArgsCount(L, 1);
			Nirvana.TexturePool obj = (Nirvana.TexturePool)ToLua.CheckObject(L, 1, typeof(Nirvana.TexturePool));
			obj.ClearAllUnused();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:Clear");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.TexturePool obj = (Nirvana.TexturePool)ToLua.CheckObject(L, 1, typeof(Nirvana.TexturePool));
			obj.Clear();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Load(IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:create_override Load");
			int count = LuaDLL.lua_gettop(L);

			if (count == 3) {
				Nirvana.TexturePool obj = (Nirvana.TexturePool)ToLua.CheckObject(L, 1, typeof(Nirvana.TexturePool));
				// StackTraits converts the second argument to an AssetID and raises a Lua error if
				// it cannot.
				Nirvana.AssetID arg0 = StackTraits<Nirvana.AssetID>.Check(L, 2);
				// The Lua function is wrapped as an Action<Texture>. Because this binding pushes
				// no values, the script receives the texture only when the pool calls this
				// delegate.
				System.Action<UnityEngine.Texture> arg1 = (System.Action<UnityEngine.Texture>)ToLua.CheckDelegate<System.Action<UnityEngine.Texture>>(L, 3);
				// Three stack entries mean the flag was left out, so false is passed.
				obj.Load(arg0, arg1, false);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			} else if (count == 4) {
				Nirvana.TexturePool obj = (Nirvana.TexturePool)ToLua.CheckObject(L, 1, typeof(Nirvana.TexturePool));
				Nirvana.AssetID arg0 = StackTraits<Nirvana.AssetID>.Check(L, 2);
				System.Action<UnityEngine.Texture> arg1 = (System.Action<UnityEngine.Texture>)ToLua.CheckDelegate<System.Action<UnityEngine.Texture>>(L, 3);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.Load(arg0, arg1, arg2);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Nirvana.TexturePool.Load");
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultReleaseAfterFree(IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.TexturePool.DefaultReleaseAfterFree");
			o = ToLua.ToObject(L, 1);
			// A nil first argument makes the property read fail. The catch passes o so the error
			// can read as the nil-index message.
			Nirvana.TexturePool obj = (Nirvana.TexturePool)o;
			System.Single ret = obj.DefaultReleaseAfterFree;
			// The float widens to a Lua number without any loss.
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultReleaseAfterFree on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DefaultReleaseAfterFree(IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.TexturePool DefaultReleaseAfterFree");
			o = ToLua.ToObject(L, 1);
			Nirvana.TexturePool obj = (Nirvana.TexturePool)o;
			// Lua numbers are doubles, so narrowing to float rounds: 0.1 is stored as the nearest
			// float, about 0.100000001.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.DefaultReleaseAfterFree = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultReleaseAfterFree on a nil value");
		}
	}
}
