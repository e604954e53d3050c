/*
 * Lets scripts drive the runtime debug GUI: open it, show the login and resource recorder
 * windows, pass asset loads on, and read the login view's settings.
 */
using System;
using LuaInterface;

public class RuntimeGUIMgrWrap
{
	/// <summary>
	/// Binds each Lua-visible name to one of the static callbacks below, so a script can reach only
	/// the members listed here; __tostring lets tostring() describe an instance through ToLua's
	/// shared formatter.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The class is declared with Nirvana.Singleton<RuntimeGUIMgr> as its base type, so the Lua
		// class is tied to that base's binding.
		L.BeginClass(typeof(RuntimeGUIMgr), typeof(Nirvana.Singleton<RuntimeGUIMgr>));
		L.RegFunction("New", _CreateRuntimeGUIMgrWrap);
		L.RegFunction("IsGUIOpening", IsGUIOpening);
		L.RegFunction("Init", Init);
		L.RegFunction("OnGameStop", OnGameStop);
		L.RegFunction("OnApplicationQuit", OnApplicationQuit);
		L.RegFunction("ForceOpenGUI", ForceOpenGUI);
		L.RegFunction("GetDataPath", GetDataPath);
		L.RegFunction("IsUseLocalLuaFile", IsUseLocalLuaFile);
		L.RegFunction("IsDebugLuaAB", IsDebugLuaAB);
		L.RegFunction("GetCurUseSVNTime", GetCurUseSVNTime);
		L.RegFunction("GetNewSVNTime", GetNewSVNTime);
		L.RegFunction("GetGameSpeed", GetGameSpeed);
		L.RegFunction("TryOpenLuaProfiler", TryOpenLuaProfiler);
		L.RegFunction("ShowLoginWindow", ShowLoginWindow);
		L.RegFunction("SetLoadObjectCallback", SetLoadObjectCallback);
		L.RegFunction("OnLoadObject", OnLoadObject);
		L.RegFunction("ShowResourceRecorderWindow", ShowResourceRecorderWindow);
		L.RegFunction("GetDebugGUI", GetDebugGUI);
		L.RegFunction("GetGUIBlock", GetGUIBlock);
		L.RegFunction("DelAllCache", DelAllCache);
		L.RegFunction("OnGUI", OnGUI);
		L.RegFunction("Update", Update);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// isShowGMGui and isShowMemoryGui are registered as variables rather than functions:
		// reading or assigning the field in Lua runs the getter or setter pair below, and both
		// pairs work on static fields.
		L.RegVar("isShowGMGui", get_isShowGMGui, set_isShowGMGui);
		L.RegVar("isShowMemoryGui", get_isShowMemoryGui, set_isShowMemoryGui);
		L.EndClass();
	}

	/// <summary>
	/// Backs RuntimeGUIMgr.New in Lua by building a fresh instance with new, rather than fetching a
	/// singleton instance, and pushing it as the call's single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRuntimeGUIMgrWrap(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create RuntimeGUIMgr");
			// lua_gettop gives how many values the caller passed. New takes none, so
			// RuntimeGUIMgr.New() succeeds and RuntimeGUIMgr.New(1) falls to the error branch.
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				RuntimeGUIMgr obj = new RuntimeGUIMgr();
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message instead of returning a result
				// count.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RuntimeGUIMgr.New");
			}
		}
		catch (Exception e)
		{
			// An exception thrown while constructing RuntimeGUIMgr is converted to a Lua error by
			// toluaL_exception, whose return value the callback passes back to Lua.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance methods expect the RuntimeGUIMgr at stack index 1, so the count of 1 matches a
	/// colon call such as mgr:IsGUIOpening() with no further arguments; a dot call without the
	/// instance fails the count check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsGUIOpening(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsGUIOpening");
			ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects a value that is not a RuntimeGUIMgr, raising a Lua error before
			// any member runs.
			RuntimeGUIMgr obj = (RuntimeGUIMgr)ToLua.CheckObject(L, 1, typeof(RuntimeGUIMgr));
			bool o = obj.IsGUIOpening();
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			// The return value is the number of results left on the Lua stack, here one boolean.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Init");
			ToLua.CheckArgsCount(L, 1);
			RuntimeGUIMgr obj = (RuntimeGUIMgr)ToLua.CheckObject(L, 1, typeof(RuntimeGUIMgr));
			obj.Init();
			ToLuaProfile.AddProfileEndSample();
			// Returning 0 tells Lua that Init pushed nothing, so a script gets no value back.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Like Init, this is a plain forward that takes one stack value, the instance, and returns no
	/// results; OnApplicationQuit and ForceOpenGUI below follow the same shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnGameStop(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnGameStop");
			ToLua.CheckArgsCount(L, 1);
			RuntimeGUIMgr obj = (RuntimeGUIMgr)ToLua.CheckObject(L, 1, typeof(RuntimeGUIMgr));
			obj.OnGameStop();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Like the other forwards, this takes only the instance and returns nothing, and any exception
	/// from OnApplicationQuit becomes a Lua error through toluaL_exception.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnApplicationQuit(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnApplicationQuit");
			ToLua.CheckArgsCount(L, 1);
			RuntimeGUIMgr obj = (RuntimeGUIMgr)ToLua.CheckObject(L, 1, typeof(RuntimeGUIMgr));
			obj.OnApplicationQuit();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForceOpenGUI(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ForceOpenGUI");
			ToLua.CheckArgsCount(L, 1);
			RuntimeGUIMgr obj = (RuntimeGUIMgr)ToLua.CheckObject(L, 1, typeof(RuntimeGUIMgr));
			obj.ForceOpenGUI();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the string from GetDataPath as one Lua string; GetCurUseSVNTime and GetNewSVNTime
	/// below return their strings the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDataPath(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetDataPath");
			ToLua.CheckArgsCount(L, 1);
			RuntimeGUIMgr obj = (RuntimeGUIMgr)ToLua.CheckObject(L, 1, typeof(RuntimeGUIMgr));
			string o = obj.GetDataPath();
			LuaDLL.lua_pushstring(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// IsUseLocalLuaFile and IsDebugLuaAB each pass back one boolean from the instance, and nothing
	/// is read beyond the instance at index 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsUseLocalLuaFile(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsUseLocalLuaFile");
			ToLua.CheckArgsCount(L, 1);
			RuntimeGUIMgr obj = (RuntimeGUIMgr)ToLua.CheckObject(L, 1, typeof(RuntimeGUIMgr));
			bool o = obj.IsUseLocalLuaFile();
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsDebugLuaAB(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsDebugLuaAB");
			ToLua.CheckArgsCount(L, 1);
			RuntimeGUIMgr obj = (RuntimeGUIMgr)ToLua.CheckObject(L, 1, typeof(RuntimeGUIMgr));
			bool o = obj.IsDebugLuaAB();
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurUseSVNTime(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetCurUseSVNTime");
			ToLua.CheckArgsCount(L, 1);
			RuntimeGUIMgr obj = (RuntimeGUIMgr)ToLua.CheckObject(L, 1, typeof(RuntimeGUIMgr));
			string o = obj.GetCurUseSVNTime();
			LuaDLL.lua_pushstring(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNewSVNTime(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetNewSVNTime");
			ToLua.CheckArgsCount(L, 1);
			RuntimeGUIMgr obj = (RuntimeGUIMgr)ToLua.CheckObject(L, 1, typeof(RuntimeGUIMgr));
			string o = obj.GetNewSVNTime();
			LuaDLL.lua_pushstring(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetGameSpeed's int is pushed as the one result, and a script receives it as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGameSpeed(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetGameSpeed");
			ToLua.CheckArgsCount(L, 1);
			RuntimeGUIMgr obj = (RuntimeGUIMgr)ToLua.CheckObject(L, 1, typeof(RuntimeGUIMgr));
			int o = obj.GetGameSpeed();
			LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TryOpenLuaProfiler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:TryOpenLuaProfiler");
			ToLua.CheckArgsCount(L, 1);
			RuntimeGUIMgr obj = (RuntimeGUIMgr)ToLua.CheckObject(L, 1, typeof(RuntimeGUIMgr));
			obj.TryOpenLuaProfiler();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowLoginWindow(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ShowLoginWindow");
			ToLua.CheckArgsCount(L, 2);
			RuntimeGUIMgr obj = (RuntimeGUIMgr)ToLua.CheckObject(L, 1, typeof(RuntimeGUIMgr));
			// CheckDelegate converts the Lua value at index 2 into a UnityAction, so
			// ShowLoginWindow receives a C# delegate that calls back into the script function.
			UnityEngine.Events.UnityAction arg0 = (UnityEngine.Events.UnityAction)ToLua.CheckDelegate<UnityEngine.Events.UnityAction>(L, 2);
			obj.ShowLoginWindow(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLoadObjectCallback(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetLoadObjectCallback");
			ToLua.CheckArgsCount(L, 2);
			RuntimeGUIMgr obj = (RuntimeGUIMgr)ToLua.CheckObject(L, 1, typeof(RuntimeGUIMgr));
			// The delegate type takes two strings and a UnityEngine.Object, the same three
			// argument types that the OnLoadObject binding below reads from Lua.
			UnityEngine.Events.UnityAction<string,string,UnityEngine.Object> arg0 = (UnityEngine.Events.UnityAction<string,string,UnityEngine.Object>)ToLua.CheckDelegate<UnityEngine.Events.UnityAction<string,string,UnityEngine.Object>>(L, 2);
			obj.SetLoadObjectCallback(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnLoadObject(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnLoadObject");
			// Expects four stack values: the instance, two strings at indices 2 and 3, and the
			// UnityEngine.Object at index 4. A wrong count or type raises a Lua error before the
			// call.
			ToLua.CheckArgsCount(L, 4);
			RuntimeGUIMgr obj = (RuntimeGUIMgr)ToLua.CheckObject(L, 1, typeof(RuntimeGUIMgr));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			UnityEngine.Object arg2 = (UnityEngine.Object)ToLua.CheckObject(L, 4, typeof(UnityEngine.Object));
			obj.OnLoadObject(arg0, arg1, arg2);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance and returns nothing, like DelAllCache further below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowResourceRecorderWindow(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ShowResourceRecorderWindow");
			ToLua.CheckArgsCount(L, 1);
			RuntimeGUIMgr obj = (RuntimeGUIMgr)ToLua.CheckObject(L, 1, typeof(RuntimeGUIMgr));
			obj.ShowResourceRecorderWindow();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDebugGUI(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetDebugGUI");
			ToLua.CheckArgsCount(L, 1);
			RuntimeGUIMgr obj = (RuntimeGUIMgr)ToLua.CheckObject(L, 1, typeof(RuntimeGUIMgr));
			DebugRuntimeGUI o = obj.GetDebugGUI();
			// GetDebugGUI's result is pushed with PushObject as the single result; GetGUIBlock
			// below does the same for its RuntimeGUIBlock.
			ToLua.PushObject(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGUIBlock(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetGUIBlock");
			ToLua.CheckArgsCount(L, 1);
			RuntimeGUIMgr obj = (RuntimeGUIMgr)ToLua.CheckObject(L, 1, typeof(RuntimeGUIMgr));
			RuntimeGUIBlock o = obj.GetGUIBlock();
			ToLua.PushObject(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DelAllCache(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DelAllCache");
			ToLua.CheckArgsCount(L, 1);
			RuntimeGUIMgr obj = (RuntimeGUIMgr)ToLua.CheckObject(L, 1, typeof(RuntimeGUIMgr));
			obj.DelAllCache();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OnGUI and Update are exposed as ordinary functions, so a script can drive RuntimeGUIMgr's
	/// OnGUI and Update itself; each takes the instance alone and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnGUI(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnGUI");
			ToLua.CheckArgsCount(L, 1);
			RuntimeGUIMgr obj = (RuntimeGUIMgr)ToLua.CheckObject(L, 1, typeof(RuntimeGUIMgr));
			obj.OnGUI();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Update");
			ToLua.CheckArgsCount(L, 1);
			RuntimeGUIMgr obj = (RuntimeGUIMgr)ToLua.CheckObject(L, 1, typeof(RuntimeGUIMgr));
			obj.Update();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getters for the static flags skip the instance check: whatever value Lua passes at index 1
	/// is ignored, and the static field is read directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isShowGMGui(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get RuntimeGUIMgr.isShowGMGui");
			bool ret = RuntimeGUIMgr.isShowGMGui;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isShowGMGui(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set RuntimeGUIMgr.isShowGMGui");
			// In a setter the assigned value sits at stack index 2, after the table or instance at
			// index 1, and luaL_checkboolean requires it to be a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			RuntimeGUIMgr.isShowGMGui = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Follows the same pattern as isShowGMGui: one static boolean is read without an instance
	/// check and returned as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isShowMemoryGui(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get RuntimeGUIMgr.isShowMemoryGui");
			bool ret = RuntimeGUIMgr.isShowMemoryGui;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isShowMemoryGui(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set RuntimeGUIMgr.isShowMemoryGui");
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Assigning isShowMemoryGui from Lua changes the static field for every RuntimeGUIMgr,
			// since no instance is involved.
			RuntimeGUIMgr.isShowMemoryGui = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
