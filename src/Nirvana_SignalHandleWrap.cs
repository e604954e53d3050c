/*
 * Lets Lua scripts end a signal subscription by calling Dispose on a SignalHandle. The handle is
 * registered as a plain object, with only Dispose and tostring exposed.
 */
using System;
using Nirvana;
using LuaInterface;

public class Nirvana_SignalHandleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Nirvana.SignalHandle), typeof(System.Object));
		L.RegFunction("Dispose", Dispose_s);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dispose_s(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Dispose");
			// Dispose takes only self, so a dot call that omits the handle fails the count check.
			ToLua.CheckArgsCount(L, 1);
			Nirvana.SignalHandle obj = (Nirvana.SignalHandle)ToLua.CheckObject(L, 1, typeof(Nirvana.SignalHandle));
			obj.Dispose();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
