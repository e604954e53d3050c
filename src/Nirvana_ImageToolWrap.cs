/*
 * Exposes three static methods of Nirvana.ImageTool to Lua as functions of a table named
 * ImageTool. Each entry point checks its exact argument count, converts the Lua arguments, calls
 * the C# method inside a profiler sample, and turns any thrown exception into a Lua error.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Nirvana_ImageToolWrap
{
	/// <summary>
	/// This must run on the Lua state before any script calls ImageTool.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("ImageTool");
		L.RegFunction("IsPhotoPurview", IsPhotoPurview);
		L.RegFunction("RequestPhotoPurview", RequestPhotoPurview);
		L.RegFunction("AddToPhoto", AddToPhoto);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPhotoPurview(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsPhotoPurview");
			ToLua.CheckArgsCount(L, 0);
			bool ret = Nirvana.ImageTool.IsPhotoPurview();
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			// Tells Lua that one value, the boolean just pushed, is returned.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestPhotoPurview(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RequestPhotoPurview");
			ToLua.CheckArgsCount(L, 1);
			// The Lua function in argument slot 1 is wrapped as the delegate that the C# side
			// later calls with a flag and a message.
			System.Action<System.Boolean,System.String> arg0 = ToLua.CheckDelegate<System.Action<System.Boolean,System.String>>(L, 1);
			Nirvana.ImageTool.RequestPhotoPurview(arg0);
			ToLuaProfile.AddProfileEndSample();
			// Nothing is returned directly, so the outcome reaches Lua only through the callback.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddToPhoto(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddToPhoto");
			ToLua.CheckArgsCount(L, 2);
			// Argument slot 1 must be a string and slot 2 the callback function.
			System.String arg0 = ToLua.CheckString(L, 1);
			System.Action<System.Boolean,System.String> arg1 = ToLua.CheckDelegate<System.Action<System.Boolean,System.String>>(L, 2);
			Nirvana.ImageTool.AddToPhoto(arg0, arg1);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
