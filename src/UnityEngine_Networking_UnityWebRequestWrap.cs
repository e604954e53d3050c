/*
 * Exposes Unity's UnityWebRequest to Lua through tolua. Register binds each Lua-visible name to a
 * static callback. Each callback reads its arguments from the Lua stack, calls the matching
 * UnityWebRequest member (or WebRequestExteions for GetByteDownloads), pushes any result and
 * returns how many values it pushed. Instance methods and property accessors read the request
 * object from stack index 1. Static factories and helpers start with their own first argument at
 * index 1. Overloads are chosen at run time by argument count and, where counts collide, by
 * TypeChecker tests tried in a fixed order; each callback turns a caught C# exception into a Lua
 * error through toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own. Every member is static, and the callbacks share nothing except the
/// Lua state pointer handed to each call.
/// </summary>
public class UnityEngine_Networking_UnityWebRequestWrap
{
	/// <summary>
	/// Must be run against a LuaState before any Lua script can reach UnityWebRequest through these
	/// names. Each string registered here is the exact name Lua code uses, so renaming one breaks
	/// the scripts that call it.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table with System.Object as its base. Every RegFunction and RegVar call
		// below must sit between this call and EndClass, or the entry would not land in this
		// class's table.
		L.BeginClass(typeof(UnityEngine.Networking.UnityWebRequest), typeof(System.Object));
		// Dispose through GetResponseHeaders act on an existing request. They are meant to be
		// called with Lua's colon syntax, which passes the request itself as the first stack
		// argument.
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("SendWebRequest", SendWebRequest);
		L.RegFunction("Abort", Abort);
		L.RegFunction("GetRequestHeader", GetRequestHeader);
		L.RegFunction("SetRequestHeader", SetRequestHeader);
		L.RegFunction("GetResponseHeader", GetResponseHeader);
		L.RegFunction("GetResponseHeaders", GetResponseHeaders);
		// Get through SerializeSimpleForm wrap static UnityWebRequest members that take no
		// receiver. Lua calls them with a dot, for example UnityWebRequest.Get(url).
		L.RegFunction("Get", Get);
		L.RegFunction("Delete", Delete);
		L.RegFunction("Head", Head);
		L.RegFunction("GetAssetBundle", GetAssetBundle);
		L.RegFunction("Put", Put);
		L.RegFunction("Post", Post);
		L.RegFunction("EscapeURL", EscapeURL);
		L.RegFunction("UnEscapeURL", UnEscapeURL);
		L.RegFunction("SerializeFormSections", SerializeFormSections);
		L.RegFunction("GenerateBoundary", GenerateBoundary);
		L.RegFunction("SerializeSimpleForm", SerializeSimpleForm);
		// Registered on the same table as the request members, although its callback calls
		// WebRequestExteions.GetByteDownloads rather than a member of UnityWebRequest.
		L.RegFunction("GetByteDownloads", GetByteDownloads);
		// Lua builds a request with UnityWebRequest.New(...), which routes to the constructor
		// callback and its count-based overload choice.
		L.RegFunction("New", _CreateUnityEngine_Networking_UnityWebRequest);
		// The __tostring metamethod lets Lua's tostring() on a request object go through tolua's
		// shared op_ToString helper.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// These verb constants are registered with a null setter, so Lua can read them but this
		// wrapper gives it no way to write them.
		L.RegVar("kHttpVerbGET", get_kHttpVerbGET, null);
		L.RegVar("kHttpVerbHEAD", get_kHttpVerbHEAD, null);
		L.RegVar("kHttpVerbPOST", get_kHttpVerbPOST, null);
		L.RegVar("kHttpVerbPUT", get_kHttpVerbPUT, null);
		L.RegVar("kHttpVerbCREATE", get_kHttpVerbCREATE, null);
		L.RegVar("kHttpVerbDELETE", get_kHttpVerbDELETE, null);
		// Entries with both a getter and a setter are readable and writable from Lua. Entries with
		// null in the setter slot, such as error, responseCode and the progress values, are
		// read-only from Lua.
		L.RegVar("disposeDownloadHandlerOnDispose", get_disposeDownloadHandlerOnDispose, set_disposeDownloadHandlerOnDispose);
		L.RegVar("disposeUploadHandlerOnDispose", get_disposeUploadHandlerOnDispose, set_disposeUploadHandlerOnDispose);
		L.RegVar("method", get_method, set_method);
		L.RegVar("error", get_error, null);
		L.RegVar("useHttpContinue", get_useHttpContinue, set_useHttpContinue);
		L.RegVar("url", get_url, set_url);
		L.RegVar("responseCode", get_responseCode, null);
		L.RegVar("uploadProgress", get_uploadProgress, null);
		L.RegVar("isModifiable", get_isModifiable, null);
		L.RegVar("isDone", get_isDone, null);
		L.RegVar("isNetworkError", get_isNetworkError, null);
		L.RegVar("isHttpError", get_isHttpError, null);
		L.RegVar("downloadProgress", get_downloadProgress, null);
		L.RegVar("uploadedBytes", get_uploadedBytes, null);
		L.RegVar("downloadedBytes", get_downloadedBytes, null);
		L.RegVar("redirectLimit", get_redirectLimit, set_redirectLimit);
		L.RegVar("chunkedTransfer", get_chunkedTransfer, set_chunkedTransfer);
		L.RegVar("uploadHandler", get_uploadHandler, set_uploadHandler);
		L.RegVar("downloadHandler", get_downloadHandler, set_downloadHandler);
		L.RegVar("timeout", get_timeout, set_timeout);
		L.EndClass();
	}
	
	/// <summary>
	/// The MonoPInvokeCallback attribute lets native Lua call this static method through a function
	/// pointer when the build is ahead-of-time compiled. The overload is picked purely by argument
	/// count: 0, 1, 2 or 4 arguments map to the matching UnityWebRequest constructor. For example,
	/// New(url, "POST", dh, uh) has a count of 4 and reaches the four-argument constructor. Any
	/// other count reaches the throw at the end.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Networking_UnityWebRequest(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create UnityEngine_Networking_UnityWebRequest");
			// Inside a Lua C function the stack holds only the call's arguments, so lua_gettop
			// gives the argument count used to choose the overload.
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				UnityEngine.Networking.UnityWebRequest obj = new UnityEngine.Networking.UnityWebRequest();
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 1)
			{
				// CheckString raises a Lua error if argument 1 is not a string, so a numeric or
				// table URL never reaches the constructor.
				System.String arg0 = ToLua.CheckString(L, 1);
				UnityEngine.Networking.UnityWebRequest obj = new UnityEngine.Networking.UnityWebRequest(arg0);
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				UnityEngine.Networking.UnityWebRequest obj = new UnityEngine.Networking.UnityWebRequest(arg0, arg1);
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 4)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				// The handlers are type-checked one by one in stack order, so a wrong value at
				// position 3 fails before position 4 is read.
				UnityEngine.Networking.DownloadHandler arg2 = (UnityEngine.Networking.DownloadHandler)ToLua.CheckObject<UnityEngine.Networking.DownloadHandler>(L, 3);
				UnityEngine.Networking.UploadHandler arg3 = (UnityEngine.Networking.UploadHandler)ToLua.CheckObject<UnityEngine.Networking.UploadHandler>(L, 4);
				UnityEngine.Networking.UnityWebRequest obj = new UnityEngine.Networking.UnityWebRequest(arg0, arg1, arg2, arg3);
				// The new request is pushed as a tolua object, and returning 1 tells Lua that
				// exactly one result sits on the stack.
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			
			// Reached for 3 arguments or more than 4, since no branch above handles those counts;
			// it raises a Lua error naming the constructor.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Networking.UnityWebRequest.New");
		}
		catch(Exception e)
		{
			// Turns any managed exception thrown while checking arguments or constructing the
			// request into a Lua error instead of letting it unwind into the native Lua runtime.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Releases the request. Whether its attached handlers are released with it follows the
	/// disposeDownloadHandlerOnDispose and disposeUploadHandlerOnDispose flags that Lua can set
	/// below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Dispose");
			// A colon call such as req:Dispose() pushes only the receiver, so exactly one argument
			// is required; any extra argument makes the check raise a Lua error.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)ToLua.CheckObject<UnityEngine.Networking.UnityWebRequest>(L, 1);
			obj.Dispose();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Starts the transfer and returns the UnityWebRequestAsyncOperation to Lua as an object, so
	/// scripts can watch it or poll the request's isDone and progress properties.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendWebRequest(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SendWebRequest");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)ToLua.CheckObject<UnityEngine.Networking.UnityWebRequest>(L, 1);
			UnityEngine.Networking.UnityWebRequestAsyncOperation o = obj.SendWebRequest();
			ToLua.PushObject(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Cancels the request in flight and returns no values to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Abort(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Abort");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)ToLua.CheckObject<UnityEngine.Networking.UnityWebRequest>(L, 1);
			obj.Abort();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes the receiver plus a header name, so the count is 2; the header value comes back as a
	/// Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRequestHeader(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetRequestHeader");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)ToLua.CheckObject<UnityEngine.Networking.UnityWebRequest>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String o = obj.GetRequestHeader(arg0);
			LuaDLL.lua_pushstring(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes the receiver, a header name and a header value, so the count is 3. Both strings are
	/// checked before the request is touched, so a bad value leaves the headers unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRequestHeader(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetRequestHeader");
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)ToLua.CheckObject<UnityEngine.Networking.UnityWebRequest>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String arg1 = ToLua.CheckString(L, 3);
			obj.SetRequestHeader(arg0, arg1);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads one header from the server's response by name and hands it back as a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetResponseHeader(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetResponseHeader");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)ToLua.CheckObject<UnityEngine.Networking.UnityWebRequest>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String o = obj.GetResponseHeader(arg0);
			LuaDLL.lua_pushstring(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns the whole response header map as a Dictionary&lt;string,string&gt; pushed through
	/// PushSealed, not as a Lua table; Lua reaches entries through the Dictionary's own bound
	/// members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetResponseHeaders(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetResponseHeaders");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)ToLua.CheckObject<UnityEngine.Networking.UnityWebRequest>(L, 1);
			System.Collections.Generic.Dictionary<System.String,System.String> o = obj.GetResponseHeaders();
			ToLua.PushSealed<System.Collections.Generic.Dictionary<System.String,System.String>>(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// A static factory with no receiver, so argument 1 is the URL itself. The returned request has
	/// not been sent yet; Lua still has to call SendWebRequest on it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Get");
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			UnityEngine.Networking.UnityWebRequest o = UnityEngine.Networking.UnityWebRequest.Get(arg0);
			ToLua.PushObject(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Same shape as Get. It builds a DELETE request for the given URL and pushes it unsent.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Delete(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Delete");
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			UnityEngine.Networking.UnityWebRequest o = UnityEngine.Networking.UnityWebRequest.Delete(arg0);
			ToLua.PushObject(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Same shape as Get. It builds a HEAD request for the given URL and pushes it unsent.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Head(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Head");
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			UnityEngine.Networking.UnityWebRequest o = UnityEngine.Networking.UnityWebRequest.Head(arg0);
			ToLua.PushObject(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Chooses among five GetAssetBundle overloads. One or two arguments are told apart by count.
	/// Three arguments need type tests on positions 2 and 3, tried in order: CachedAssetBundle,
	/// then Hash128, then two unsigned numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAssetBundle(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override GetAssetBundle");
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				UnityEngine.Networking.UnityWebRequest o = UnityEngine.Networking.UnityWebRequest.GetAssetBundle(arg0);
				ToLua.PushObject(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				// The checked number is a Lua double cast to UInt32, so a fractional value such as
				// 3.7 becomes 3 before it reaches the overload.
				System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Networking.UnityWebRequest o = UnityEngine.Networking.UnityWebRequest.GetAssetBundle(arg0, arg1);
				ToLua.PushObject(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.CachedAssetBundle, System.UInt32>(L, 2))
			{
				// This branch runs only when positions 2 and 3 already matched CachedAssetBundle
				// and UInt32, so the reads below can use the unchecked converters.
				System.String arg0 = ToLua.CheckString(L, 1);
				UnityEngine.CachedAssetBundle arg1 = (UnityEngine.CachedAssetBundle)StackTraits<UnityEngine.CachedAssetBundle>.To(L, 2);
				// lua_tonumber is used without a check because the CheckTypes test on the branch
				// already confirmed that position 3 is a number.
				System.UInt32 arg2 = (System.UInt32)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Networking.UnityWebRequest o = UnityEngine.Networking.UnityWebRequest.GetAssetBundle(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Hash128, System.UInt32>(L, 2))
			{
				// Reached only if the CachedAssetBundle test failed. Position 2 is tried as a
				// Hash128 next.
				System.String arg0 = ToLua.CheckString(L, 1);
				UnityEngine.Hash128 arg1 = (UnityEngine.Hash128)StackTraits<UnityEngine.Hash128>.To(L, 2);
				System.UInt32 arg2 = (System.UInt32)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Networking.UnityWebRequest o = UnityEngine.Networking.UnityWebRequest.GetAssetBundle(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.UInt32, System.UInt32>(L, 2))
			{
				// The last three-argument form takes two plain numbers. Because it is tested after
				// the struct forms, a struct at position 2 never falls into this numeric path.
				System.String arg0 = ToLua.CheckString(L, 1);
				System.UInt32 arg1 = (System.UInt32)LuaDLL.lua_tonumber(L, 2);
				System.UInt32 arg2 = (System.UInt32)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Networking.UnityWebRequest o = UnityEngine.Networking.UnityWebRequest.GetAssetBundle(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			
			// Reached when the count is not 1, 2 or 3, or when three arguments match none of the
			// tested type pairs.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Networking.UnityWebRequest.GetAssetBundle");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Two Put overloads both take two arguments, so the body type at position 2 decides the call.
	/// The string test runs first, so a value accepted by both tests goes to the string overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Put(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override Put");
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2 && TypeChecker.CheckTypes<System.String>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				// ToString is used instead of CheckString because the branch test already
				// confirmed that position 2 is a string.
				System.String arg1 = ToLua.ToString(L, 2);
				UnityEngine.Networking.UnityWebRequest o = UnityEngine.Networking.UnityWebRequest.Put(arg0, arg1);
				ToLua.PushObject(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Byte[]>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				// Position 2 is read as a byte buffer and passed to the byte[] overload of Put.
				System.Byte[] arg1 = ToLua.CheckByteBuffer(L, 2);
				UnityEngine.Networking.UnityWebRequest o = UnityEngine.Networking.UnityWebRequest.Put(arg0, arg1);
				ToLua.PushObject(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Networking.UnityWebRequest.Put");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Four two-argument Post overloads are told apart by the type at position 2. They are tested
	/// in the order List of form sections, Dictionary, string, then WWWForm, and the first match
	/// wins.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Post(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override Post");
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.Networking.IMultipartFormSection>>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				// The plain ToObject plus cast relies on the branch test for the List type, so no
				// second type check is made here.
				System.Collections.Generic.List<UnityEngine.Networking.IMultipartFormSection> arg1 = (System.Collections.Generic.List<UnityEngine.Networking.IMultipartFormSection>)ToLua.ToObject(L, 2);
				UnityEngine.Networking.UnityWebRequest o = UnityEngine.Networking.UnityWebRequest.Post(arg0, arg1);
				ToLua.PushObject(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<System.String, System.String>>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				// A string-to-string Dictionary at position 2 selects the simple form overload.
				System.Collections.Generic.Dictionary<System.String,System.String> arg1 = (System.Collections.Generic.Dictionary<System.String,System.String>)ToLua.ToObject(L, 2);
				UnityEngine.Networking.UnityWebRequest o = UnityEngine.Networking.UnityWebRequest.Post(arg0, arg1);
				ToLua.PushObject(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.String>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				// A string body at position 2 selects the overload that posts raw string data.
				System.String arg1 = ToLua.ToString(L, 2);
				UnityEngine.Networking.UnityWebRequest o = UnityEngine.Networking.UnityWebRequest.Post(arg0, arg1);
				ToLua.PushObject(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.WWWForm>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				// A WWWForm at position 2 selects the WWWForm overload.
				UnityEngine.WWWForm arg1 = (UnityEngine.WWWForm)ToLua.ToObject(L, 2);
				UnityEngine.Networking.UnityWebRequest o = UnityEngine.Networking.UnityWebRequest.Post(arg0, arg1);
				ToLua.PushObject(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 3)
			{
				// The only three-argument Post form, so no type test is done first. CheckObject
				// and CheckByteBuffer raise a Lua error if the section list or the boundary bytes
				// have the wrong type.
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Collections.Generic.List<UnityEngine.Networking.IMultipartFormSection> arg1 = (System.Collections.Generic.List<UnityEngine.Networking.IMultipartFormSection>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Networking.IMultipartFormSection>));
				System.Byte[] arg2 = ToLua.CheckByteBuffer(L, 3);
				UnityEngine.Networking.UnityWebRequest o = UnityEngine.Networking.UnityWebRequest.Post(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			
			// Covers any count other than 2 or 3, and any two-argument call whose second value
			// matched none of the four tested types.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Networking.UnityWebRequest.Post");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// With one argument, the URL is escaped with the overload that takes no encoding. A second
	/// argument must be a System.Text.Encoding object and selects the overload that takes one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EscapeURL(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override EscapeURL");
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String o = UnityEngine.Networking.UnityWebRequest.EscapeURL(arg0);
				LuaDLL.lua_pushstring(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Text.Encoding arg1 = (System.Text.Encoding)ToLua.CheckObject<System.Text.Encoding>(L, 2);
				System.String o = UnityEngine.Networking.UnityWebRequest.EscapeURL(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Networking.UnityWebRequest.EscapeURL");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Mirrors EscapeURL: one argument uses the default overload, and two arguments pass the
	/// checked Encoding object through.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnEscapeURL(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override UnEscapeURL");
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String o = UnityEngine.Networking.UnityWebRequest.UnEscapeURL(arg0);
				LuaDLL.lua_pushstring(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Text.Encoding arg1 = (System.Text.Encoding)ToLua.CheckObject<System.Text.Encoding>(L, 2);
				System.String o = UnityEngine.Networking.UnityWebRequest.UnEscapeURL(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Networking.UnityWebRequest.UnEscapeURL");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Static helper taking a list of form sections and boundary bytes, with no receiver. The
	/// serialized body comes back to Lua as a byte array through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SerializeFormSections(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SerializeFormSections");
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.Networking.IMultipartFormSection> arg0 = (System.Collections.Generic.List<UnityEngine.Networking.IMultipartFormSection>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Networking.IMultipartFormSection>));
			System.Byte[] arg1 = ToLua.CheckByteBuffer(L, 2);
			System.Byte[] o = UnityEngine.Networking.UnityWebRequest.SerializeFormSections(arg0, arg1);
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes no arguments, which the count check of 0 enforces, and pushes the generated boundary
	/// bytes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GenerateBoundary(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GenerateBoundary");
			ToLua.CheckArgsCount(L, 0);
			System.Byte[] o = UnityEngine.Networking.UnityWebRequest.GenerateBoundary();
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Serializes a string-to-string Dictionary into a byte array and pushes it back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SerializeSimpleForm(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SerializeSimpleForm");
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<System.String,System.String> arg0 = (System.Collections.Generic.Dictionary<System.String,System.String>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<System.String,System.String>));
			System.Byte[] o = UnityEngine.Networking.UnityWebRequest.SerializeSimpleForm(arg0);
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes a request as its one argument, so it can be called either with a colon on a request or
	/// as a static function given the request.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetByteDownloads(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetByteDownloads");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Networking.UnityWebRequest arg0 = (UnityEngine.Networking.UnityWebRequest)ToLua.CheckObject<UnityEngine.Networking.UnityWebRequest>(L, 1);
			// The Double from WebRequestExteions.GetByteDownloads is pushed as a plain Lua number.
			System.Double o = WebRequestExteions.GetByteDownloads(arg0);
			LuaDLL.lua_pushnumber(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The verb-constant getters read static fields, so they ignore whatever sits on the stack and
	/// push one string each.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kHttpVerbGET(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.kHttpVerbGET");
			LuaDLL.lua_pushstring(L, UnityEngine.Networking.UnityWebRequest.kHttpVerbGET);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kHttpVerbHEAD(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.kHttpVerbHEAD");
			LuaDLL.lua_pushstring(L, UnityEngine.Networking.UnityWebRequest.kHttpVerbHEAD);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kHttpVerbPOST(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.kHttpVerbPOST");
			LuaDLL.lua_pushstring(L, UnityEngine.Networking.UnityWebRequest.kHttpVerbPOST);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kHttpVerbPUT(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.kHttpVerbPUT");
			LuaDLL.lua_pushstring(L, UnityEngine.Networking.UnityWebRequest.kHttpVerbPUT);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kHttpVerbCREATE(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.kHttpVerbCREATE");
			LuaDLL.lua_pushstring(L, UnityEngine.Networking.UnityWebRequest.kHttpVerbCREATE);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kHttpVerbDELETE(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.kHttpVerbDELETE");
			LuaDLL.lua_pushstring(L, UnityEngine.Networking.UnityWebRequest.kHttpVerbDELETE);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    /// <summary>
    /// Property getters share one pattern. They read the receiver at index 1 without a type check,
    /// cast it, read the property and push it with the push call that matches its C# type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_error(IntPtr L)
    {
        // o is declared outside the try block so the catch can pass along whatever ToObject
        // returned. That lets the handler tell a nil receiver apart from other failures.
        object o = null;

        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.error");
            // If index 1 is nil, o is null, the cast yields null and the property read throws a
            // NullReferenceException. That lands in the catch with o still null. A non-request
            // value throws InvalidCastException at the cast instead.
            o = ToLua.ToObject(L, 1);
            UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
            System.String ret = obj.error;
            LuaDLL.lua_pushstring(L, ret);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            // The nil-value message text names the property, so a nil receiver produces an error
            // that points at the field being read.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index error on a nil value");
        }
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_disposeDownloadHandlerOnDispose(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.disposeDownloadHandlerOnDispose");
			// Reads the receiver the same way as get_error; the flag is pushed as a Lua boolean.
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			System.Boolean ret = obj.disposeDownloadHandlerOnDispose;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index disposeDownloadHandlerOnDispose on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_disposeUploadHandlerOnDispose(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.disposeUploadHandlerOnDispose");
			// The upload-side counterpart of the flag above, read and pushed the same way.
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			System.Boolean ret = obj.disposeUploadHandlerOnDispose;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index disposeUploadHandlerOnDispose on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_method(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.method");
			// method is the HTTP verb string currently set on the request, pushed as a Lua string.
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			System.String ret = obj.method;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index method on a nil value");
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_useHttpContinue(IntPtr L)
    {
        object o = null;

        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.useHttpContinue");
            // Same receiver handling as the other getters; the flag is pushed as a Lua boolean.
            o = ToLua.ToObject(L, 1);
            UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
            System.Boolean ret = obj.useHttpContinue;
            LuaDLL.lua_pushboolean(L, ret);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index useHttpContinue on a nil value");
        }
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_url(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.url");
			// The request URL is pushed as a Lua string.
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			System.String ret = obj.url;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index url on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_responseCode(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.responseCode");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			// responseCode is an Int64, so it goes through tolua's 64-bit push instead of
			// lua_pushnumber, matching the property's type.
			System.Int64 ret = obj.responseCode;
			LuaDLL.tolua_pushint64(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index responseCode on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uploadProgress(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.uploadProgress");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			// The Single progress value is pushed as a Lua number.
			System.Single ret = obj.uploadProgress;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uploadProgress on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isModifiable(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.isModifiable");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			// Same pattern; the flag comes back as a Lua boolean.
			System.Boolean ret = obj.isModifiable;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isModifiable on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isDone(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.isDone");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			// Scripts that poll a request in flight read this flag to learn when the transfer has
			// ended.
			System.Boolean ret = obj.isDone;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDone on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isNetworkError(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.isNetworkError");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			// Each of the two error flags is read on its own and pushed as a Lua boolean.
			System.Boolean ret = obj.isNetworkError;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isNetworkError on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isHttpError(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.isHttpError");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			System.Boolean ret = obj.isHttpError;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isHttpError on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_downloadProgress(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.downloadProgress");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			// The download-side progress float is pushed as a Lua number, like uploadProgress.
			System.Single ret = obj.downloadProgress;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index downloadProgress on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uploadedBytes(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.uploadedBytes");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			// The byte counters are UInt64, so they go through tolua's unsigned 64-bit push to
			// keep the property's type.
			System.UInt64 ret = obj.uploadedBytes;
			LuaDLL.tolua_pushuint64(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uploadedBytes on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_downloadedBytes(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.downloadedBytes");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			System.UInt64 ret = obj.downloadedBytes;
			LuaDLL.tolua_pushuint64(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index downloadedBytes on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_redirectLimit(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.redirectLimit");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			// The Int32 limit is pushed with lua_pushinteger, not as a floating-point number.
			System.Int32 ret = obj.redirectLimit;
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index redirectLimit on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chunkedTransfer(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.chunkedTransfer");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			// The flag is read and pushed as a boolean, like the others.
			System.Boolean ret = obj.chunkedTransfer;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chunkedTransfer on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uploadHandler(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.uploadHandler");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			// The handler is pushed as a tolua object, so Lua receives a handle to the same
			// handler the request holds.
			UnityEngine.Networking.UploadHandler ret = obj.uploadHandler;
			ToLua.PushObject(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uploadHandler on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_downloadHandler(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.downloadHandler");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			// As with uploadHandler, the current handler object itself is pushed to Lua.
			UnityEngine.Networking.DownloadHandler ret = obj.downloadHandler;
			ToLua.PushObject(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index downloadHandler on a nil value");
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_timeout(IntPtr L)
    {
        object o = null;

        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Networking.UnityWebRequest.timeout");
            o = ToLua.ToObject(L, 1);
            UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
            // The Int32 timeout is pushed with lua_pushinteger.
            System.Int32 ret = obj.timeout;
            LuaDLL.lua_pushinteger(L, ret);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index timeout on a nil value");
        }
    }

    /// <summary>
    /// Setters follow the getter pattern for the receiver at index 1 and take the new value from
    /// index 2. They return 0 because nothing is pushed back to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_disposeDownloadHandlerOnDispose(IntPtr L)
    {
        object o = null;

        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Networking.UnityWebRequest disposeDownloadHandlerOnDispose");
            o = ToLua.ToObject(L, 1);
            UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
            // luaL_checkboolean raises a Lua error for a non-boolean value, so the flag is never
            // set from a number or a string.
            System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.disposeDownloadHandlerOnDispose = arg0;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index disposeDownloadHandlerOnDispose on a nil value");
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_disposeUploadHandlerOnDispose(IntPtr L)
    {
        object o = null;

        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Networking.UnityWebRequest disposeUploadHandlerOnDispose");
            o = ToLua.ToObject(L, 1);
            UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
            // Same checks as the download-side setter, applied to the upload flag.
            System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.disposeUploadHandlerOnDispose = arg0;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index disposeUploadHandlerOnDispose on a nil value");
        }
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_method(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Networking.UnityWebRequest method");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			// The new verb must be a Lua string. It is checked before assignment, so a bad value
			// leaves the current method in place.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.method = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index method on a nil value");
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_useHttpContinue(IntPtr L)
    {
        object o = null;

        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Networking.UnityWebRequest useHttpContinue");
            o = ToLua.ToObject(L, 1);
            UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
            // The boolean is checked before assignment, as in the other flag setters.
            System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.useHttpContinue = arg0;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index useHttpContinue on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_url(IntPtr L)
    {
        object o = null;

        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Networking.UnityWebRequest url");
            o = ToLua.ToObject(L, 1);
            UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
            // The new URL must be a Lua string and is checked before it is written to the request.
            System.String arg0 = ToLua.CheckString(L, 2);
            obj.url = arg0;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index url on a nil value");
        }
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_redirectLimit(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Networking.UnityWebRequest redirectLimit");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			// The checked Lua number is cast to Int32, so for example 4.9 is stored as a limit of
			// 4.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.redirectLimit = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index redirectLimit on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chunkedTransfer(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Networking.UnityWebRequest chunkedTransfer");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			// Same boolean check as the other flag setters.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.chunkedTransfer = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chunkedTransfer on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uploadHandler(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Networking.UnityWebRequest uploadHandler");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			// CheckObject raises a Lua error if index 2 is not an UploadHandler, and only then is
			// the handler assigned to the request.
			UnityEngine.Networking.UploadHandler arg0 = (UnityEngine.Networking.UploadHandler)ToLua.CheckObject<UnityEngine.Networking.UploadHandler>(L, 2);
			obj.uploadHandler = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uploadHandler on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_downloadHandler(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Networking.UnityWebRequest downloadHandler");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			// The download-side counterpart: index 2 must pass the DownloadHandler check before it
			// replaces the current handler.
			UnityEngine.Networking.DownloadHandler arg0 = (UnityEngine.Networking.DownloadHandler)ToLua.CheckObject<UnityEngine.Networking.DownloadHandler>(L, 2);
			obj.downloadHandler = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index downloadHandler on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_timeout(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Networking.UnityWebRequest timeout");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.UnityWebRequest obj = (UnityEngine.Networking.UnityWebRequest)o;
			// The same number-to-Int32 cast as redirectLimit, so a value of 30.5 becomes a timeout
			// of 30.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.timeout = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index timeout on a nil value");
		}
	}
}
