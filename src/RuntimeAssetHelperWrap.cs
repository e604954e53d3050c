/*
 * Exposes RuntimeAssetHelper's two static methods to Lua in a static library table of that name.
 * Each callback checks its argument count, converts the stack values, calls the method and turns a
 * thrown exception into a Lua error.
 */
using System;
using LuaInterface;

public class RuntimeAssetHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("RuntimeAssetHelper");
		L.RegFunction("InsureDirectory", InsureDirectory);
		L.RegFunction("WriteWebRequestData", WriteWebRequestData);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InsureDirectory(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:InsureDirectory");
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			RuntimeAssetHelper.InsureDirectory(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteWebRequestData(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:WriteWebRequestData");
			// Static calls have no self, so the path is at index 1 and the UnityWebRequest at
			// index 2; a wrong type stops the call before any file is written.
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			UnityEngine.Networking.UnityWebRequest arg1 = (UnityEngine.Networking.UnityWebRequest)ToLua.CheckObject<UnityEngine.Networking.UnityWebRequest>(L, 2);
			RuntimeAssetHelper.WriteWebRequestData(arg0, arg1);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
