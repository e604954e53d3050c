/*
 * Gives scripts a static StreamingAssets library that has no instances. Each function checks its
 * argument count, reads a path string, calls the matching Nirvana.StreamingAssets method and
 * pushes one result. Text results become Lua strings, the existence check becomes a boolean, and
 * raw bytes become a C# array object.
 */
using System;
using LuaInterface;

public class Nirvana_StreamingAssetsWrap {
	public static void Register(LuaState L) {
		L.BeginStaticLibs("StreamingAssets");
		L.RegFunction("ReadAllText", ReadAllText);
		L.RegFunction("Existed", Existed);
		L.RegFunction("EncryptReadAllText", EncryptReadAllText);
		L.RegFunction("ReadAllByte", ReadAllByte);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadAllText(IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:ReadAllText");
			// Exactly one argument is required, so a colon call such as
			// StreamingAssets:ReadAllText(path) passes the library table as a second argument and
			// fails.
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.String o = Nirvana.StreamingAssets.ReadAllText(arg0);
			LuaDLL.lua_pushstring(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Existed(IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:Existed");
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.Boolean o = Nirvana.StreamingAssets.Existed(arg0);
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EncryptReadAllText(IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:EncryptReadAllText");
			ToLua.CheckArgsCount(L, 2);
			System.String arg0 = ToLua.CheckString(L, 1);
			// Exactly two arguments are required: the second is converted to a byte array and
			// passed along with the path.
			System.Byte[] arg1 = ToLua.CheckByteBuffer(L, 2);
			System.String o = Nirvana.StreamingAssets.EncryptReadAllText(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadAllByte(IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:ReadAllByte");
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.Byte[] o = Nirvana.StreamingAssets.ReadAllByte(arg0);
			// Casting to Array selects the array overload of Push, so scripts receive a C# byte
			// array object rather than a Lua string.
			ToLua.Push(L, (Array)o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
