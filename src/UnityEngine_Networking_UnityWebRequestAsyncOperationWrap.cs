/*
 * Exposes UnityWebRequestAsyncOperation to Lua with AsyncOperation as its base, adding a
 * no-argument New and a read-only webRequest property. Callbacks return the number of values they
 * pushed and turn exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class UnityEngine_Networking_UnityWebRequestAsyncOperationWrap
{
	public static void Register(LuaState L)
	{
		// Naming AsyncOperation as the base lets this class build on that type's Lua registration,
		// so this class adds only webRequest.
		L.BeginClass(typeof(UnityEngine.Networking.UnityWebRequestAsyncOperation), typeof(UnityEngine.AsyncOperation));
		L.RegFunction("New", _CreateUnityEngine_Networking_UnityWebRequestAsyncOperation);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("webRequest", get_webRequest, null);
		L.EndClass();
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Networking_UnityWebRequestAsyncOperation(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create UnityEngine_Networking_UnityWebRequestAsyncOperation");
			int count = LuaDLL.lua_gettop(L);
			
			// An operation is created only for an empty argument list; any other call throws
			// below.
			if (count == 0)
			{
				UnityEngine.Networking.UnityWebRequestAsyncOperation obj = new UnityEngine.Networking.UnityWebRequestAsyncOperation();
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Networking.UnityWebRequestAsyncOperation.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_webRequest(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequestAsyncOperation.webRequest");
			// A nil receiver leaves o null, so reading obj.webRequest throws and the catch reports
			// it with the webRequest message.
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequestAsyncOperation obj = (UnityEngine.Networking.UnityWebRequestAsyncOperation)o;
			UnityEngine.Networking.UnityWebRequest ret = obj.webRequest;
			// The request is pushed with PushObject, the same call New uses for the objects it
			// creates.
			ToLua.PushObject(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index webRequest on a nil value");
		}
	}
}
