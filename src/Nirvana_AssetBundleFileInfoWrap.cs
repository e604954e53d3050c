/*
 * Exposes Nirvana.AssetBundleFileInfo to Lua as a plain class with a zero-argument New constructor
 * and a GetSize method. Register maps the Lua names to the private callbacks. Each callback
 * converts Lua stack values into C# arguments and pushes the result back.
 */
using System;

using LuaInterface;
using Nirvana;

public class Nirvana_AssetBundleFileInfoWrap
{
	public Nirvana_AssetBundleFileInfoWrap()
	{
	}
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Nirvana.AssetBundleFileInfo), typeof(object), null);
		L.RegFunction("GetSize", (LuaCSFunction)GetSize);
		L.RegFunction("New", (LuaCSFunction)_CreateNirvana_AssetBundleFileInfo);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.EndClass();
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNirvana_AssetBundleFileInfo(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create Nirvana_AssetBundleFileInfo");
			int count = LuaDLL.lua_gettop(L);
			// Only a call with no arguments constructs an instance. Any other count, such as
			// New(x), falls through to a Lua error that names the constructor.
			if (count == 0)
			{
				Nirvana.AssetBundleFileInfo obj;
				obj = new Nirvana.AssetBundleFileInfo();
				ToLua.PushSealed<Nirvana.AssetBundleFileInfo>(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Nirvana.AssetBundleFileInfo.New");
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSize(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetSize");
			// Exactly two slots are required, the instance at index 1 and the string at index 2,
			// as in info:GetSize(name). A non-string second argument raises a Lua error before
			// GetSize runs.
			ToLua.CheckArgsCount(L, 2);
			Nirvana.AssetBundleFileInfo obj;
			obj = (Nirvana.AssetBundleFileInfo)ToLua.CheckObject(L, 1, typeof(Nirvana.AssetBundleFileInfo));
			string arg0;
			arg0 = ToLua.CheckString(L, 2);
			int result = obj.GetSize(arg0);
			// The int size is pushed as a Lua integer, and returning 1 tells Lua that one result
			// is on the stack.
			LuaDLL.lua_pushinteger(L, result);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
