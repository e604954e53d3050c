/*
 * Exposes Nirvana.Singleton<FontTextureReBuild> to Lua. Lua can read the shared Instance, and New
 * builds another object of the generic type.
 */
using System;
using LuaInterface;

public class Nirvana_Singleton_FontTextureReBuildWrap
{
	public static void Register(LuaState L)
	{
		// The third argument sets the Lua-side class name, Singleton_FontTextureReBuild, in place
		// of the generic type's name.
		L.BeginClass(typeof(Nirvana.Singleton<FontTextureReBuild>), typeof(System.Object), "Singleton_FontTextureReBuild");
		L.RegFunction("New", _CreateNirvana_Singleton_FontTextureReBuild);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Instance is read-only from Lua, since its setter is null.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNirvana_Singleton_FontTextureReBuild(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create Nirvana_Singleton_FontTextureReBuild");
			int count = LuaDLL.lua_gettop(L);

			// Only the constructor with no arguments is accepted; any argument raises a Lua error.
			if (count == 0)
			{
				Nirvana.Singleton<FontTextureReBuild> obj = new Nirvana.Singleton<FontTextureReBuild>();
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Nirvana.Singleton<FontTextureReBuild>.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.Singleton<FontTextureReBuild>.Instance");
			// Whatever Instance returns at the moment of reading is pushed, so each read from Lua
			// goes through the C# getter.
			ToLua.PushObject(L, Nirvana.Singleton<FontTextureReBuild>.Instance);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
