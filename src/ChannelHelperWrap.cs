/*
 * Exposes the static members of ChannelHelper, its nested WNDENUMPROC delegate type and a
 * parameterless constructor to Lua through the ToLua binding layer. Register builds a Lua class
 * table in which each name maps to a static callback. Each callback reads its arguments off the
 * Lua stack by position, calls the matching ChannelHelper member, pushes the results and returns
 * how many values it pushed. Each one opens a ToLuaProfile sample on entry and closes it on the
 * success path. Any .NET exception is caught and handed to toluaL_exception, so it reaches Lua as
 * an error rather than escaping into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Static wrapper with no state of its own; every value lives in ChannelHelper's static members.
/// </summary>
public class ChannelHelperWrap {
	/// <summary>
	/// Builds the class table between BeginClass and EndClass. RegFunction entries become callable
	/// functions, and RegVar entries become fields whose reads and writes go through the paired
	/// getter and setter callbacks.
	/// </summary>
	public static void Register(LuaState L) {
		// Registers System.Object as the base type, so the Lua class inherits nothing beyond
		// object-level behaviour; the null argument supplies no extra type info.
		L.BeginClass(typeof(ChannelHelper), typeof(System.Object), null);
		L.RegFunction("GetChannelId", GetChannelId);
		L.RegFunction("GetQueryUrl", GetQueryUrl);
		L.RegFunction("GetChannelIsShowLogin", GetChannelIsShowLogin);
		L.RegFunction("GetChannelIsShowServer", GetChannelIsShowServer);
		L.RegFunction("GetChannelIsShowDebugView", GetChannelIsShowDebugView);
		L.RegFunction("GetChannelIsShowCloseView", GetChannelIsShowCloseView);
		L.RegFunction("GetChannelIsShowHallView", GetChannelIsShowHallView);
		L.RegFunction("ReportLoginOut", ReportLoginOut);
		L.RegFunction("GetIP", GetIP);
		L.RegFunction("SetPlatform", SetPlatform);
		L.RegFunction("SetIsPlat", SetIsPlat);
		L.RegFunction("GetProcessID", GetProcessID);
		L.RegFunction("GetIsMicroPlatform", GetIsMicroPlatform);
		L.RegFunction("GetCurTimestemp", GetCurTimestemp);
		L.RegFunction("GetUserInfoJsonStr", GetUserInfoJsonStr);
		L.RegFunction("EnumWindows", EnumWindows);
		L.RegFunction("GetParent", GetParent);
		L.RegFunction("GetWindowThreadProcessId", GetWindowThreadProcessId);
		L.RegFunction("IsWindow", IsWindow);
		L.RegFunction("SetLastError", SetLastError);
		L.RegFunction("FindWindow", FindWindow);
		L.RegFunction("FindWindowEx", FindWindowEx);
		L.RegFunction("IsWindowVisible", IsWindowVisible);
		L.RegFunction("GetSystemMenu", GetSystemMenu);
		L.RegFunction("RemoveMenu", RemoveMenu);
		L.RegFunction("MessageBox", MessageBox);
		L.RegFunction("GetCurrentWindowHandle", GetCurrentWindowHandle);
		// Lua constructs instances with ChannelHelper.New(), not by calling the class table.
		L.RegFunction("New", _CreateChannelHelper);
		// Gives Lua's tostring a readable result for pushed ChannelHelper instances by routing it
		// through ToLua's shared handler.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Stage and SetReportLoginOutUrl behave as plain fields in Lua, but each access runs one
		// of the getter or setter callbacks below.
		L.RegVar("Stage", get_Stage, set_Stage);
		L.RegVar("SetReportLoginOutUrl", get_SetReportLoginOutUrl, set_SetReportLoginOutUrl);
		// WNDENUMPROC is exposed as a factory function: calling it with a Lua function returns a
		// .NET delegate that can be passed to EnumWindows.
		L.RegFunction("WNDENUMPROC", ChannelHelper_WNDENUMPROC);
		// Must close the BeginClass above, or later registrations would land in this class table.
		L.EndClass();
	}

	/// <summary>
	/// Lets AOT platforms such as IL2CPP marshal this static method as a native Lua C function; the
	/// same attribute is needed on every callback here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateChannelHelper(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:_Create ChannelHelper");
			// Counts the arguments Lua passed; only a call with none matches the parameterless
			// constructor.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0) {
				ChannelHelper obj = new ChannelHelper();
				ToLua.PushObject(L, obj);
                ToLuaProfile.AddProfileEndSample();
				return 1;
			} else {
				// Any argument at all raises a Lua error with this message instead of creating an
				// object.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ChannelHelper.New");
			}
		}
		catch(Exception e) {
			// Turns the .NET exception into a Lua error, so the caller sees it through pcall or
			// the error handler.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChannelId(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:GetChannelId");
			// Raises a Lua error unless exactly zero arguments were passed, so an extra argument
			// fails instead of being ignored.
			ToLua.CheckArgsCount(L, 0);
			System.String o = ChannelHelper.GetChannelId();
			LuaDLL.lua_pushstring(L, o);
            ToLuaProfile.AddProfileEndSample();
			// The return value is the count of results left on the Lua stack, one string here.
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetQueryUrl(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:GetQueryUrl");
			// Exactly one argument is required; CheckString then raises an error if it is not a
			// string.
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.String o = ChannelHelper.GetQueryUrl(arg0);
			LuaDLL.lua_pushstring(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChannelIsShowLogin(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:GetChannelIsShowLogin");
			ToLua.CheckArgsCount(L, 0);
			System.Boolean o = ChannelHelper.GetChannelIsShowLogin();
			LuaDLL.lua_pushboolean(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChannelIsShowServer(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:GetChannelIsShowServer");
			ToLua.CheckArgsCount(L, 0);
			System.Boolean o = ChannelHelper.GetChannelIsShowServer();
			LuaDLL.lua_pushboolean(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChannelIsShowDebugView(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:GetChannelIsShowDebugView");
			ToLua.CheckArgsCount(L, 0);
			System.Boolean o = ChannelHelper.GetChannelIsShowDebugView();
			LuaDLL.lua_pushboolean(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChannelIsShowCloseView(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:GetChannelIsShowCloseView");
			ToLua.CheckArgsCount(L, 0);
			System.Boolean o = ChannelHelper.GetChannelIsShowCloseView();
			LuaDLL.lua_pushboolean(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChannelIsShowHallView(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:GetChannelIsShowHallView");
			ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber yields a double, and the cast truncates toward zero, so 2.9 from
			// Lua arrives as 2 and -1.5 as -1.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Boolean o = ChannelHelper.GetChannelIsShowHallView(arg0);
			LuaDLL.lua_pushboolean(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReportLoginOut(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:ReportLoginOut");
			ToLua.CheckArgsCount(L, 0);
			ChannelHelper.ReportLoginOut();
            ToLuaProfile.AddProfileEndSample();
			// Returning 0 means the Lua call yields no values.
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIP(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:GetIP");
			ToLua.CheckArgsCount(L, 0);
			System.String o = ChannelHelper.GetIP();
			LuaDLL.lua_pushstring(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPlatform(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:SetPlatform");
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			ChannelHelper.SetPlatform(arg0);
            ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetIsPlat(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:SetIsPlat");
			ToLua.CheckArgsCount(L, 1);
			// Requires an actual Lua boolean in slot 1; luaL_checkboolean raises an error for
			// anything else.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 1);
			ChannelHelper.SetIsPlat(arg0);
            ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetProcessID(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:GetProcessID");
			ToLua.CheckArgsCount(L, 0);
			System.Int32 o = ChannelHelper.GetProcessID();
			// The Int32 result is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIsMicroPlatform(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:GetIsMicroPlatform");
			ToLua.CheckArgsCount(L, 0);
			System.Boolean o = ChannelHelper.GetIsMicroPlatform();
			LuaDLL.lua_pushboolean(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurTimestemp(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:GetCurTimestemp");
			ToLua.CheckArgsCount(L, 0);
			System.Int64 o = ChannelHelper.GetCurTimestemp();
			// The Int64 result goes through ToLua's dedicated 64-bit push rather than
			// lua_pushinteger, which the Int32 results use.
			LuaDLL.tolua_pushint64(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUserInfoJsonStr(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:GetUserInfoJsonStr");
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error unless slot 1 holds an object of type
			// ChannelUserInfo.
			Nirvana.ChannelUserInfo arg0 = (Nirvana.ChannelUserInfo)ToLua.CheckObject(L, 1, typeof(Nirvana.ChannelUserInfo));
			System.String o = ChannelHelper.GetUserInfoJsonStr(arg0);
			LuaDLL.lua_pushstring(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnumWindows(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:EnumWindows");
			ToLua.CheckArgsCount(L, 2);
			// Slot 1 must hold a WNDENUMPROC delegate, such as one returned by the WNDENUMPROC
			// factory registered above.
			ChannelHelper.WNDENUMPROC arg0 = (ChannelHelper.WNDENUMPROC)ToLua.CheckDelegate<ChannelHelper.WNDENUMPROC>(L, 1);
			// The double is cast to uint, so a fractional value such as 7.8 arrives as 7.
			System.UInt32 arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = ChannelHelper.EnumWindows(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetParent(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:GetParent");
			ToLua.CheckArgsCount(L, 1);
			// Window handles travel as pointers; CheckIntPtr reads the handle that an earlier call
			// pushed as light userdata.
			System.IntPtr arg0 = ToLua.CheckIntPtr(L, 1);
			System.IntPtr o = ChannelHelper.GetParent(arg0);
			// The handle is pushed as light userdata, an opaque pointer Lua can hold and pass back
			// to the handle-taking functions here.
			LuaDLL.lua_pushlightuserdata(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetWindowThreadProcessId(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:GetWindowThreadProcessId");
			ToLua.CheckArgsCount(L, 2);
			System.IntPtr arg0 = ToLua.CheckIntPtr(L, 1);
			System.UInt32 arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The second parameter is passed by ref, so the callee can overwrite arg1 with a new
			// value.
			System.UInt32 o = ChannelHelper.GetWindowThreadProcessId(arg0, ref arg1);
			// The call's own result is pushed first as a number.
			LuaDLL.lua_pushnumber(L, o);
			// The value arg1 holds after the call is pushed second, so Lua receives both results,
			// for example local r, pid = GetWindowThreadProcessId(h, 0).
			LuaDLL.lua_pushnumber(L, arg1);
            ToLuaProfile.AddProfileEndSample();
			// Two results are returned: the call's result, then the value arg1 holds afterwards.
			return 2;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsWindow(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:IsWindow");
			ToLua.CheckArgsCount(L, 1);
			System.IntPtr arg0 = ToLua.CheckIntPtr(L, 1);
			System.Boolean o = ChannelHelper.IsWindow(arg0);
			LuaDLL.lua_pushboolean(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLastError(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:SetLastError");
			ToLua.CheckArgsCount(L, 1);
			// The number is truncated to uint before it reaches ChannelHelper.SetLastError.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
			ChannelHelper.SetLastError(arg0);
            ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindWindow(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:FindWindow");
			ToLua.CheckArgsCount(L, 2);
			// Both arguments must be strings; CheckString raises a Lua error for other values.
			System.String arg0 = ToLua.CheckString(L, 1);
			System.String arg1 = ToLua.CheckString(L, 2);
			System.IntPtr o = ChannelHelper.FindWindow(arg0, arg1);
			LuaDLL.lua_pushlightuserdata(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindWindowEx(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:FindWindowEx");
			// Takes two handles followed by two strings, in that order; each is checked by
			// position.
			ToLua.CheckArgsCount(L, 4);
			System.IntPtr arg0 = ToLua.CheckIntPtr(L, 1);
			System.IntPtr arg1 = ToLua.CheckIntPtr(L, 2);
			System.String arg2 = ToLua.CheckString(L, 3);
			System.String arg3 = ToLua.CheckString(L, 4);
			System.IntPtr o = ChannelHelper.FindWindowEx(arg0, arg1, arg2, arg3);
			LuaDLL.lua_pushlightuserdata(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsWindowVisible(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:IsWindowVisible");
			ToLua.CheckArgsCount(L, 1);
			System.IntPtr arg0 = ToLua.CheckIntPtr(L, 1);
			System.Boolean o = ChannelHelper.IsWindowVisible(arg0);
			LuaDLL.lua_pushboolean(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSystemMenu(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:GetSystemMenu");
			ToLua.CheckArgsCount(L, 2);
			System.IntPtr arg0 = ToLua.CheckIntPtr(L, 1);
			// The second argument is truncated to uint before the call.
			System.UInt32 arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			System.IntPtr o = ChannelHelper.GetSystemMenu(arg0, arg1);
			LuaDLL.lua_pushlightuserdata(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveMenu(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:RemoveMenu");
			ToLua.CheckArgsCount(L, 3);
			System.IntPtr arg0 = ToLua.CheckIntPtr(L, 1);
			System.UInt32 arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			System.UInt32 arg2 = (uint)LuaDLL.luaL_checknumber(L, 3);
			// The two numeric arguments are truncated to uint, and the UInt32 result is pushed
			// back as a Lua number.
			System.UInt32 o = ChannelHelper.RemoveMenu(arg0, arg1, arg2);
			LuaDLL.lua_pushnumber(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MessageBox(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:MessageBox");
			ToLua.CheckArgsCount(L, 4);
			System.IntPtr arg0 = ToLua.CheckIntPtr(L, 1);
			System.String arg1 = ToLua.CheckString(L, 2);
			System.String arg2 = ToLua.CheckString(L, 3);
			// The fourth argument is truncated to uint; the Int32 result is pushed as a Lua
			// integer.
			System.UInt32 arg3 = (uint)LuaDLL.luaL_checknumber(L, 4);
			System.Int32 o = ChannelHelper.MessageBox(arg0, arg1, arg2, arg3);
			LuaDLL.lua_pushinteger(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentWindowHandle(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:GetCurrentWindowHandle");
			ToLua.CheckArgsCount(L, 0);
			// Needs no arguments and returns a handle that Lua can pass straight back to the other
			// window functions.
			System.IntPtr o = ChannelHelper.GetCurrentWindowHandle();
			LuaDLL.lua_pushlightuserdata(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Stage(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:get ChannelHelper.Stage");
			// Getters skip argument checks and push the current static value, so Lua reads the
			// live value at that moment.
			LuaDLL.lua_pushinteger(L, ChannelHelper.Stage);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SetReportLoginOutUrl(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:get ChannelHelper.SetReportLoginOutUrl");
            // Pushes the current string held in SetReportLoginOutUrl.
            LuaDLL.lua_pushstring(L, ChannelHelper.SetReportLoginOutUrl);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Stage(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:set ChannelHelper Stage");
			// Setters read the new value from slot 2; slot 1 is the receiver slot, which this
			// static field does not use. A fractional number is truncated, so 3.7 stores 3.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ChannelHelper.Stage = arg0;
            ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SetReportLoginOutUrl(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:set ChannelHelper SetReportLoginOutUrl");
			// A non-string value raises a Lua error, so the field keeps its previous value.
			System.String arg0 = ToLua.CheckString(L, 2);
			ChannelHelper.SetReportLoginOutUrl = arg0;
            ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChannelHelper_WNDENUMPROC(IntPtr L) {
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:ChannelHelper_WNDENUMPROC");
			// The argument count picks the delegate form: one argument wraps a bare function, two
			// bind a self table as well.
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function in both forms; a missing or non-function argument
			// raises here.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				// Wraps the Lua function so that calling the delegate from .NET runs it with the
				// delegate's arguments.
				Delegate arg1 = DelegateTraits<ChannelHelper.WNDENUMPROC>.Create(func);
				ToLua.Push(L, arg1);
			}
			else {
				// With more than one argument, slot 2 must be a table, and it is bound as self so
				// the Lua function runs like a method; any arguments past slot 2 are not read.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<ChannelHelper.WNDENUMPROC>.Create(func, self);
				ToLua.Push(L, arg1);
			}

            ToLuaProfile.AddProfileEndSample();
			// Exactly one value, the new delegate, is returned to Lua.
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
