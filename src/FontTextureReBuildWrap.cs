/*
 * Binds FontTextureReBuild to Lua. New constructs an instance, and OnGameStop, SetIsOpen,
 * SetCanRefresh and Update forward to it after checking the argument count and the receiver's
 * type. Unlike the other wrappers, no __eq is registered, and the Lua base is
 * Nirvana.Singleton<FontTextureReBuild>.
 */
using System;
using LuaInterface;

public class FontTextureReBuildWrap
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFontTextureReBuild(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create FontTextureReBuild");
			// lua_gettop gives the number of arguments passed to New, and only zero is accepted.
			// For example, FontTextureReBuild.New() succeeds, while New(1) raises the ctor error.
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				FontTextureReBuild obj = new FontTextureReBuild();
				// PushObject hands the new instance to Lua, and returning 1 tells Lua one value
				// was pushed.
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FontTextureReBuild.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnGameStop(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnGameStop");
			ToLua.CheckArgsCount(L, 1);
			FontTextureReBuild obj = (FontTextureReBuild)ToLua.CheckObject<FontTextureReBuild>(L, 1);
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
	static int SetIsOpen(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetIsOpen");
			// Two slots are needed, the receiver and the flag, so Lua calls obj:SetIsOpen(true).
			ToLua.CheckArgsCount(L, 2);
			FontTextureReBuild obj = (FontTextureReBuild)ToLua.CheckObject<FontTextureReBuild>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetIsOpen(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCanRefresh(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetCanRefresh");
			ToLua.CheckArgsCount(L, 2);
			FontTextureReBuild obj = (FontTextureReBuild)ToLua.CheckObject<FontTextureReBuild>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetCanRefresh(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Update");
			// Update takes only the receiver, so any extra argument fails this count check.
			ToLua.CheckArgsCount(L, 1);
			FontTextureReBuild obj = (FontTextureReBuild)ToLua.CheckObject<FontTextureReBuild>(L, 1);
			obj.Update();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FontTextureReBuild), typeof(Nirvana.Singleton<FontTextureReBuild>));
		L.RegFunction("OnGameStop", OnGameStop);
		L.RegFunction("SetIsOpen", SetIsOpen);
		L.RegFunction("SetCanRefresh", SetCanRefresh);
		L.RegFunction("Update", Update);
		// New is registered next to the methods, so Lua creates instances with
		// FontTextureReBuild.New().
		L.RegFunction("New", _CreateFontTextureReBuild);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
