/*
 * Registers GameRoot with Lua and holds one static callback for each registered name. Every
 * callback reads its arguments from the Lua stack, calls the matching GameRoot member, pushes any
 * result and returns how many values it pushed. Lua calls the methods on GameRoot.Instance with a
 * colon, so the instance sits at stack index 1. AddLuaWarning, Instance, GetQueryUrl and LuaPath
 * read no instance. A C# exception from a call is handed to toluaL_exception, which reports it to
 * Lua as an error.
 */
using System;
using LuaInterface;

public class GameRootWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base class lets Lua also reach MonoBehaviour's registered
		// members through a GameRoot.
		L.BeginClass(typeof(GameRoot), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("CallLua", CallLua);
		L.RegFunction("Restart", Restart);
		L.RegFunction("ExecuteGm", ExecuteGm);
		L.RegFunction("LuaConsoleGm", LuaConsoleGm);
		L.RegFunction("GetMainRoleLevel", GetMainRoleLevel);
		L.RegFunction("GetDebugTrackback", GetDebugTrackback);
		L.RegFunction("GetAllResources", GetAllResources);
		L.RegFunction("GetAllGameObject", GetAllGameObject);
		L.RegFunction("GetResTraceBack", GetResTraceBack);
		L.RegFunction("GetAssetBundleLeak", GetAssetBundleLeak);
		L.RegFunction("AddLuaWarning", AddLuaWarning);
		L.RegFunction("__eq", op_Equality);
		// __eq and __tostring are Lua metamethods, so Lua's == and tostring on a GameRoot run
		// these C# functions.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes each of these four fields read-only from Lua.
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("LuaState", get_LuaState, null);
		L.RegVar("GetQueryUrl", get_GetQueryUrl, null);
		L.RegVar("LuaPath", get_LuaPath, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CallLua(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:CallLua");
			// The stack holds the instance, the function name and any extra arguments. For
			// obj:CallLua("F", 1, "a"), count is 4.
			int count = LuaDLL.lua_gettop(L);
			GameRoot obj = (GameRoot)ToLua.CheckObject<GameRoot>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The count - 2 values from index 3 upward become the params array. In the example
			// above, that is the two items 1 and "a".
			object[] arg1 = ToLua.ToParamsObject(L, 3, count - 2);
			object[] o = obj.CallLua(arg0, arg1);
			// One value is pushed for the whole array of Lua results, which is why the function
			// returns 1 however many results came back.
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Restart(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Restart");
			// Only the instance may be passed, so a call with any extra argument fails the count
			// check.
			ToLua.CheckArgsCount(L, 1);
			GameRoot obj = (GameRoot)ToLua.CheckObject<GameRoot>(L, 1);
			// Lua calling Restart stops the very state that is running this call. GameRoot.StopLua
			// posts that state's Dispose to the scheduler instead of disposing at once, so
			// returning into it here is still valid.
			obj.Restart();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ExecuteGm(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ExecuteGm");
			// The two stack values are the instance and the GM command string.
			ToLua.CheckArgsCount(L, 2);
			GameRoot obj = (GameRoot)ToLua.CheckObject<GameRoot>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.ExecuteGm(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LuaConsoleGm(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:LuaConsoleGm");
			ToLua.CheckArgsCount(L, 2);
			GameRoot obj = (GameRoot)ToLua.CheckObject<GameRoot>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// Nothing is pushed back. Any output from the Lua console function is appended to the
			// console text inside GameRoot.LuaConsoleGm.
			obj.LuaConsoleGm(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMainRoleLevel(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetMainRoleLevel");
			ToLua.CheckArgsCount(L, 1);
			GameRoot obj = (GameRoot)ToLua.CheckObject<GameRoot>(L, 1);
			// This is 0 when the game's Lua code defines no GetMainRoleLevel or returns nothing.
			int o = obj.GetMainRoleLevel();
			LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDebugTrackback(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetDebugTrackback");
			ToLua.CheckArgsCount(L, 1);
			GameRoot obj = (GameRoot)ToLua.CheckObject<GameRoot>(L, 1);
			// When Lua gives no trace, the value pushed is the current C# stack trace.
			string o = obj.GetDebugTrackback();
			LuaDLL.lua_pushstring(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAllResources(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetAllResources");
			ToLua.CheckArgsCount(L, 1);
			GameRoot obj = (GameRoot)ToLua.CheckObject<GameRoot>(L, 1);
			// GameRoot swaps in an empty array when Lua gives no table, so Lua always receives an
			// array here. The same holds for GetAllGameObject.
			int[] o = obj.GetAllResources();
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAllGameObject(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetAllGameObject");
			ToLua.CheckArgsCount(L, 1);
			GameRoot obj = (GameRoot)ToLua.CheckObject<GameRoot>(L, 1);
			int[] o = obj.GetAllGameObject();
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetResTraceBack(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetResTraceBack");
			ToLua.CheckArgsCount(L, 2);
			GameRoot obj = (GameRoot)ToLua.CheckObject<GameRoot>(L, 1);
			// luaL_checknumber yields a double, and the cast truncates it toward zero: 3.9 becomes
			// instance id 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string o = obj.GetResTraceBack(arg0);
			LuaDLL.lua_pushstring(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAssetBundleLeak(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetAssetBundleLeak");
			ToLua.CheckArgsCount(L, 1);
			GameRoot obj = (GameRoot)ToLua.CheckObject<GameRoot>(L, 1);
			// This array is null when the Lua function is missing or returns no table.
			string[] o = obj.GetAssetBundleLeak();
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddLuaWarning(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddLuaWarning");
			ToLua.CheckArgsCount(L, 2);
			// AddLuaWarning is static, so the message and level take stack indices 1 and 2 and no
			// instance is read.
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			// When no GameRoot instance exists, the warning is dropped without error.
			GameRoot.AddLuaWarning(arg0, arg1);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both values are cast to UnityEngine.Object so that Unity's == operator runs, under
			// which a destroyed object equals null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get GameRoot.Instance");
			// The static property is pushed without reading the stack. It is null before Awake
			// runs and after the live instance's OnDestroy.
			ToLua.Push(L, GameRoot.Instance);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LuaState(IntPtr L)
	{
		// o is declared outside the try so the handler can receive it. With a nil receiver, the
		// cast yields null and reading obj.LuaState throws, and the error then carries the
		// "attempt to index" message.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get GameRoot.LuaState");
			o = ToLua.ToObject(L, 1);
			GameRoot obj = (GameRoot)o;
			LuaInterface.LuaState ret = obj.LuaState;
			ToLua.PushObject(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LuaState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetQueryUrl(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get GameRoot.GetQueryUrl");
			// The property asks ChannelAgentPCMgr on every read, so each Lua access gets the
			// current URL.
			LuaDLL.lua_pushstring(L, GameRoot.GetQueryUrl);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LuaPath(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get GameRoot.LuaPath");
			// The path is rebuilt from RuntimeGUIMgr's data path plus "/Game/Lua" on each read.
			LuaDLL.lua_pushstring(L, GameRoot.LuaPath);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
