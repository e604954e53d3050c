/// <summary>
/// Exposes one image-loading component type to the Lua script layer, letting scripts compare two
/// instances, turn one into a string, and read or write its address and three switches, each under
/// a lowercase and a capitalized name. Register must run on a Lua state first: it records the class
/// with MonoBehaviour as its base and binds each name to a static callback. Lua calls those
/// callbacks with the component as argument 1 and, for setters, the new value as argument 2. Each
/// callback returns how many results it left on the Lua stack. Any exception is turned into a Lua
/// error.
/// </summary>
public class Nirvana_LoadRawImageURLWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The class block is opened with MonoBehaviour as the base, so scripts can also use the
		// members bound for that base type on these objects; every RegFunction and RegVar call
		// must come before EndClass.
		L.BeginClass(typeof(Nirvana.LoadRawImageURL), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so the name can be read and assigned from Lua;
		// both spellings are bound, and each pair reads and writes the C# member of exactly that
		// name.
		L.RegVar("url", get_url, set_url);
		L.RegVar("autoFitNativeSize", get_autoFitNativeSize, set_autoFitNativeSize);
		L.RegVar("autoUpdateAspectRatio", get_autoUpdateAspectRatio, set_autoUpdateAspectRatio);
		L.RegVar("autoDisable", get_autoDisable, set_autoDisable);
		L.RegVar("AutoFitNativeSize", get_AutoFitNativeSize, set_AutoFitNativeSize);
		L.RegVar("AutoUpdateAspectRatio", get_AutoUpdateAspectRatio, set_AutoUpdateAspectRatio);
		L.RegVar("AutoDisable", get_AutoDisable, set_AutoDisable);
		L.RegVar("URL", get_URL, set_URL);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		// Both operands are cast to UnityEngine.Object, so Unity's own == operator decides the
		// result, comparing by engine identity rather than by Lua reference.
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			// Exactly two arguments are required, which is how Lua passes the operands of an __eq
			// comparison.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			// One boolean was pushed, so one result is reported to Lua.
			return 1;
		}
		catch (System.Exception e)
		{
			// toluaL_exception turns the caught C# exception into a Lua error and returns its
			// result as this callback's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_url(System.IntPtr L)
	{
		// o is declared outside the try so the catch block can pass whatever was read from
		// argument 1 to toluaL_exception, which builds the nil-indexing message from it.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.LoadRawImageURL.url");
			// Argument 1 is the object the script indexed; if it is not this component type, the
			// cast on the next line throws and the catch reports an error.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.LoadRawImageURL obj = (Nirvana.LoadRawImageURL)o;
			string ret = obj.url;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			// Getters always report exactly one result, the value just pushed.
			return 1;
		}
		catch (System.Exception e)
		{
			// The same message text and the value of o go to the error helper whether the failure
			// was a nil receiver, a wrong type or a throwing member.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index url on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_autoFitNativeSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.LoadRawImageURL.autoFitNativeSize");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.LoadRawImageURL obj = (Nirvana.LoadRawImageURL)o;
			bool ret = obj.autoFitNativeSize;
			// The C# bool is pushed as a Lua boolean, so scripts get true or false rather than a
			// number.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index autoFitNativeSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_autoUpdateAspectRatio(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.LoadRawImageURL.autoUpdateAspectRatio");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.LoadRawImageURL obj = (Nirvana.LoadRawImageURL)o;
			bool ret = obj.autoUpdateAspectRatio;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index autoUpdateAspectRatio on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_autoDisable(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.LoadRawImageURL.autoDisable");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.LoadRawImageURL obj = (Nirvana.LoadRawImageURL)o;
			bool ret = obj.autoDisable;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index autoDisable on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AutoFitNativeSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.LoadRawImageURL.AutoFitNativeSize");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.LoadRawImageURL obj = (Nirvana.LoadRawImageURL)o;
			// The capitalized AutoFitNativeSize is read from its own C# member, separate from the
			// lowercase autoFitNativeSize bound above.
			bool ret = obj.AutoFitNativeSize;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoFitNativeSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AutoUpdateAspectRatio(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.LoadRawImageURL.AutoUpdateAspectRatio");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.LoadRawImageURL obj = (Nirvana.LoadRawImageURL)o;
			bool ret = obj.AutoUpdateAspectRatio;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoUpdateAspectRatio on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AutoDisable(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.LoadRawImageURL.AutoDisable");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.LoadRawImageURL obj = (Nirvana.LoadRawImageURL)o;
			bool ret = obj.AutoDisable;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoDisable on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_URL(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.LoadRawImageURL.URL");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.LoadRawImageURL obj = (Nirvana.LoadRawImageURL)o;
			// URL is read from its own member here, while get_url reads url; Lua scripts reach
			// each through the name they index.
			string ret = obj.URL;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index URL on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_url(System.IntPtr L)
	{
		// As in the getters, o stays outside the try so the error helper can see the receiver even
		// when reading argument 2 fails.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.LoadRawImageURL url");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.LoadRawImageURL obj = (Nirvana.LoadRawImageURL)o;
			// CheckString requires argument 2 to be a string value; anything else is rejected
			// before the component is changed.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.url = arg0;
			ToLuaProfile.AddProfileEndSample();
			// Setters push nothing, so zero results are reported to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index url on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_autoFitNativeSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.LoadRawImageURL autoFitNativeSize");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.LoadRawImageURL obj = (Nirvana.LoadRawImageURL)o;
			// luaL_checkboolean requires argument 2 to be a Lua boolean, so a number such as 1 is
			// rejected and not treated as true.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// The assignment goes through the C# member, so any logic that member has runs here as
			// well.
			obj.autoFitNativeSize = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index autoFitNativeSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_autoUpdateAspectRatio(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.LoadRawImageURL autoUpdateAspectRatio");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.LoadRawImageURL obj = (Nirvana.LoadRawImageURL)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.autoUpdateAspectRatio = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index autoUpdateAspectRatio on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_autoDisable(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.LoadRawImageURL autoDisable");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.LoadRawImageURL obj = (Nirvana.LoadRawImageURL)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.autoDisable = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index autoDisable on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AutoFitNativeSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.LoadRawImageURL AutoFitNativeSize");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.LoadRawImageURL obj = (Nirvana.LoadRawImageURL)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// The capitalized setter writes AutoFitNativeSize, not the lowercase member set by
			// set_autoFitNativeSize.
			obj.AutoFitNativeSize = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoFitNativeSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AutoUpdateAspectRatio(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.LoadRawImageURL AutoUpdateAspectRatio");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.LoadRawImageURL obj = (Nirvana.LoadRawImageURL)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.AutoUpdateAspectRatio = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoUpdateAspectRatio on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AutoDisable(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.LoadRawImageURL AutoDisable");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.LoadRawImageURL obj = (Nirvana.LoadRawImageURL)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.AutoDisable = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoDisable on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_URL(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.LoadRawImageURL URL");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.LoadRawImageURL obj = (Nirvana.LoadRawImageURL)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Like set_url, the string is checked before assignment, but this one writes the
			// capitalized URL member.
			obj.URL = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index URL on a nil value");
		}
	}
}
