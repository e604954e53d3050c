/*
 * Exposes System.Uri to Lua scripts. Register builds a Lua class table for the type and binds four
 * groups: static helpers, instance methods, a constructor under New, and read-only properties,
 * plus equality and tostring metamethods. Each bound function is a native callback. It reads its
 * arguments from the Lua stack starting at index 1, with the receiver first for instance calls,
 * converts them to .NET values, calls the matching System.Uri member, pushes the results and
 * returns how many it pushed. Every callback brackets its work in a profiler sample and hands any
 * .NET exception to toluaL_exception rather than letting it escape. Register must run on a live
 * LuaState before scripts can reach the class.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no fields, so the callbacks share no state apart from the Lua stack each one receives.
/// </summary>
public class System_UriWrap
{
	/// <summary>
	/// Registration is bracketed by BeginClass and EndClass. Every RegFunction and RegVar in
	/// between attaches to the System.Uri class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares System.Object as the base type passed for the class and passes null as the
		// third argument.
		L.BeginClass(typeof(System.Uri), typeof(System.Object), null);
		L.RegFunction("CheckHostName", CheckHostName);
		L.RegFunction("CheckSchemeName", CheckSchemeName);
		L.RegFunction("Equals", Equals);
		L.RegFunction("GetHashCode", GetHashCode);
		L.RegFunction("GetLeftPart", GetLeftPart);
		L.RegFunction("FromHex", FromHex);
		L.RegFunction("HexEscape", HexEscape);
		L.RegFunction("HexUnescape", HexUnescape);
		L.RegFunction("IsHexDigit", IsHexDigit);
		L.RegFunction("IsHexEncoding", IsHexEncoding);
		L.RegFunction("MakeRelativeUri", MakeRelativeUri);
		// ToString is bound as an ordinary method here, and separately through the shared
		// op_ToString helper for the __tostring metamethod.
		L.RegFunction("ToString", ToString);
		L.RegFunction("GetComponents", GetComponents);
		L.RegFunction("IsBaseOf", IsBaseOf);
		L.RegFunction("IsWellFormedOriginalString", IsWellFormedOriginalString);
		L.RegFunction("Compare", Compare);
		L.RegFunction("EscapeDataString", EscapeDataString);
		L.RegFunction("EscapeUriString", EscapeUriString);
		L.RegFunction("IsWellFormedUriString", IsWellFormedUriString);
		L.RegFunction("TryCreate", TryCreate);
		L.RegFunction("UnescapeDataString", UnescapeDataString);
		// Lua code constructs instances through New, which dispatches on argument count and types
		// to one of four constructor overloads.
		L.RegFunction("New", _CreateSystem_Uri);
		// Binds the Lua == operator to op_Equality below.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Passing null as the setter registers only a getter, so every name bound with RegVar is
		// read-only from Lua. These first ones read static string constants of System.Uri.
		L.RegVar("SchemeDelimiter", get_SchemeDelimiter, null);
		L.RegVar("UriSchemeFile", get_UriSchemeFile, null);
		L.RegVar("UriSchemeFtp", get_UriSchemeFtp, null);
		L.RegVar("UriSchemeGopher", get_UriSchemeGopher, null);
		L.RegVar("UriSchemeHttp", get_UriSchemeHttp, null);
		L.RegVar("UriSchemeHttps", get_UriSchemeHttps, null);
		L.RegVar("UriSchemeMailto", get_UriSchemeMailto, null);
		L.RegVar("UriSchemeNews", get_UriSchemeNews, null);
		L.RegVar("UriSchemeNntp", get_UriSchemeNntp, null);
		L.RegVar("UriSchemeNetPipe", get_UriSchemeNetPipe, null);
		L.RegVar("UriSchemeNetTcp", get_UriSchemeNetTcp, null);
		// From here on the getters read instance properties, taking the receiver from stack index
		// 1.
		L.RegVar("AbsolutePath", get_AbsolutePath, null);
		L.RegVar("AbsoluteUri", get_AbsoluteUri, null);
		L.RegVar("Authority", get_Authority, null);
		L.RegVar("Fragment", get_Fragment, null);
		L.RegVar("Host", get_Host, null);
		L.RegVar("HostNameType", get_HostNameType, null);
		L.RegVar("IsDefaultPort", get_IsDefaultPort, null);
		L.RegVar("IsFile", get_IsFile, null);
		L.RegVar("IsLoopback", get_IsLoopback, null);
		L.RegVar("IsUnc", get_IsUnc, null);
		L.RegVar("LocalPath", get_LocalPath, null);
		L.RegVar("PathAndQuery", get_PathAndQuery, null);
		L.RegVar("Port", get_Port, null);
		L.RegVar("Query", get_Query, null);
		L.RegVar("Scheme", get_Scheme, null);
		L.RegVar("Segments", get_Segments, null);
		L.RegVar("UserEscaped", get_UserEscaped, null);
		L.RegVar("UserInfo", get_UserInfo, null);
		L.RegVar("IsAbsoluteUri", get_IsAbsoluteUri, null);
		L.RegVar("OriginalString", get_OriginalString, null);
		// Closes the class opened by BeginClass. Registrations after this point would not attach
		// to System.Uri.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native callback so the Lua runtime can invoke it under ahead-of-time
	/// compilation. Every callback in this class carries the same attribute.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSystem_Uri(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create System_Uri");
			// lua_gettop gives the number of arguments Lua passed, which selects the overload
			// below.
			int count = LuaDLL.lua_gettop(L);

			// A single argument is not type-tested first. CheckString rejects a non-string, and
			// Uri(string) throws for a relative or malformed string, so New("/a") fails and the
			// catch reports the error.
			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				System.Uri obj = new System.Uri(arg0);
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Uri, string>(L, 1))
			{
				System.Uri arg0 = (System.Uri)ToLua.ToObject(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				System.Uri obj = new System.Uri(arg0, arg1);
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Uri, System.Uri>(L, 1))
			{
				// Base URI plus a second Uri, combined the same way as the string form above.
				System.Uri arg0 = (System.Uri)ToLua.ToObject(L, 1);
				System.Uri arg1 = (System.Uri)ToLua.ToObject(L, 2);
				System.Uri obj = new System.Uri(arg0, arg1);
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, System.UriKind>(L, 1))
			{
				// String plus UriKind. This is the only overload that accepts a relative string,
				// for example New("/a", UriKind.Relative).
				string arg0 = ToLua.ToString(L, 1);
				System.UriKind arg1 = (System.UriKind)ToLua.ToObject(L, 2);
				System.Uri obj = new System.Uri(arg0, arg1);
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				// Reached for zero arguments, three or more, or two arguments of unmatched types.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Uri.New");
			}
		}
		catch(Exception e)
		{
			// Any exception from the constructors, such as a format error in the string, is handed
			// to toluaL_exception instead of crossing into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckHostName(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:CheckHostName");
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			System.UriHostNameType o = System.Uri.CheckHostName(arg0);
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckSchemeName(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:CheckSchemeName");
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// For example, "http" gives true, and "1http" gives false because a scheme must start
			// with a letter.
			bool o = System.Uri.CheckSchemeName(arg0);
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Equals");
			ToLua.CheckArgsCount(L, 2);
			// CheckObject requires the receiver at index 1 to be a System.Uri. ToVarObject accepts
			// any Lua value for the comparand.
			System.Uri obj = (System.Uri)ToLua.CheckObject<System.Uri>(L, 1);
			object arg0 = ToLua.ToVarObject(L, 2);
			// A null receiver counts as equal only to a nil comparand, so Equals(nil, nil) yields
			// true without calling Uri.Equals.
			bool o = obj != null ? obj.Equals(arg0) : arg0 == null;
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetHashCode");
			ToLua.CheckArgsCount(L, 1);
			System.Uri obj = (System.Uri)ToLua.CheckObject<System.Uri>(L, 1);
			// The hash is pushed as a Lua integer.
			int o = obj.GetHashCode();
			LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLeftPart(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetLeftPart");
			ToLua.CheckArgsCount(L, 2);
			System.Uri obj = (System.Uri)ToLua.CheckObject<System.Uri>(L, 1);
			System.UriPartial arg0 = (System.UriPartial)ToLua.CheckObject(L, 2, typeof(System.UriPartial));
			string o = obj.GetLeftPart(arg0);
			LuaDLL.lua_pushstring(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FromHex(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:FromHex");
			ToLua.CheckArgsCount(L, 1);
			// Lua passes the character as its numeric code, for example 98 for 'b'. The cast to
			// char drops any fractional part.
			char arg0 = (char)LuaDLL.luaL_checknumber(L, 1);
			// With 98 ('b') the result is 11. A character that is not a hex digit makes the call
			// throw, and the catch turns that into an error.
			int o = System.Uri.FromHex(arg0);
			LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HexEscape(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HexEscape");
			ToLua.CheckArgsCount(L, 1);
			char arg0 = (char)LuaDLL.luaL_checknumber(L, 1);
			// For example, 65 ('A') gives "%41". Codes above 255 make the call throw.
			string o = System.Uri.HexEscape(arg0);
			LuaDLL.lua_pushstring(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HexUnescape(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HexUnescape");
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			// The index is the zero-based C# string position, not a one-based Lua position.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The index is passed by reference. For example, ("%41x", 0) returns 'A' and advances
			// the index to 3. Where no escape starts at the index, it moves forward by one.
			char o = System.Uri.HexUnescape(arg0, ref arg1);
			// The decoded character goes back as its numeric code, not as a one-character string.
			// The updated index follows as the second result, hence the return of 2.
			LuaDLL.lua_pushnumber(L, o);
			LuaDLL.lua_pushinteger(L, arg1);
			ToLuaProfile.AddProfileEndSample();
			return 2;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsHexDigit(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsHexDigit");
			ToLua.CheckArgsCount(L, 1);
			char arg0 = (char)LuaDLL.luaL_checknumber(L, 1);
			// Takes a numeric character code like FromHex. For example, 70 ('F') gives true and 71
			// ('G') gives false.
			bool o = System.Uri.IsHexDigit(arg0);
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsHexEncoding(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsHexEncoding");
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			// Zero-based position where a "%XX" sequence is expected.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			// For example, ("a%41", 1) gives true, while ("a%41", 0) gives false because position
			// 0 holds 'a'.
			bool o = System.Uri.IsHexEncoding(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MakeRelativeUri(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:MakeRelativeUri");
			ToLua.CheckArgsCount(L, 2);
			System.Uri obj = (System.Uri)ToLua.CheckObject<System.Uri>(L, 1);
			System.Uri arg0 = (System.Uri)ToLua.CheckObject<System.Uri>(L, 2);
			System.Uri o = obj.MakeRelativeUri(arg0);
			ToLua.PushObject(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ToString");
			ToLua.CheckArgsCount(L, 1);
			System.Uri obj = (System.Uri)ToLua.CheckObject<System.Uri>(L, 1);
			// The text may differ from OriginalString, because the runtime returns a canonical,
			// unescaped form.
			string o = obj.ToString();
			LuaDLL.lua_pushstring(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetComponents(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetComponents");
			ToLua.CheckArgsCount(L, 3);
			System.Uri obj = (System.Uri)ToLua.CheckObject<System.Uri>(L, 1);
			// Both enums are checked by type. UriComponents selects which parts to join, and
			// UriFormat selects how they are escaped.
			System.UriComponents arg0 = (System.UriComponents)ToLua.CheckObject(L, 2, typeof(System.UriComponents));
			System.UriFormat arg1 = (System.UriFormat)ToLua.CheckObject(L, 3, typeof(System.UriFormat));
			string o = obj.GetComponents(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsBaseOf(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsBaseOf");
			ToLua.CheckArgsCount(L, 2);
			System.Uri obj = (System.Uri)ToLua.CheckObject<System.Uri>(L, 1);
			System.Uri arg0 = (System.Uri)ToLua.CheckObject<System.Uri>(L, 2);
			bool o = obj.IsBaseOf(arg0);
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsWellFormedOriginalString(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsWellFormedOriginalString");
			ToLua.CheckArgsCount(L, 1);
			System.Uri obj = (System.Uri)ToLua.CheckObject<System.Uri>(L, 1);
			// Checks the text the instance was built from, not its canonical form.
			bool o = obj.IsWellFormedOriginalString();
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Compare(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Compare");
			// Static comparison that takes exactly five arguments: two URIs, the components to
			// compare, the format and a string comparison mode.
			ToLua.CheckArgsCount(L, 5);
			System.Uri arg0 = (System.Uri)ToLua.CheckObject<System.Uri>(L, 1);
			System.Uri arg1 = (System.Uri)ToLua.CheckObject<System.Uri>(L, 2);
			System.UriComponents arg2 = (System.UriComponents)ToLua.CheckObject(L, 3, typeof(System.UriComponents));
			System.UriFormat arg3 = (System.UriFormat)ToLua.CheckObject(L, 4, typeof(System.UriFormat));
			System.StringComparison arg4 = (System.StringComparison)ToLua.CheckObject(L, 5, typeof(System.StringComparison));
			// The result is negative, zero or positive. It is zero when the selected components
			// match under the given comparison.
			int o = System.Uri.Compare(arg0, arg1, arg2, arg3, arg4);
			LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EscapeDataString(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:EscapeDataString");
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// Escapes reserved characters too. For example, "a b/c" becomes "a%20b%2Fc".
			string o = System.Uri.EscapeDataString(arg0);
			LuaDLL.lua_pushstring(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EscapeUriString(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:EscapeUriString");
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// Unlike EscapeDataString, this leaves URI delimiters such as '/' and '?' unescaped.
			string o = System.Uri.EscapeUriString(arg0);
			LuaDLL.lua_pushstring(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsWellFormedUriString(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsWellFormedUriString");
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			// UriKind decides whether a relative string, an absolute string, or either can pass.
			System.UriKind arg1 = (System.UriKind)ToLua.CheckObject(L, 2, typeof(System.UriKind));
			bool o = System.Uri.IsWellFormedUriString(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryCreate(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override TryCreate");
			// As with New, the argument count plus an ordered series of type checks picks the
			// overload.
			int count = LuaDLL.lua_gettop(L);

			// The third argument is a LuaOut placeholder that marks the out parameter. Lua reads
			// the created Uri from the second result rather than from that argument.
			if (count == 3 && TypeChecker.CheckTypes<System.Uri, System.Uri, LuaOut<System.Uri>>(L, 1))
			{
				System.Uri arg0 = (System.Uri)ToLua.ToObject(L, 1);
				System.Uri arg1 = (System.Uri)ToLua.ToObject(L, 2);
				// Starts as null and stays null when TryCreate returns false.
				System.Uri arg2 = null;
				bool o = System.Uri.TryCreate(arg0, arg1, out arg2);
				LuaDLL.lua_pushboolean(L, o);
				// Pushes the boolean first and the created Uri second, so a script receives (ok,
				// uri).
				ToLua.PushObject(L, arg2);
				ToLuaProfile.AddProfileEndSample();
				return 2;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.Uri, string, LuaOut<System.Uri>>(L, 1))
			{
				// Base URI plus relative string, resolved the same way as the matching constructor
				// overload.
				System.Uri arg0 = (System.Uri)ToLua.ToObject(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				System.Uri arg2 = null;
				bool o = System.Uri.TryCreate(arg0, arg1, out arg2);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.PushObject(L, arg2);
				ToLuaProfile.AddProfileEndSample();
				return 2;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, System.UriKind, LuaOut<System.Uri>>(L, 1))
			{
				// String plus UriKind. This form can produce a relative instance.
				string arg0 = ToLua.ToString(L, 1);
				System.UriKind arg1 = (System.UriKind)ToLua.ToObject(L, 2);
				System.Uri arg2 = null;
				bool o = System.Uri.TryCreate(arg0, arg1, out arg2);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.PushObject(L, arg2);
				ToLuaProfile.AddProfileEndSample();
				return 2;
			}
			else
			{
				// Any argument count other than three, or types matching no branch, ends here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Uri.TryCreate");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnescapeDataString(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UnescapeDataString");
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// The inverse of EscapeDataString. For example, "a%20b" becomes "a b".
			string o = System.Uri.UnescapeDataString(arg0);
			LuaDLL.lua_pushstring(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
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
			// ToObject is used without a type check here, so nil operands reach the comparison as
			// null.
			System.Uri arg0 = (System.Uri)ToLua.ToObject(L, 1);
			System.Uri arg1 = (System.Uri)ToLua.ToObject(L, 2);
			// C# == on System.Uri uses the type's overloaded operator, so two separately built
			// instances with the same address compare equal. Two nulls compare equal as well.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SchemeDelimiter(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.SchemeDelimiter");
			// Static getters read no receiver. SchemeDelimiter is "://".
			LuaDLL.lua_pushstring(L, System.Uri.SchemeDelimiter);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UriSchemeFile(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.UriSchemeFile");
			// Static constant read like the other scheme names. It needs no instance and takes
			// nothing from the stack.
			LuaDLL.lua_pushstring(L, System.Uri.UriSchemeFile);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UriSchemeFtp(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.UriSchemeFtp");
			LuaDLL.lua_pushstring(L, System.Uri.UriSchemeFtp);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UriSchemeGopher(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.UriSchemeGopher");
			LuaDLL.lua_pushstring(L, System.Uri.UriSchemeGopher);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UriSchemeHttp(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.UriSchemeHttp");
			LuaDLL.lua_pushstring(L, System.Uri.UriSchemeHttp);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UriSchemeHttps(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.UriSchemeHttps");
			LuaDLL.lua_pushstring(L, System.Uri.UriSchemeHttps);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UriSchemeMailto(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.UriSchemeMailto");
			LuaDLL.lua_pushstring(L, System.Uri.UriSchemeMailto);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UriSchemeNews(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.UriSchemeNews");
			LuaDLL.lua_pushstring(L, System.Uri.UriSchemeNews);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UriSchemeNntp(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.UriSchemeNntp");
			LuaDLL.lua_pushstring(L, System.Uri.UriSchemeNntp);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UriSchemeNetPipe(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.UriSchemeNetPipe");
			LuaDLL.lua_pushstring(L, System.Uri.UriSchemeNetPipe);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UriSchemeNetTcp(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.UriSchemeNetTcp");
			LuaDLL.lua_pushstring(L, System.Uri.UriSchemeNetTcp);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AbsolutePath(IntPtr L)
	{
		// Declared outside the try so the catch can pass it along. It stays null if reading the
		// receiver fails, and otherwise holds whatever sat at index 1.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.AbsolutePath");
			// No type check here. A value of another type makes the cast throw, and a nil receiver
			// leads to a null dereference on the next line. Both cases end in the catch.
			o = ToLua.ToObject(L, 1);
			System.Uri obj = (System.Uri)o;
			// Like most instance properties, this throws for a relative Uri. Only IsAbsoluteUri,
			// OriginalString and UserEscaped among these getters are read on relative instances as
			// well.
			var ret = obj.AbsolutePath;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			// Passes the receiver and a nil-index message to toluaL_exception. Every instance
			// getter below follows the same pattern.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AbsolutePath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AbsoluteUri(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.AbsoluteUri");
			o = ToLua.ToObject(L, 1);
			System.Uri obj = (System.Uri)o;
			var ret = obj.AbsoluteUri;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AbsoluteUri on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Authority(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.Authority");
			o = ToLua.ToObject(L, 1);
			System.Uri obj = (System.Uri)o;
			// Host plus the port. The port is left out when it is the scheme's default.
			var ret = obj.Authority;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Authority on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Fragment(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.Fragment");
			o = ToLua.ToObject(L, 1);
			System.Uri obj = (System.Uri)o;
			var ret = obj.Fragment;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Fragment on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Host(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.Host");
			o = ToLua.ToObject(L, 1);
			System.Uri obj = (System.Uri)o;
			var ret = obj.Host;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Host on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HostNameType(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.HostNameType");
			o = ToLua.ToObject(L, 1);
			System.Uri obj = (System.Uri)o;
			var ret = obj.HostNameType;
			// Enum result, so it is pushed through ToLua.Push rather than a raw Lua push.
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HostNameType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsDefaultPort(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.IsDefaultPort");
			o = ToLua.ToObject(L, 1);
			System.Uri obj = (System.Uri)o;
			var ret = obj.IsDefaultPort;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDefaultPort on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsFile(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.IsFile");
			o = ToLua.ToObject(L, 1);
			System.Uri obj = (System.Uri)o;
			var ret = obj.IsFile;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFile on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsLoopback(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.IsLoopback");
			o = ToLua.ToObject(L, 1);
			System.Uri obj = (System.Uri)o;
			var ret = obj.IsLoopback;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLoopback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsUnc(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.IsUnc");
			o = ToLua.ToObject(L, 1);
			System.Uri obj = (System.Uri)o;
			var ret = obj.IsUnc;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUnc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LocalPath(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.LocalPath");
			o = ToLua.ToObject(L, 1);
			System.Uri obj = (System.Uri)o;
			// For file URIs this is the operating-system path form.
			var ret = obj.LocalPath;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LocalPath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PathAndQuery(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.PathAndQuery");
			o = ToLua.ToObject(L, 1);
			System.Uri obj = (System.Uri)o;
			var ret = obj.PathAndQuery;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PathAndQuery on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Port(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.Port");
			o = ToLua.ToObject(L, 1);
			System.Uri obj = (System.Uri)o;
			var ret = obj.Port;
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Port on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Query(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.Query");
			o = ToLua.ToObject(L, 1);
			System.Uri obj = (System.Uri)o;
			// Includes the leading "?" when a query exists, and is empty otherwise.
			var ret = obj.Query;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Query on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Scheme(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.Scheme");
			o = ToLua.ToObject(L, 1);
			System.Uri obj = (System.Uri)o;
			var ret = obj.Scheme;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Scheme on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Segments(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.Segments");
			o = ToLua.ToObject(L, 1);
			System.Uri obj = (System.Uri)o;
			var ret = obj.Segments;
			// The string array is pushed through ToLua.Push rather than a raw string push.
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Segments on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UserEscaped(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.UserEscaped");
			o = ToLua.ToObject(L, 1);
			System.Uri obj = (System.Uri)o;
			// Reads the escaping flag held by this instance.
			var ret = obj.UserEscaped;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UserEscaped on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UserInfo(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.UserInfo");
			o = ToLua.ToObject(L, 1);
			System.Uri obj = (System.Uri)o;
			var ret = obj.UserInfo;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UserInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsAbsoluteUri(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.IsAbsoluteUri");
			o = ToLua.ToObject(L, 1);
			System.Uri obj = (System.Uri)o;
			// Also readable on relative instances, so scripts can test it before reading the
			// properties that throw for relative URIs.
			var ret = obj.IsAbsoluteUri;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAbsoluteUri on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OriginalString(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Uri.OriginalString");
			o = ToLua.ToObject(L, 1);
			System.Uri obj = (System.Uri)o;
			// Returns the exact text passed at construction, before any canonicalization.
			var ret = obj.OriginalString;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OriginalString on a nil value");
		}
	}
}
