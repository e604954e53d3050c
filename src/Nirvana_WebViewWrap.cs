/*
 * Publishes a static Lua library table named WebView with one function, Open. Open requires
 * exactly one string argument, passes it to Nirvana.WebView.Open and turns any exception into a
 * Lua error.
 */
using System;
using LuaInterface;

public class Nirvana_WebViewWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("WebView");
		L.RegFunction("Open", Open);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Open(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Open");
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			Nirvana.WebView.Open(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
