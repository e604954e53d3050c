/*
 * Exposes the static ChannelAgentPCMgr API to Lua as a library table of the same name. Register
 * binds each Lua-visible name to a static callback. Each function callback reads its arguments
 * from the Lua stack by position, forwards them to the matching ChannelAgentPCMgr member, and
 * pushes any result back, returning how many values it pushed. The event properties work in two
 * steps: a getter hands Lua a typed EventObject placeholder, and the setter applies the += or -=
 * that Lua built from it. Register must run on a LuaState before any Lua code can reach these
 * names.
 */
using System;
using Nirvana;

/// <summary>
/// Keeps no state of its own. Every member is static, and all behaviour comes from forwarding to
/// ChannelAgentPCMgr.
/// </summary>
public class ChannelAgentPCMgrWrap
{
	/// <summary>
	/// Builds the Lua-side table in one pass. Every callback registered here must have the
	/// LuaCSFunction shape (IntPtr in, int result count out), or the registration calls would not
	/// accept it.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the static table; every RegFunction and RegVar until EndStaticLibs attaches to it,
		// so the Begin/End pair must stay balanced around the entries.
		L.BeginStaticLibs("ChannelAgentPCMgr");
		L.RegFunction("InitChannelAgentPC", InitChannelAgentPC);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Login", Login);
		L.RegFunction("Pay", Pay);
		L.RegFunction("Logout", Logout);
		L.RegFunction("ReportEnterZone", ReportEnterZone);
		L.RegFunction("ReportCreateRole", ReportCreateRole);
		L.RegFunction("ReportLoginRole", ReportLoginRole);
		L.RegFunction("ReportLogoutRole", ReportLogoutRole);
		L.RegFunction("ReportLevelUp", ReportLevelUp);
		L.RegFunction("ReportCustomEvent", ReportCustomEvent);
		L.RegFunction("InitializeCallback", InitializeCallback);
		L.RegFunction("LoginCallback", LoginCallback);
		L.RegFunction("LogoutCallback", LogoutCallback);
		L.RegFunction("ExitCallback", ExitCallback);
		L.RegFunction("ReserveCallback", ReserveCallback);
		L.RegFunction("PayWinCallback", PayWinCallback);
		L.RegFunction("SetCloseWinCallBack", SetCloseWinCallBack);
		L.RegFunction("CloseWinCallBack", CloseWinCallBack);
		L.RegFunction("GetInitUrl", GetInitUrl);
		L.RegFunction("SetStage", SetStage);
		L.RegFunction("GetStage", GetStage);
		L.RegFunction("GetInitData", GetInitData);
		L.RegFunction("GetChannelID", GetChannelID);
		L.RegFunction("GetAgentID", GetAgentID);
		L.RegFunction("GetAliasPathMapPath", GetAliasPathMapPath);
		L.RegFunction("GetEncryptKey", GetEncryptKey);
		L.RegFunction("GetOutlog", GetOutlog);
		L.RegFunction("FacebookActive", FacebookActive);
		L.RegFunction("CloseSplash", CloseSplash);
		// Each event is registered as a variable with a getter and a setter, so Lua's
		// `ChannelAgentPCMgr.X = ChannelAgentPCMgr.X + f` style updates route through both
		// callbacks in turn.
		L.RegVar("InitializedEvent", get_InitializedEvent, set_InitializedEvent);
		L.RegVar("LoginEvent", get_LoginEvent, set_LoginEvent);
		L.RegVar("ReserveEvent", get_ReserveEvent, set_ReserveEvent);
		L.RegVar("LogoutEvent", get_LogoutEvent, set_LogoutEvent);
		L.RegVar("ExitEvent", get_ExitEvent, set_ExitEvent);
		L.RegVar("PayWinEvent", get_PayWinEvent, set_PayWinEvent);
		L.RegVar("CloseWinEvent", get_CloseWinEvent, set_CloseWinEvent);
		// Closes the table opened by BeginStaticLibs; any entry registered after this line would
		// not land in ChannelAgentPCMgr.
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute lets an ahead-of-time compiled runtime expose this static method as a native
	/// callback that the Lua VM can invoke directly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitChannelAgentPC(IntPtr L)
	{
		try
		{
			// The sample label names the Lua-to-C# call, so time spent inside ChannelAgentPCMgr
			// shows up under this entry in the profiler.
			ToLuaProfile.AddProfileBeginSample("l2c:InitChannelAgentPC");
			{
				// Raises a Lua error when the caller passes any argument at all, so a call such as
				// InitChannelAgentPC(1) fails instead of silently ignoring the extra value.
				LuaInterface.ToLua.CheckArgsCount(L, 0);
				ChannelAgentPCMgr.InitChannelAgentPC();

				ToLuaProfile.AddProfileEndSample();
				// Zero tells Lua that no values were pushed, so the Lua call expression yields
				// nothing.
				return 0;
			}
		}
		catch (Exception e)
		{
			// Converting the exception here keeps a managed exception from unwinding through the
			// native Lua frames; the Lua caller sees an ordinary error instead.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Initialize");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 0);
				ChannelAgentPCMgr.Initialize();

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Login(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Login");
			{
				// Exactly one argument is accepted. Lua stack indices start at 1, so that argument
				// is read from index 1 on the next line.
				LuaInterface.ToLua.CheckArgsCount(L, 1);
				// CheckObject raises an error unless the value at index 1 converts to a
				// ChannelUserInfo; the cast then only narrows the returned object to its static
				// type.
				Nirvana.ChannelUserInfo arg0 = (Nirvana.ChannelUserInfo)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.ChannelUserInfo));
				ChannelAgentPCMgr.Login(arg0);

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Pay(IntPtr L)
	{
		try
		{
			// One sample label covers every overload below, because the branch is only chosen
			// after the sample starts.
			ToLuaProfile.AddProfileBeginSample("l2c:create_override Pay");
			// lua_gettop gives the number of arguments the Lua caller passed, and that number
			// alone picks the overload. For example, Pay(user, "a", "b", 6) has a count of 4 and
			// takes the first branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The four-argument form passes only the user, two strings and one number; the extra
			// trailing integers of the other branches are left to the overloads' own defaults or
			// logic.
			if (count == 4)
			{
				Nirvana.ChannelUserInfo arg0 = (Nirvana.ChannelUserInfo)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.ChannelUserInfo));
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				// Lua numbers arrive as doubles, so the value is kept as a double here without
				// rounding; 9.99 stays 9.99.
				double arg3 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				ChannelAgentPCMgr.Pay(arg0, arg1, arg2, arg3);

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 5)
			{
				// Five arguments: the same first four as above, plus one integer read from index
				// 5.
				Nirvana.ChannelUserInfo arg0 = (Nirvana.ChannelUserInfo)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.ChannelUserInfo));
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				double arg3 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				// The cast truncates toward zero, so a Lua value of 2.9 reaches Pay as 2 and -2.9
				// as -2.
				int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				ChannelAgentPCMgr.Pay(arg0, arg1, arg2, arg3, arg4);

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 6)
			{
				// Six arguments: two trailing integers at indices 5 and 6, each truncated the same
				// way as in the five-argument branch.
				Nirvana.ChannelUserInfo arg0 = (Nirvana.ChannelUserInfo)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.ChannelUserInfo));
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				double arg3 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				int arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				ChannelAgentPCMgr.Pay(arg0, arg1, arg2, arg3, arg4, arg5);

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}

			// Reached for every argument count other than 4, 5 or 6, including zero; the call
			// fails with this message instead of picking a nearest overload.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ChannelAgentPCMgr.Pay");
		}
		catch (Exception e)
		{
			// Type errors raised by the Check helpers inside any branch end here as well, so a
			// wrong type at any position becomes a Lua error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Logout(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Logout");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 1);
				// Same argument shape as Login: exactly one ChannelUserInfo, checked at index 1.
				Nirvana.ChannelUserInfo arg0 = (Nirvana.ChannelUserInfo)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.ChannelUserInfo));
				ChannelAgentPCMgr.Logout(arg0);

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReportEnterZone(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ReportEnterZone");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 1);
				// ReportEnterZone and the Report* wrappers that follow share one shape: exactly
				// one ChannelUserInfo argument and no return value.
				Nirvana.ChannelUserInfo arg0 = (Nirvana.ChannelUserInfo)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.ChannelUserInfo));
				ChannelAgentPCMgr.ReportEnterZone(arg0);

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReportCreateRole(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ReportCreateRole");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 1);
				Nirvana.ChannelUserInfo arg0 = (Nirvana.ChannelUserInfo)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.ChannelUserInfo));
				ChannelAgentPCMgr.ReportCreateRole(arg0);

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReportLoginRole(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ReportLoginRole");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 1);
				Nirvana.ChannelUserInfo arg0 = (Nirvana.ChannelUserInfo)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.ChannelUserInfo));
				ChannelAgentPCMgr.ReportLoginRole(arg0);

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReportLogoutRole(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ReportLogoutRole");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 1);
				Nirvana.ChannelUserInfo arg0 = (Nirvana.ChannelUserInfo)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.ChannelUserInfo));
				ChannelAgentPCMgr.ReportLogoutRole(arg0);

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReportLevelUp(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ReportLevelUp");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 1);
				Nirvana.ChannelUserInfo arg0 = (Nirvana.ChannelUserInfo)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.ChannelUserInfo));
				ChannelAgentPCMgr.ReportLevelUp(arg0);

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReportCustomEvent(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ReportCustomEvent");
			{
				// ReportCustomEvent is the only Report* call that takes two arguments: the user at
				// index 1 and a string at index 2.
				LuaInterface.ToLua.CheckArgsCount(L, 2);
				Nirvana.ChannelUserInfo arg0 = (Nirvana.ChannelUserInfo)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.ChannelUserInfo));
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				ChannelAgentPCMgr.ReportCustomEvent(arg0, arg1);

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitializeCallback(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:InitializeCallback");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 1);
				// Requires a Lua boolean at index 1; other values raise an error through the check
				// instead of being coerced.
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
				ChannelAgentPCMgr.InitializeCallback(arg0);

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoginCallback(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:LoginCallback");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 1);
				// CheckString raises an error when the value at index 1 cannot be read as a
				// string, so a missing or non-string argument fails before LoginCallback is
				// reached.
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				ChannelAgentPCMgr.LoginCallback(arg0);

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LogoutCallback(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:LogoutCallback");
			{
				// Takes no arguments; any value passed from Lua raises an error before
				// LogoutCallback runs.
				LuaInterface.ToLua.CheckArgsCount(L, 0);
				ChannelAgentPCMgr.LogoutCallback();

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ExitCallback(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ExitCallback");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 0);
				ChannelAgentPCMgr.ExitCallback();

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReserveCallback(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ReserveCallback");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				ChannelAgentPCMgr.ReserveCallback(arg0);

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PayWinCallback(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override PayWinCallback");
			// As with Pay, the argument count picks the overload: two arguments for a string and a
			// number, three when a texture is also supplied.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				// The number stays a double, matching the second parameter of the PayWinEvent
				// delegate type.
				double arg1 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				ChannelAgentPCMgr.PayWinCallback(arg0, arg1);

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 3)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				double arg1 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// The third argument must convert to a UnityEngine.Texture2D; anything else raises
				// an error through CheckObject.
				UnityEngine.Texture2D arg2 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Texture2D));
				ChannelAgentPCMgr.PayWinCallback(arg0, arg1, arg2);

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}

			// Any count other than 2 or 3 ends here with an error.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ChannelAgentPCMgr.PayWinCallback");
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetCloseWinCallBack(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetCloseWinCallBack");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 1);
				// CheckDelegate turns the Lua value at index 1 into a System.Action, which
				// ChannelAgentPCMgr can then invoke from the C# side.
				System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 1);
				ChannelAgentPCMgr.SetCloseWinCallBack(arg0);

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CloseWinCallBack(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:CloseWinCallBack");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 0);
				// Takes no arguments and returns nothing; it calls CloseWinCallBack on
				// ChannelAgentPCMgr directly from Lua.
				ChannelAgentPCMgr.CloseWinCallBack();

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetInitUrl(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetInitUrl");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 0);
				// The getter wrappers from here to GetOutlog take no arguments and push exactly
				// one value of the return type.
				string o = ChannelAgentPCMgr.GetInitUrl();
				// The returned string is pushed onto the Lua stack as the single result of the
				// call.
				LuaInterface.LuaDLL.lua_pushstring(L, o);

				ToLuaProfile.AddProfileEndSample();
				// One tells Lua that one value sits on top of the stack as the result.
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetStage(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetStage");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 1);
				// The stage arrives as a Lua number and is truncated to int, so SetStage(3.5)
				// stores 3.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				ChannelAgentPCMgr.SetStage(arg0);

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetStage(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetStage");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 0);
				int o = ChannelAgentPCMgr.GetStage();
				// Pushed as a Lua integer, so a value set with SetStage(3.5) reads back as 3.
				LuaInterface.LuaDLL.lua_pushinteger(L, o);

				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetInitData(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetInitData");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 0);
				string o = ChannelAgentPCMgr.GetInitData();
				LuaInterface.LuaDLL.lua_pushstring(L, o);

				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetChannelID(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetChannelID");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 0);
				string o = ChannelAgentPCMgr.GetChannelID();
				LuaInterface.LuaDLL.lua_pushstring(L, o);

				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAgentID(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetAgentID");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 0);
				string o = ChannelAgentPCMgr.GetAgentID();
				LuaInterface.LuaDLL.lua_pushstring(L, o);

				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAliasPathMapPath(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetAliasPathMapPath");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 0);
				string o = ChannelAgentPCMgr.GetAliasPathMapPath();
				LuaInterface.LuaDLL.lua_pushstring(L, o);

				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetEncryptKey(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetEncryptKey");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 0);
				string o = ChannelAgentPCMgr.GetEncryptKey();
				LuaInterface.LuaDLL.lua_pushstring(L, o);

				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetOutlog(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetOutlog");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 0);
				bool o = ChannelAgentPCMgr.GetOutlog();
				// The bool is pushed as a Lua boolean and not as a number, so Lua truth tests on
				// the result behave as expected.
				LuaInterface.LuaDLL.lua_pushboolean(L, o);

				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FacebookActive(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:FacebookActive");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 1);
				// Takes one string argument at index 1 and returns nothing to Lua.
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				ChannelAgentPCMgr.FacebookActive(arg0);

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CloseSplash(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:CloseSplash");
			{
				LuaInterface.ToLua.CheckArgsCount(L, 0);
				// Takes no arguments and returns nothing; any argument passed raises an error
				// first.
				ChannelAgentPCMgr.CloseSplash();

				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_InitializedEvent(IntPtr L)
	{
		// The event getters have no try/catch: they only construct and push one object, with no
		// argument checks that could fail.
		ToLuaProfile.AddProfileBeginSample("l2c:getevent InitializedEvent");
		// Each read pushes a new EventObject that records only the delegate type; Lua combines it
		// with a function through + or -, producing the op and func that the matching setter
		// reads.
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(System.Action<bool>)));
		ToLuaProfile.AddProfileEndSample();
		// The EventObject is the getter's single result.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LoginEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent LoginEvent");
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(System.Action<string>)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ReserveEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent ReserveEvent");
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(System.Action<string>)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LogoutEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent LogoutEvent");
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(System.Action)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ExitEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent ExitEvent");
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(System.Action)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PayWinEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent PayWinEvent");
		// The placeholder's type must match PayWinEvent's three-parameter signature, so a Lua
		// function bound through it is converted to that delegate shape.
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(System.Action<string, double, UnityEngine.Texture2D>)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CloseWinEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent CloseWinEvent");
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(System.Action)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_InitializedEvent(IntPtr L)
	{
		try
		{
			// This setter and the six that follow share the same shape; only the event and its
			// delegate type differ.
			ToLuaProfile.AddProfileBeginSample("l2c:setevent InitializedEvent");
			LuaInterface.EventObject e = null;
			// The assigned value sits at index 2. Only userdata can hold the EventObject that a
			// getter produced, so any other value is turned away by the else branch.
			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
				e = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			else
			{
				// The sample is closed before raising the error, so the profiler does not keep an
				// open sample on this early-exit path.
				ToLuaProfile.AddProfileEndSample();
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'ChannelAgentPCMgr.InitializedEvent' can only appear on the left hand side of += or -= when used outside of the type 'ChannelAgentPCMgr'");
			}

			// Add subscribes and Sub unsubscribes; an EventObject carrying any other op changes
			// nothing and the setter still returns normally.
			if (e.op == LuaInterface.EventOp.Add)
			{
				// e.func must already be an Action<bool>; if it holds another delegate type, the
				// cast throws and the catch below reports it to Lua.
				System.Action<bool> ev = (System.Action<bool>)e.func;
				ChannelAgentPCMgr.InitializedEvent += ev;
			}
			else if (e.op == LuaInterface.EventOp.Sub)
			{
				// Removing a delegate that was never added leaves the event unchanged, as with any
				// C# -= on an event.
				System.Action<bool> ev = (System.Action<bool>)e.func;
				ChannelAgentPCMgr.InitializedEvent -= ev;
			}

			// Zero results: the subscription change is the whole effect of the assignment.
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			// Covers failed casts of e.func to the event's delegate type as well as exceptions
			// from the add or remove accessors.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_LoginEvent(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent LoginEvent");
			LuaInterface.EventObject e = null;
			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
				e = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'ChannelAgentPCMgr.LoginEvent' can only appear on the left hand side of += or -= when used outside of the type 'ChannelAgentPCMgr'");
			}

			if (e.op == LuaInterface.EventOp.Add)
			{
				System.Action<string> ev = (System.Action<string>)e.func;
				// LoginEvent carries a single string, so Lua handlers attached here receive one
				// string argument.
				ChannelAgentPCMgr.LoginEvent += ev;
			}
			else if (e.op == LuaInterface.EventOp.Sub)
			{
				System.Action<string> ev = (System.Action<string>)e.func;
				ChannelAgentPCMgr.LoginEvent -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ReserveEvent(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent ReserveEvent");
			LuaInterface.EventObject e = null;
			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
				e = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'ChannelAgentPCMgr.ReserveEvent' can only appear on the left hand side of += or -= when used outside of the type 'ChannelAgentPCMgr'");
			}

			if (e.op == LuaInterface.EventOp.Add)
			{
				System.Action<string> ev = (System.Action<string>)e.func;
				// ReserveEvent uses the same Action<string> shape as LoginEvent.
				ChannelAgentPCMgr.ReserveEvent += ev;
			}
			else if (e.op == LuaInterface.EventOp.Sub)
			{
				System.Action<string> ev = (System.Action<string>)e.func;
				ChannelAgentPCMgr.ReserveEvent -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_LogoutEvent(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent LogoutEvent");
			LuaInterface.EventObject e = null;
			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
				e = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'ChannelAgentPCMgr.LogoutEvent' can only appear on the left hand side of += or -= when used outside of the type 'ChannelAgentPCMgr'");
			}

			if (e.op == LuaInterface.EventOp.Add)
			{
				System.Action ev = (System.Action)e.func;
				// LogoutEvent takes no arguments, so the Lua function is bound as a plain Action.
				ChannelAgentPCMgr.LogoutEvent += ev;
			}
			else if (e.op == LuaInterface.EventOp.Sub)
			{
				System.Action ev = (System.Action)e.func;
				ChannelAgentPCMgr.LogoutEvent -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ExitEvent(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent ExitEvent");
			LuaInterface.EventObject e = null;
			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
				e = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'ChannelAgentPCMgr.ExitEvent' can only appear on the left hand side of += or -= when used outside of the type 'ChannelAgentPCMgr'");
			}

			if (e.op == LuaInterface.EventOp.Add)
			{
				System.Action ev = (System.Action)e.func;
				// ExitEvent is also a parameterless Action; only the target event differs from the
				// LogoutEvent setter.
				ChannelAgentPCMgr.ExitEvent += ev;
			}
			else if (e.op == LuaInterface.EventOp.Sub)
			{
				System.Action ev = (System.Action)e.func;
				ChannelAgentPCMgr.ExitEvent -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PayWinEvent(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent PayWinEvent");
			LuaInterface.EventObject e = null;
			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
				e = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'ChannelAgentPCMgr.PayWinEvent' can only appear on the left hand side of += or -= when used outside of the type 'ChannelAgentPCMgr'");
			}

			if (e.op == LuaInterface.EventOp.Add)
			{
				// The three-parameter cast must match the type that get_PayWinEvent put on the
				// placeholder, or the cast fails and the error reaches Lua.
				System.Action<string, double, UnityEngine.Texture2D> ev = (System.Action<string, double, UnityEngine.Texture2D>)e.func;
				ChannelAgentPCMgr.PayWinEvent += ev;
			}
			else if (e.op == LuaInterface.EventOp.Sub)
			{
				System.Action<string, double, UnityEngine.Texture2D> ev = (System.Action<string, double, UnityEngine.Texture2D>)e.func;
				ChannelAgentPCMgr.PayWinEvent -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CloseWinEvent(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent CloseWinEvent");
			LuaInterface.EventObject e = null;
			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
				e = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'ChannelAgentPCMgr.CloseWinEvent' can only appear on the left hand side of += or -= when used outside of the type 'ChannelAgentPCMgr'");
			}

			if (e.op == LuaInterface.EventOp.Add)
			{
				System.Action ev = (System.Action)e.func;
				// CloseWinEvent is separate from the Action given through SetCloseWinCallBack;
				// this setter changes only the event's subscriber list.
				ChannelAgentPCMgr.CloseWinEvent += ev;
			}
			else if (e.op == LuaInterface.EventOp.Sub)
			{
				System.Action ev = (System.Action)e.func;
				ChannelAgentPCMgr.CloseWinEvent -= ev;
			}

			// Reached after an add, a remove, or an unrecognised op alike; all three return zero
			// values to Lua.
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
