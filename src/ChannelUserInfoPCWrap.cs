/*
 * Lets scripts build a ChannelUserInfoPC and read or set its role and payment details.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own: every accessor fetches the ChannelUserInfoPC from the Lua stack on
/// each call and reads or writes its field directly, so the values Lua sees always match the
/// current C# object.
/// </summary>
public class ChannelUserInfoPCWrap
{
	/// <summary>
	/// Called while the Lua state is being set up. BeginClass opens the class table, and each
	/// RegFunction or RegVar call between it and EndClass adds an entry to that table, so any new
	/// member must be registered inside this bracket.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ChannelUserInfoPC), typeof(System.Object));
		// Scripts create an instance with ChannelUserInfoPC.New(). The constructor wrapper rejects
		// any other argument count.
		L.RegFunction("New", _CreateChannelUserInfoPCWrap);
		// Routes Lua's tostring(obj) through ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so scripts read and assign obj.ZoneID as if it
		// were a field. The string key is the exact name scripts index with, case included (for
		// example paramStr below), so renaming it breaks existing scripts.
		L.RegVar("ZoneID", get_ZoneID, set_ZoneID);
		L.RegVar("ZoneName", get_ZoneName, set_ZoneName);
		L.RegVar("RoleID", get_RoleID, set_RoleID);
		L.RegVar("RoleName", get_RoleName, set_RoleName);
		L.RegVar("RoleLevel", get_RoleLevel, set_RoleLevel);
		L.RegVar("Currency", get_Currency, set_Currency);
		L.RegVar("Diamond", get_Diamond, set_Diamond);
		L.RegVar("VIP", get_VIP, set_VIP);
		L.RegVar("GuildName", get_GuildName, set_GuildName);
		L.RegVar("UserID", get_UserID, set_UserID);
		// CreateTime is the only long member registered here. Its accessors use the int64 helpers
		// instead of the number path that the int fields use.
		L.RegVar("CreateTime", get_CreateTime, set_CreateTime);
		L.RegVar("ProductName", get_ProductName, set_ProductName);
		L.RegVar("ProductDesc", get_ProductDesc, set_ProductDesc);
		// Ratio, like paramStr and RoleCapability, is exposed as a string rather than a number.
		// Scripts get and set text and must convert it themselves before doing arithmetic.
		L.RegVar("Ratio", get_Ratio, set_Ratio);
		L.RegVar("paramStr", get_paramStr, set_paramStr);
		L.RegVar("RoleCapability", get_RoleCapability, set_RoleCapability);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as callable from native Lua code. Ahead-of-time
	/// compiled players need it for methods handed to the Lua runtime as LuaCSFunction pointers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateChannelUserInfoPCWrap(IntPtr L)
	{
		try
		{
			// Opens a profiler sample labelled with the call. The success path closes it with
			// AddProfileEndSample just before returning, so any new return path needs its own
			// matching end call.
			ToLuaProfile.AddProfileBeginSample("l2c:_Create ChannelUserInfoPC");
			// lua_gettop gives the number of values Lua passed in: ChannelUserInfoPC.New() gives
			// 0, and New(1) gives 1.
			int count = LuaDLL.lua_gettop(L);
			
			// Only the zero-argument form is accepted, matching the parameterless constructor used
			// below.
			if (count == 0)
			{
				ChannelUserInfoPC obj = new ChannelUserInfoPC();
				// PushObject leaves the new instance on the Lua stack, and returning 1 tells Lua
				// that one result was pushed.
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				// Calling with any arguments, for example New(5), raises a Lua error carrying this
				// message rather than ignoring the extras.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ChannelUserInfoPC.New");
			}
		}
		catch (Exception e)
		{
			// Turns a managed exception into a Lua error and returns its result, instead of
			// letting the exception unwind into the native Lua caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ZoneID(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ChannelUserInfoPC.ZoneID");
			// Slot 1 holds the receiver: reading obj.ZoneID in Lua calls this getter with obj at
			// index 1. The value is checked against ChannelUserInfoPC and cast, so reading the
			// field from some other type's object fails here.
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			int ret = obj.ZoneID;
			// The int is pushed as a Lua integer, and the 1 returned counts that single result.
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ZoneID(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ChannelUserInfoPC.ZoneID");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			// In an assignment obj.ZoneID = v, the new value sits in slot 2. luaL_checknumber
			// raises a Lua error if it is neither a number nor a numeric string, and the cast to
			// int truncates toward zero, so 7.9 stores 7 and -7.9 stores -7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ZoneID = arg0;
			ToLuaProfile.AddProfileEndSample();
			// Setters push nothing onto the stack, so they report 0 results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ZoneName(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ChannelUserInfoPC.ZoneName");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			string ret = obj.ZoneName;
			// lua_pushstring hands the text to Lua as a Lua string value, not as a wrapped C#
			// object.
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ZoneName(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ChannelUserInfoPC.ZoneName");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			// CheckString reads slot 2 as the new text, and the value is stored without any
			// trimming or validation here.
			string arg0 = ToLua.CheckString(L, 2);
			obj.ZoneName = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleID(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ChannelUserInfoPC.RoleID");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			int ret = obj.RoleID;
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoleID(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ChannelUserInfoPC.RoleID");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			// RoleID goes through the same truncating cast, so an id computed in Lua as 1000.5 is
			// stored as 1000.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RoleID = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleName(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ChannelUserInfoPC.RoleName");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			string ret = obj.RoleName;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoleName(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ChannelUserInfoPC.RoleName");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			string arg0 = ToLua.CheckString(L, 2);
			obj.RoleName = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleLevel(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ChannelUserInfoPC.RoleLevel");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			int ret = obj.RoleLevel;
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoleLevel(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ChannelUserInfoPC.RoleLevel");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			// A level outside the int range, such as 3e9, has no defined result under C#'s default
			// unchecked double-to-int conversion, so callers must keep values within int range.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RoleLevel = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Currency(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ChannelUserInfoPC.Currency");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			int ret = obj.Currency;
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Currency(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ChannelUserInfoPC.Currency");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			// luaL_checknumber also accepts a numeric string, so obj.Currency = "250" stores 250.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Currency = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Diamond(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ChannelUserInfoPC.Diamond");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			int ret = obj.Diamond;
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Diamond(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ChannelUserInfoPC.Diamond");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			// No range check is made, so a negative value such as -5 is stored unchanged.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Diamond = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VIP(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ChannelUserInfoPC.VIP");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			int ret = obj.VIP;
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_VIP(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ChannelUserInfoPC.VIP");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.VIP = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuildName(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ChannelUserInfoPC.GuildName");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			string ret = obj.GuildName;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GuildName(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ChannelUserInfoPC.GuildName");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			string arg0 = ToLua.CheckString(L, 2);
			// Each setter replaces only its own field, so scripts can fill the object in any order
			// after New().
			obj.GuildName = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserID(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ChannelUserInfoPC.UserID");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			string ret = obj.UserID;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UserID(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ChannelUserInfoPC.UserID");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			string arg0 = ToLua.CheckString(L, 2);
			// UserID is a string even though RoleID is an int, so scripts must pass text here
			// because CheckString is used.
			obj.UserID = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CreateTime(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ChannelUserInfoPC.CreateTime");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			long ret = obj.CreateTime;
			// tolua_pushint64 is used because CreateTime is a long. Going through a double would
			// lose digits for large values; for example, 9007199254740993 cannot be held exactly
			// in a double.
			LuaDLL.tolua_pushint64(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CreateTime(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ChannelUserInfoPC.CreateTime");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			// The value is taken with tolua_checkint64 and assigned without a cast, so unlike the
			// int setters no truncation happens here.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.CreateTime = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ProductName(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ChannelUserInfoPC.ProductName");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			string ret = obj.ProductName;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ProductName(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ChannelUserInfoPC.ProductName");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			string arg0 = ToLua.CheckString(L, 2);
			obj.ProductName = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ProductDesc(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ChannelUserInfoPC.ProductDesc");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			string ret = obj.ProductDesc;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ProductDesc(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ChannelUserInfoPC.ProductDesc");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			string arg0 = ToLua.CheckString(L, 2);
			obj.ProductDesc = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Ratio(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ChannelUserInfoPC.Ratio");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			// Ratio comes back exactly as the string that was stored; no parsing into a number
			// takes place.
			string ret = obj.Ratio;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Ratio(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ChannelUserInfoPC.Ratio");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			string arg0 = ToLua.CheckString(L, 2);
			obj.Ratio = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_paramStr(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ChannelUserInfoPC.paramStr");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			string ret = obj.paramStr;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_paramStr(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ChannelUserInfoPC.paramStr");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			string arg0 = ToLua.CheckString(L, 2);
			obj.paramStr = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleCapability(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ChannelUserInfoPC.RoleCapability");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			string ret = obj.RoleCapability;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The last accessor follows the same pattern. A wrapper written for a new field also needs its
	/// own RegVar line in Register, or scripts cannot reach it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoleCapability(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ChannelUserInfoPC.RoleCapability");
			ChannelUserInfoPC obj = (ChannelUserInfoPC)ToLua.CheckObject(L, 1, typeof(ChannelUserInfoPC));
			string arg0 = ToLua.CheckString(L, 2);
			obj.RoleCapability = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
