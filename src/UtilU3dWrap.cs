/*
 * Exposes the UtilU3d helpers to Lua as a static library table named UtilU3d, using tolua's
 * C-function calling convention. Register must run against a LuaState to install the entries.
 * After that, each Lua call lands in one private callback, which reads and checks its arguments
 * from the Lua stack, forwards them to UtilU3d, pushes any result and returns how many values it
 * pushed. Several callbacks pick an overload by the number of arguments on the stack and fill
 * omitted trailing parameters with fixed defaults. Every callback catches a thrown .NET exception
 * and turns it into a Lua error.
 */
using System;
using LuaInterface;
using Object = UnityEngine.Object;

public class UtilU3dWrap
{
	/// <summary>
	/// Installs each callback under its Lua-side name between BeginStaticLibs and EndStaticLibs. A
	/// callback defined below but not listed here cannot be reached from Lua, because scripts see
	/// only the registered names.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("UtilU3d");
		L.RegFunction("CacheData", (LuaCSFunction) CacheData);
		L.RegFunction("DelCacheData", (LuaCSFunction) DelCacheData);
		L.RegFunction("GetCacheData", (LuaCSFunction) GetCacheData);
		L.RegFunction("SetFilterLogType", (LuaCSFunction)SetFilterLogType);
		L.RegFunction("RequestGet", (LuaCSFunction)RequestGet);
		L.RegFunction("RequestPost", (LuaCSFunction)RequestPost);
		L.RegFunction("Download", (LuaCSFunction)Download);
		L.RegFunction("Upload", (LuaCSFunction)Upload);
		L.RegFunction("WatchFunRunTime", (LuaCSFunction) WatchFunRunTime);
		L.RegFunction("AudioPlayerIsPlaying", (LuaCSFunction)AudioPlayerIsPlaying);
		L.RegFunction("StopAudioPlayer", (LuaCSFunction)StopAudioPlayer);
		L.RegFunction("Screenshot", (LuaCSFunction)Screenshot);
		L.RegFunction("ScreenshotByJpg", (LuaCSFunction)ScreenshotByJpg);
		L.RegFunction("ScreenshotByPng", (LuaCSFunction)ScreenshotByPng);
		L.RegFunction("SaveScreenshot", (LuaCSFunction)SaveScreenshot);
		L.RegFunction("DeleteFile", (LuaCSFunction)DeleteFile);
		L.RegFunction("ForceReSetCamera", (LuaCSFunction)ForceReSetCamera);
		L.RegFunction("IsFileInfoLimit", (LuaCSFunction)IsFileInfoLimit);
		L.RegFunction("GetFileInfoLength", (LuaCSFunction)GetFileInfoLength);
		L.RegFunction("GetGameObjectFullPath", (LuaCSFunction)GetGameObjectFullPath);
		L.RegFunction("CopyToClipboard", (LuaCSFunction)CopyToClipboard);
		L.RegFunction("SetRendererLayer", (LuaCSFunction)SetRendererLayer);
		L.RegFunction("SetLayer", (LuaCSFunction)SetLayer);
		L.EndStaticLibs();
	}
	
	/// <summary>
	/// The attribute marks the static method as a callback that native Lua code may invoke, which
	/// ahead-of-time compiled platforms need for reverse P/Invoke. Every callback in this class
	/// carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CacheData(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:CacheData");
			// Requires exactly two Lua arguments: a string key and a value. ToVarObject converts
			// whatever Lua value is at index 2, so the value's type is not constrained here.
			ToLua.CheckArgsCount(L, 2);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.Object arg1 = ToLua.ToVarObject(L, 2);
			UtilU3d.CacheData(arg0, arg1);
			ToLuaProfile.AddProfileEndSample();
			// Returning zero tells Lua that no values were pushed, so the script call yields
			// nothing.
			return 0;
		}
		catch (Exception e)
		{
			// Converts the exception into a Lua error and returns its result. A failed argument
			// check or a throw inside UtilU3d therefore surfaces as a script error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DelCacheData(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DelCacheData");
			// Takes the same key-and-value pair as CacheData, so removal receives both arguments,
			// not only the key.
			ToLua.CheckArgsCount(L, 2);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.Object arg1 = ToLua.ToVarObject(L, 2);
			UtilU3d.DelCacheData(arg0, arg1);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCacheData(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetCacheData");
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.Object o = UtilU3d.GetCacheData(arg0);
			// ToLua.Push converts the cached object according to its runtime type. Returning 1
			// gives Lua exactly one result.
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFilterLogType(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetFilterLogType");
			ToLua.CheckArgsCount(L, 1);
			// The log type is checked against UnityEngine.LogType before the cast unboxes it into
			// the enum.
			UnityEngine.LogType arg0 = (UnityEngine.LogType)ToLua.CheckObject(L, 1, typeof(UnityEngine.LogType));
			UtilU3d.SetFilterLogType(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RequestGet(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override RequestGet");
			// The stack size picks the overload. One argument calls RequestGet with no callback,
			// two arguments pass a Lua function as an Action<bool, string>, and any other count is
			// rejected.
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				UtilU3d.RequestGet(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Action<System.Boolean,System.String> arg1 = (System.Action<System.Boolean,System.String>)ToLua.CheckDelegate<System.Action<System.Boolean,System.String>>(L, 2);
				UtilU3d.RequestGet(arg0, arg1);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else
			{
				// Raises a Lua error naming the method when the argument count matches no
				// overload.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UtilU3d.RequestGet");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RequestPost(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override RequestPost");
			// Two string arguments call the overload without a callback. A third argument is
			// checked as a Lua function and passed as Action<bool, string>, so RequestPost(a, b,
			// fn) has count 3 and takes the second branch.
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				UtilU3d.RequestPost(arg0, arg1);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 3)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.Action<System.Boolean,System.String> arg2 = (System.Action<System.Boolean,System.String>)ToLua.CheckDelegate<System.Action<System.Boolean,System.String>>(L, 3);
				UtilU3d.RequestPost(arg0, arg1, arg2);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UtilU3d.RequestPost");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Download(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Download");
			// Download has no optional form: exactly two strings and a callback are required.
			ToLua.CheckArgsCount(L, 3);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.String arg1 = ToLua.CheckString(L, 2);
			System.Action<System.Boolean,System.String> arg2 = (System.Action<System.Boolean,System.String>)ToLua.CheckDelegate<System.Action<System.Boolean,System.String>>(L, 3);
			UtilU3d.Download(arg0, arg1, arg2);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Upload(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Upload");
			ToLua.CheckArgsCount(L, 3);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.String arg1 = ToLua.CheckString(L, 2);
			System.Action<System.Boolean, System.String> arg2 = (System.Action<System.Boolean, System.String>)ToLua.CheckDelegate<System.Action<System.Boolean, System.String>>(L, 3);
			// Upload returns a bool directly, and it is pushed as the single Lua result, apart
			// from anything reported through the callback.
			bool arg3 = UtilU3d.Upload(arg0, arg1, arg2);
			LuaDLL.lua_pushboolean(L, arg3);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WatchFunRunTime(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override WatchFunRunTime");
			// The argument count decides the defaults. With only a function, the float is 0f and
			// the string is empty; with two arguments, only the string defaults. For example,
			// WatchFunRunTime(fn, 5) becomes WatchFunRunTime(fn, 5f, string.Empty).
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 1);
				float o = UtilU3d.WatchFunRunTime(arg0,0f, string.Empty);
				// The float result is pushed as a Lua number, so each accepted argument count
				// returns one value.
				LuaDLL.lua_pushnumber(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2)
			{
				System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 1);
				// luaL_checknumber yields a double, and the cast to float narrows it; for example,
				// 0.1 becomes the nearest single-precision value.
				System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float o = UtilU3d.WatchFunRunTime(arg0, arg1, string.Empty);
				LuaDLL.lua_pushnumber(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 3)
			{
				System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 1);
				System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				float o = UtilU3d.WatchFunRunTime(arg0, arg1, arg2);
				LuaDLL.lua_pushnumber(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UtilU3d.WatchFunRunTime");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AudioPlayerIsPlaying(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AudioPlayerIsPlaying");
			ToLua.CheckArgsCount(L, 1);
			// Checks that the first argument wraps an object implementing Nirvana.IAudioPlayer
			// before forwarding it.
			Nirvana.IAudioPlayer arg0 = (Nirvana.IAudioPlayer)ToLua.CheckObject<Nirvana.IAudioPlayer>(L, 1);
			bool o = UtilU3d.AudioPlayerIsPlaying(arg0);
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
	private static int StopAudioPlayer(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:StopAudioPlayer");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.IAudioPlayer arg0 = (Nirvana.IAudioPlayer)ToLua.CheckObject<Nirvana.IAudioPlayer>(L, 1);
			UtilU3d.StopAudioPlayer(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Screenshot(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override Screenshot");
			// Two arguments call the string-and-callback overload with a fixed third argument of
			// 1. Three arguments are ambiguous by count alone, so TypeChecker inspects the types
			// from index 1 to choose. Screenshot("x", fn, 2) matches string, callback, int, while
			// Screenshot(fn, 2, true) matches callback, int, bool.
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Action<System.Boolean,System.String> arg1 = (System.Action<System.Boolean,System.String>)ToLua.CheckDelegate<System.Action<System.Boolean,System.String>>(L, 2);
				UtilU3d.Screenshot(arg0, arg1, 1);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.String, System.Action<System.Boolean, System.String>, System.Int32>(L, 1))
			{
				// ToString is used here instead of CheckString because CheckTypes has already
				// confirmed the type of each of the three arguments.
				System.String arg0 = ToLua.ToString(L, 1);
				System.Action<System.Boolean,System.String> arg1 = ToLua.CheckDelegate<System.Action<System.Boolean,System.String>>(L, 2);
				// The int cast truncates the double from lua_tonumber toward zero, so 2.7 becomes
				// 2.
				System.Int32 arg2 = (int)LuaDLL.lua_tonumber(L, 3);
				UtilU3d.Screenshot(arg0, arg1, arg2);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.Action<UnityEngine.Texture2D>, System.Int32, System.Boolean>(L, 1))
			{
				System.Action<UnityEngine.Texture2D> arg0 = ToLua.CheckDelegate<System.Action<UnityEngine.Texture2D>>(L, 1);
				// This is the same truncating conversion as in the other three-argument branch,
				// applied here at index 2.
				System.Int32 arg1 = (int)LuaDLL.lua_tonumber(L, 2);
				System.Boolean arg2 = LuaDLL.lua_toboolean(L, 3);
				UtilU3d.Screenshot(arg0, arg1, arg2);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UtilU3d.Screenshot");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ScreenshotByJpg(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ScreenshotByJpg");
			ToLua.CheckArgsCount(L, 1);
			// Exactly one Lua function is required, and it is wrapped as an Action<Texture2D>.
			System.Action<UnityEngine.Texture2D> arg0 = (System.Action<UnityEngine.Texture2D>)ToLua.CheckDelegate<System.Action<UnityEngine.Texture2D>>(L, 1);
			UtilU3d.ScreenshotByJpg(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ScreenshotByPng(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ScreenshotByPng");
			ToLua.CheckArgsCount(L, 1);
			System.Action<UnityEngine.Texture2D> arg0 = (System.Action<UnityEngine.Texture2D>)ToLua.CheckDelegate<System.Action<UnityEngine.Texture2D>>(L, 1);
			UtilU3d.ScreenshotByPng(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SaveScreenshot(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override SaveScreenshot");
			// Counts 2, 3 and 4 all map onto one four-parameter call. A missing third texture
			// becomes null and a missing flag becomes false, so SaveScreenshot(tex, s) runs as
			// SaveScreenshot(tex, s, null, false).
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
				System.String arg1 = ToLua.CheckString(L, 2);
				bool o = UtilU3d.SaveScreenshot(arg0, arg1, null, false);
				// The bool result is pushed as the only Lua return value.
				LuaDLL.lua_pushboolean(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 3)
			{
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
				System.String arg1 = ToLua.CheckString(L, 2);
				UnityEngine.Texture2D arg2 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 3, typeof(UnityEngine.Texture2D));
				bool o = UtilU3d.SaveScreenshot(arg0, arg1, arg2, false);
				LuaDLL.lua_pushboolean(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 4)
			{
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
				System.String arg1 = ToLua.CheckString(L, 2);
				UnityEngine.Texture2D arg2 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 3, typeof(UnityEngine.Texture2D));
				// The flag is read only when all four arguments are supplied.
				System.Boolean arg3 = LuaDLL.luaL_checkboolean(L, 4);
				bool o = UtilU3d.SaveScreenshot(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UtilU3d.SaveScreenshot");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DeleteFile(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DeleteFile");
			ToLua.CheckArgsCount(L, 1);
			// The string argument is forwarded unchanged to UtilU3d.DeleteFile.
			System.String arg0 = ToLua.CheckString(L, 1);
			UtilU3d.DeleteFile(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ForceReSetCamera(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ForceReSetCamera");
			// Passing 0 to CheckArgsCount means the function accepts no arguments.
			ToLua.CheckArgsCount(L, 0);
			UtilU3d.ForceReSetCamera();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsFileInfoLimit(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsFileInfoLimit");
			ToLua.CheckArgsCount(L, 2);
			System.String arg0 = ToLua.CheckString(L, 1);
			// The limit is cast from a Lua number to int, truncating any fraction, so 10.9 becomes
			// 10. The int result is pushed with lua_pushinteger.
			int arg1 = (int)LuaDLL.luaL_checknumber(L,2);
			int o = UtilU3d.IsFileInfoLimit(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFileInfoLength(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetFileInfoLength");
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			// The int result from UtilU3d.GetFileInfoLength is pushed as one Lua integer.
			int o = UtilU3d.GetFileInfoLength(arg0);
			LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGameObjectFullPath(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetGameObjectFullPath");
			ToLua.CheckArgsCount(L, 1);
			// The argument must be a GameObject, which is checked before the cast.
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			string s = UtilU3d.GetGameObjectFullPath(go);
			// The path string built by UtilU3d is pushed as the single Lua result.
			LuaDLL.lua_pushstring(L, s);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyToClipboard(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:CopyToClipboard");
			ToLua.CheckArgsCount(L, 1);
			string s = ToLua.CheckString(L, 1);
			UtilU3d.CopyToClipboard(s);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRendererLayer(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetRendererLayer");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			// The layer number is truncated to int before forwarding, just as in SetLayer below.
			int layer = (int)LuaDLL.luaL_checknumber(L, 2);
			UtilU3d.SetRendererLayer(go,layer);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLayer(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetLayer");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			// Takes the same GameObject and truncated int layer as SetRendererLayer, but forwards
			// them to UtilU3d.SetLayer instead.
			int layer = (int)LuaDLL.luaL_checknumber(L, 2);
			UtilU3d.SetLayer(go, layer);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

}
