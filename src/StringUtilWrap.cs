/// <summary>
/// Exposes three static string helpers to Lua scripts as a library named StringUtil. Register must
/// be called on a LuaState to bind each callback. Each callback then checks for an exact argument
/// count, reads its arguments from the Lua stack, calls the matching StringUtil method, pushes the
/// single result and returns 1. A profiling sample brackets each call. Exceptions go to
/// toluaL_exception rather than propagating out of the callback.
/// </summary>
public class StringUtilWrap
{
	public StringUtilWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("StringUtil");
		L.RegFunction("GetCharacterCount", GetCharacterCount);
		L.RegFunction("Substring", Substring);
		L.RegFunction("LastIndexOf", LastIndexOf);
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute lets this static method be called back from native Lua code when the build is
	/// compiled ahead of time.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int GetCharacterCount(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetCharacterCount");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			int o = StringUtil.GetCharacterCount(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int Substring(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Substring");
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// Lua numbers arrive as doubles and the cast truncates toward zero, so 2.7 becomes 2
			// and -1.5 becomes -1.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			string o = StringUtil.Substring(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int LastIndexOf(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:LastIndexOf");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			int o = StringUtil.LastIndexOf(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
