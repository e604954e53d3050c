/*
 * Exposes DownloadHandler to Lua with a no-argument New, Dispose, and three read-only properties:
 * isDone, data and text. The getters fetch the handler from slot 1 without a type check and push
 * one value. Their setters are registered as null, so Lua code cannot assign them. Exceptions
 * become Lua errors, and the getters also pass the receiver and a message that names the property.
 */
using System;
using LuaInterface;

public class UnityEngine_Networking_DownloadHandlerWrap
{
	public static void Register(LuaState L)
	{
		// The base is System.Object, so on the Lua side DownloadHandler sits directly under the
		// root object class.
		L.BeginClass(typeof(UnityEngine.Networking.DownloadHandler), typeof(System.Object));
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("New", _CreateUnityEngine_Networking_DownloadHandler);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("isDone", get_isDone, null);
		L.RegVar("data", get_data, null);
		L.RegVar("text", get_text, null);
		L.EndClass();
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Networking_DownloadHandler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create UnityEngine_Networking_DownloadHandler");
			int count = LuaDLL.lua_gettop(L);
			
			// New builds a handler only with an empty argument list; any argument reaches the
			// throw below.
			if (count == 0)
			{
				UnityEngine.Networking.DownloadHandler obj = new UnityEngine.Networking.DownloadHandler();
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Networking.DownloadHandler.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Dispose");
			// Dispose takes exactly one argument, the handler, which must pass CheckObject's type
			// check.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Networking.DownloadHandler obj = (UnityEngine.Networking.DownloadHandler)ToLua.CheckObject<UnityEngine.Networking.DownloadHandler>(L, 1);
			obj.Dispose();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isDone(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.DownloadHandler.isDone");
			o = ToLua.ToObject(L, 1);
			// A nil receiver leaves o null; the cast still succeeds, but reading obj.isDone then
			// throws, and the catch reports the error with o still null.
			UnityEngine.Networking.DownloadHandler obj = (UnityEngine.Networking.DownloadHandler)o;
			System.Boolean ret = obj.isDone;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDone on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_data(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.DownloadHandler.data");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.DownloadHandler obj = (UnityEngine.Networking.DownloadHandler)o;
			byte[] ret = obj.data;
			// The byte array is pushed through ToLua.Push, whereas text below is pushed with
			// lua_pushstring.
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index data on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_text(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.DownloadHandler.text");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.DownloadHandler obj = (UnityEngine.Networking.DownloadHandler)o;
			System.String ret = obj.text;
			// text is handed to Lua as a Lua string.
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index text on a nil value");
		}
	}
}
