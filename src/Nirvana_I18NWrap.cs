/*
 * Publishes the localization service to Lua as a static library named I18N. It covers plain,
 * plural, context-qualified and context-qualified plural text lookups, catalog loading from a byte
 * buffer, language-change subscription, and the Catalog and Language properties. Each lookup
 * callback serves two overloads and picks one by how many arguments are on the Lua stack. An exact
 * count calls the bare lookup, while extra trailing arguments are gathered into an object array
 * for the formatting overload. ListenLanguageChanged and UnlistenLanguageChanged work as a pair
 * through the node handle the first one returns.
 */
using System;
using LuaInterface;

public class Nirvana_I18NWrap
{
	public static void Register(LuaState L)
	{
		// The library table takes no instance, so scripts call these functions as
		// I18N.GetString(...) with no self argument.
		L.BeginStaticLibs("I18N");
		L.RegFunction("ListenLanguageChanged", new LuaCSFunction(Nirvana_I18NWrap.ListenLanguageChanged));
		L.RegFunction("UnlistenLanguageChanged", new LuaCSFunction(Nirvana_I18NWrap.UnlistenLanguageChanged));
		L.RegFunction("LoadMO", new LuaCSFunction(Nirvana_I18NWrap.LoadMO));
		L.RegFunction("GetString", new LuaCSFunction(Nirvana_I18NWrap.GetString));
		L.RegFunction("GetPluralString", new LuaCSFunction(Nirvana_I18NWrap.GetPluralString));
		L.RegFunction("GetParticularString", new LuaCSFunction(Nirvana_I18NWrap.GetParticularString));
		L.RegFunction("GetParticularPluralString", new LuaCSFunction(Nirvana_I18NWrap.GetParticularPluralString));
		// Both properties have setters, so scripts can replace the active catalog and the language
		// by assignment.
		L.RegVar("Catalog", new LuaCSFunction(Nirvana_I18NWrap.get_Catalog), new LuaCSFunction(Nirvana_I18NWrap.set_Catalog));
		L.RegVar("Language", new LuaCSFunction(Nirvana_I18NWrap.get_Language), new LuaCSFunction(Nirvana_I18NWrap.set_Language));
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ListenLanguageChanged(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ListenLanguageChanged");
			ToLua.CheckArgsCount(L, 1);
			// The Lua argument is converted into an Action that invokes the script function when
			// the language changes.
			Action listener = (Action)ToLua.CheckDelegate<Action>(L, 1);
			System.Collections.Generic.LinkedListNode<Action> linkedListNode = Nirvana.I18N.ListenLanguageChanged(listener);
			// The returned LinkedListNode is handed back to Lua as a handle. The script must keep
			// it, because passing that same node to UnlistenLanguageChanged removes the listener.
			ToLua.PushSealed<System.Collections.Generic.LinkedListNode<Action>>(L, linkedListNode);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnlistenLanguageChanged(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UnlistenLanguageChanged");
			ToLua.CheckArgsCount(L, 1);
			// Only a LinkedListNode<Action> is accepted, which matches the handle that
			// ListenLanguageChanged returned.
			System.Collections.Generic.LinkedListNode<Action> node = (System.Collections.Generic.LinkedListNode<Action>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.LinkedListNode<Action>));
			Nirvana.I18N.UnlistenLanguageChanged(node);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadMO(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:LoadMO");
			ToLua.CheckArgsCount(L, 1);
			// The single argument is read as a byte buffer, so the catalog is supplied as binary
			// data rather than as a path.
			byte[] array = ToLua.CheckByteBuffer(L, 1);
			Nirvana.I18N.LoadMO(array);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetString(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override GetString");
			// The argument count from lua_gettop selects the overload.
			int num = LuaDLL.lua_gettop(L);
			// Exactly one string argument calls the plain lookup and pushes its result.
			if (num == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string msgid = ToLua.ToString(L, 1);
				string @string = Nirvana.I18N.GetString(msgid);
				LuaDLL.lua_pushstring(L, @string);
				ToLuaProfile.AddProfileEndSample();
				result = 1;
			}
			else if (TypeChecker.CheckTypes<string>(L, 1) && TypeChecker.CheckParamsType<object>(L, 2, num - 1))
			{
				// With any other count and a string first, arguments 2 to num are gathered into
				// args. For example, GetString(fmt, 3, "x") gives num 3, so args is {3, "x"}.
				string msgid2 = ToLua.ToString(L, 1);
				object[] args = ToLua.ToParamsObject(L, 2, num - 1);
				string str = Nirvana.I18N.GetString(msgid2, args);
				LuaDLL.lua_pushstring(L, str);
				ToLuaProfile.AddProfileEndSample();
				result = 1;
			}
			else
			{
				// A missing or non-string msgid, such as a call with no arguments, matches neither
				// branch and raises a Lua error naming the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Nirvana.I18N.GetString");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPluralString(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override GetPluralString");
			int num = LuaDLL.lua_gettop(L);
			if (num == 3 && TypeChecker.CheckTypes<string, string, long>(L, 1))
			{
				string msgid = ToLua.ToString(L, 1);
				string msgidPlural = ToLua.ToString(L, 2);
				// The count must pass the long type check and is read as a 64-bit integer.
				long count = LuaDLL.tolua_toint64(L, 3);
				string pluralString = Nirvana.I18N.GetPluralString(msgid, msgidPlural, count);
				LuaDLL.lua_pushstring(L, pluralString);
				ToLuaProfile.AddProfileEndSample();
				result = 1;
			}
			else if (TypeChecker.CheckTypes<string, string, long>(L, 1) && TypeChecker.CheckParamsType<object>(L, 4, num - 3))
			{
				string msgid2 = ToLua.ToString(L, 1);
				string msgidPlural2 = ToLua.ToString(L, 2);
				long count2 = LuaDLL.tolua_toint64(L, 3);
				// Extra arguments start after the three fixed ones. GetPluralString(a, b, 5, "x")
				// gives num 4, so one value, "x", is read from index 4.
				object[] args = ToLua.ToParamsObject(L, 4, num - 3);
				string str = Nirvana.I18N.GetPluralString(msgid2, msgidPlural2, count2, args);
				LuaDLL.lua_pushstring(L, str);
				ToLuaProfile.AddProfileEndSample();
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Nirvana.I18N.GetPluralString");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetParticularString(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override GetParticularString");
			int num = LuaDLL.lua_gettop(L);
			// The order is context first, then msgid; exactly two strings take the plain branch.
			if (num == 2 && TypeChecker.CheckTypes<string, string>(L, 1))
			{
				string msgctxt = ToLua.ToString(L, 1);
				string msgid = ToLua.ToString(L, 2);
				string particularString = Nirvana.I18N.GetParticularString(msgctxt, msgid);
				LuaDLL.lua_pushstring(L, particularString);
				ToLuaProfile.AddProfileEndSample();
				result = 1;
			}
			else if (TypeChecker.CheckTypes<string, string>(L, 1) && TypeChecker.CheckParamsType<object>(L, 3, num - 2))
			{
				string msgctxt2 = ToLua.ToString(L, 1);
				string msgid2 = ToLua.ToString(L, 2);
				object[] args = ToLua.ToParamsObject(L, 3, num - 2);
				string str = Nirvana.I18N.GetParticularString(msgctxt2, msgid2, args);
				LuaDLL.lua_pushstring(L, str);
				ToLuaProfile.AddProfileEndSample();
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Nirvana.I18N.GetParticularString");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetParticularPluralString(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override GetParticularPluralString");
			int num = LuaDLL.lua_gettop(L);
			// There are four fixed arguments: context, msgid, plural msgid and count. With num 6,
			// args receives the two values at indices 5 and 6.
			if (num == 4 && TypeChecker.CheckTypes<string, string, string, long>(L, 1))
			{
				string msgctxt = ToLua.ToString(L, 1);
				string msgid = ToLua.ToString(L, 2);
				string msgidPlural = ToLua.ToString(L, 3);
				long count = LuaDLL.tolua_toint64(L, 4);
				string particularPluralString = Nirvana.I18N.GetParticularPluralString(msgctxt, msgid, msgidPlural, count);
				LuaDLL.lua_pushstring(L, particularPluralString);
				ToLuaProfile.AddProfileEndSample();
				result = 1;
			}
			else if (TypeChecker.CheckTypes<string, string, string, long>(L, 1) && TypeChecker.CheckParamsType<object>(L, 5, num - 4))
			{
				string msgctxt2 = ToLua.ToString(L, 1);
				string msgid2 = ToLua.ToString(L, 2);
				string msgidPlural2 = ToLua.ToString(L, 3);
				long count2 = LuaDLL.tolua_toint64(L, 4);
				object[] args = ToLua.ToParamsObject(L, 5, num - 4);
				string str = Nirvana.I18N.GetParticularPluralString(msgctxt2, msgid2, msgidPlural2, count2, args);
				LuaDLL.lua_pushstring(L, str);
				ToLuaProfile.AddProfileEndSample();
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Nirvana.I18N.GetParticularPluralString");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Catalog(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.I18N.Catalog");
			// The current catalog is pushed as an I18NCatalog object, so a script can later assign
			// it back through the Catalog setter.
			ToLua.PushSealed<Nirvana.I18NCatalog>(L, Nirvana.I18N.Catalog);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Language(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.I18N.Language");
			// Boxing as Enum selects ToLua's enum overload, so Lua receives a SystemLanguage value
			// rather than a bare number.
			ToLua.Push(L, (Enum)Nirvana.I18N.Language);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Catalog(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.I18N Catalog");
			// The assigned value is taken from index 2, and index 1 is never read; a value that is
			// not an I18NCatalog raises a Lua error.
			Nirvana.I18NCatalog catalog = (Nirvana.I18NCatalog)ToLua.CheckObject(L, 2, typeof(Nirvana.I18NCatalog));
			Nirvana.I18N.Catalog = catalog;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Language(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.I18N Language");
			// The value must convert to SystemLanguage, the same kind of value the getter pushes,
			// before it is stored through the I18N.Language setter.
			UnityEngine.SystemLanguage language = (UnityEngine.SystemLanguage)ToLua.CheckObject(L, 2, typeof(UnityEngine.SystemLanguage));
			Nirvana.I18N.Language = language;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
