/*
 * Exposes the embedded browser component to Lua by registering a class table whose functions and
 * properties forward to a Browser instance. Register binds each Lua name to one static callback.
 * Each callback reads its arguments from the Lua stack, with slot 1 holding the browser, calls the
 * matching member, pushes any result and returns how many values it pushed. Every callback with a
 * try block turns C# exceptions into Lua errors, so none unwind through native frames. Events take
 * two steps: a getter hands Lua an EventObject, and a setter applies the += or -= that object
 * carries.
 */
using LuaInterface;
using System;

/// <summary>
/// Static holder for the binding callbacks. It keeps no fields, so every call works only from what
/// is on the Lua stack at that moment, and calls on different browsers cannot interfere through
/// this class.
/// </summary>
public class ZenFulcrum_EmbeddedBrowser_BrowserWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, which open and
	/// close the class table. Naming MonoBehaviour as the base type lets lookups of members not
	/// listed here fall through to that type's table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZenFulcrum.EmbeddedBrowser.Browser), typeof(UnityEngine.MonoBehaviour), null);
		// The string on the left is the name scripts use. Renaming it changes the Lua API without
		// touching the C# callback it points to.
		L.RegFunction("WhenReady", WhenReady);
		L.RegFunction("WhenLoaded", WhenLoaded);
		L.RegFunction("LoadURL", LoadURL);
		L.RegFunction("LoadHTML", LoadHTML);
		L.RegFunction("SendFrameCommand", SendFrameCommand);
		L.RegFunction("QueuePageReplacer", QueuePageReplacer);
		L.RegFunction("GoBack", GoBack);
		L.RegFunction("GoForward", GoForward);
		L.RegFunction("Stop", Stop);
		L.RegFunction("Reload", Reload);
		L.RegFunction("ShowDevTools", ShowDevTools);
		L.RegFunction("Resize", Resize);
		L.RegFunction("EvalJS", EvalJS);
		L.RegFunction("CallFunction", CallFunction);
		L.RegFunction("RegisterFunction", RegisterFunction);
		L.RegFunction("SetOverlay", SetOverlay);
		L.RegFunction("UpdateCursor", UpdateCursor);
		// __eq makes Lua's == compare two wrapped browsers with the engine's object equality
		// rather than userdata identity. __tostring reuses the shared formatter from the binding
		// library.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar takes a getter and a setter. The eight entries with a null setter
		// (LocalUrlPrefix, Texture, IsReady, CanGoBack, CanGoForward, IsLoadingRaw, IsLoaded and
		// Size) give scripts no way to assign them.
		L.RegVar("generateMipmap", get_generateMipmap, set_generateMipmap);
		L.RegVar("backgroundColor", get_backgroundColor, set_backgroundColor);
		L.RegVar("allowContextMenuOn", get_allowContextMenuOn, set_allowContextMenuOn);
		L.RegVar("newWindowAction", get_newWindowAction, set_newWindowAction);
		L.RegVar("LocalUrlPrefix", get_LocalUrlPrefix, null);
		L.RegVar("UIHandler", get_UIHandler, set_UIHandler);
		L.RegVar("NewWindowHandler", get_NewWindowHandler, set_NewWindowHandler);
		L.RegVar("EnableRendering", get_EnableRendering, set_EnableRendering);
		L.RegVar("EnableInput", get_EnableInput, set_EnableInput);
		L.RegVar("Texture", get_Texture, null);
		L.RegVar("IsReady", get_IsReady, null);
		L.RegVar("Url", get_Url, set_Url);
		L.RegVar("CanGoBack", get_CanGoBack, null);
		L.RegVar("CanGoForward", get_CanGoForward, null);
		L.RegVar("IsLoadingRaw", get_IsLoadingRaw, null);
		L.RegVar("IsLoaded", get_IsLoaded, null);
		L.RegVar("Size", get_Size, null);
		L.RegVar("Zoom", get_Zoom, set_Zoom);
		// The entries from onConsoleMessage through onSadTab are events, not plain properties.
		// Their getevent and setevent callbacks below only support adding or removing a handler
		// through the Lua + and - operators, never replacing the whole event.
		L.RegVar("onConsoleMessage", get_onConsoleMessage, set_onConsoleMessage);
		L.RegVar("afterResize", get_afterResize, set_afterResize);
		L.RegVar("onLoad", get_onLoad, set_onLoad);
		L.RegVar("onFetch", get_onFetch, set_onFetch);
		L.RegVar("onFetchError", get_onFetchError, set_onFetchError);
		L.RegVar("onCertError", get_onCertError, set_onCertError);
		L.RegVar("onSadTab", get_onSadTab, set_onSadTab);
		// JSCallback is registered as a callable function, not a property. Calling it with a Lua
		// function builds the delegate type that RegisterFunction checks for in its third slot.
		L.RegFunction("JSCallback", ZenFulcrum_EmbeddedBrowser_Browser_JSCallback);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a target for calls from native Lua code, which
	/// ahead-of-time compiled platforms need for reverse callbacks. Every callback in this class
	/// carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WhenReady(IntPtr L)
	{
		try
		{
			// Profiler samples are opened at entry and closed just before each normal return, so
			// the time spent in the browser call is attributed to this Lua entry point.
			ToLuaProfile.AddProfileBeginSample("l2c:WhenReady");
			// Exactly two values are accepted: the browser, which colon syntax supplies, and a
			// function. Any other count raises a Lua error before the browser is touched.
			ToLua.CheckArgsCount(L, 2);
			ZenFulcrum.EmbeddedBrowser.Browser browser = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			// CheckDelegate turns the value in slot 2 into an Action, so the browser can invoke
			// the Lua function later from C#. A value that cannot convert raises an error.
			Action p = (Action)ToLua.CheckDelegate<Action>(L, 2);
			browser.WhenReady(p);
			ToLuaProfile.AddProfileEndSample();
			// Returns 0 because nothing was pushed, so the call yields no values in Lua.
			return 0;
		}
		catch (Exception e)
		{
			// Converts any exception, including failed argument checks, into a Lua error. It then
			// reaches the script's pcall or error handler instead of crossing native frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WhenLoaded(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:WhenLoaded");
			// Same two-argument contract as WhenReady. Only the browser member that receives the
			// Action differs.
			ToLua.CheckArgsCount(L, 2);
			ZenFulcrum.EmbeddedBrowser.Browser browser = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			Action p = (Action)ToLua.CheckDelegate<Action>(L, 2);
			browser.WhenLoaded(p);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadURL(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:LoadURL");
			// All three arguments are required. Unlike the overloaded wrappers further down, there
			// is no shorter form, so scripts must pass the boolean explicitly.
			ToLua.CheckArgsCount(L, 3);
			ZenFulcrum.EmbeddedBrowser.Browser browser = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			string url = ToLua.CheckString(L, 2);
			// luaL_checkboolean demands an actual Lua boolean, so passing nothing or a number here
			// raises an error instead of being read as false.
			bool waitForTransitionComplete = LuaDLL.luaL_checkboolean(L, 3);
			browser.LoadURL(url, waitForTransitionComplete);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadHTML(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override LoadHTML");
			// The overload is chosen by argument count alone: 2 means browser and html, 3 adds an
			// origin. Every other count falls through to the error at the end.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				ZenFulcrum.EmbeddedBrowser.Browser browser = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				string html = ToLua.CheckString(L, 2);
				// The short form passes null as the origin explicitly, so scripts can omit it.
				browser.LoadHTML(html, null);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else
			{
				if (count == 3)
				{
					ZenFulcrum.EmbeddedBrowser.Browser browser2 = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
					string html2 = ToLua.CheckString(L, 2);
					// In the three-argument form, slot 3 must convert to a string or CheckString
					// raises an error.
					string origin = ToLua.CheckString(L, 3);
					browser2.LoadHTML(html2, origin);
					ToLuaProfile.AddProfileEndSample();
					return 0;
				}
				// Reached for 0, 1, or 4 or more arguments. The message names the C# method so a
				// script author can tell which call was rejected.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenFulcrum.EmbeddedBrowser.Browser.LoadHTML");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendFrameCommand(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SendFrameCommand");
			// Two values: the browser and the command to send.
			ToLua.CheckArgsCount(L, 2);
			ZenFulcrum.EmbeddedBrowser.Browser browser = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			// Uses the type-based CheckObject rather than the generic form. Slot 2 must convert to
			// FrameCommand, otherwise an error is raised.
			ZenFulcrum.EmbeddedBrowser.BrowserNative.FrameCommand cmd = (ZenFulcrum.EmbeddedBrowser.BrowserNative.FrameCommand)ToLua.CheckObject(L, 2, typeof(ZenFulcrum.EmbeddedBrowser.BrowserNative.FrameCommand));
			browser.SendFrameCommand(cmd);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int QueuePageReplacer(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:QueuePageReplacer");
			// Requires the browser, a function and a number, in that order.
			ToLua.CheckArgsCount(L, 3);
			ZenFulcrum.EmbeddedBrowser.Browser browser = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			Action loadNewPage = (Action)ToLua.CheckDelegate<Action>(L, 2);
			// Lua numbers arrive as doubles and are narrowed to float. For example, 0.1 becomes
			// the nearest float, about 0.100000001, before reaching the browser.
			float progress = (float)LuaDLL.luaL_checknumber(L, 3);
			browser.QueuePageReplacer(loadNewPage, progress);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GoBack(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GoBack");
			// Only the browser itself is expected, supplied by browser:GoBack(). An extra argument
			// makes the count check fail.
			ToLua.CheckArgsCount(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser browser = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			browser.GoBack();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GoForward(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GoForward");
			// Same one-argument shape as GoBack, called as browser:GoForward().
			ToLua.CheckArgsCount(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser browser = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			browser.GoForward();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Stop(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Stop");
			// One argument only; a script calls it as browser:Stop().
			ToLua.CheckArgsCount(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser browser = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			browser.Stop();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reload(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override Reload");
			// One argument calls Reload(false). Two arguments pass the script's boolean through,
			// so browser:Reload(true) arrives here with a count of 2.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				ZenFulcrum.EmbeddedBrowser.Browser browser = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				browser.Reload(false);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else
			{
				if (count == 2)
				{
					ZenFulcrum.EmbeddedBrowser.Browser browser2 = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
					// A non-boolean second argument is an error, not a falsy value.
					bool ignoreCache = LuaDLL.luaL_checkboolean(L, 2);
					browser2.Reload(ignoreCache);
					ToLuaProfile.AddProfileEndSample();
					return 0;
				}
				// Any count other than 1 or 2 ends here with a Lua error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenFulcrum.EmbeddedBrowser.Browser.Reload");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowDevTools(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override ShowDevTools");
			// Overload chosen by count, as with Reload, but the default differs.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				ZenFulcrum.EmbeddedBrowser.Browser browser = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				// The one-argument form passes true, so a bare browser:ShowDevTools() behaves like
				// ShowDevTools(true). This is the opposite of Reload's false default.
				browser.ShowDevTools(true);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else
			{
				if (count == 2)
				{
					ZenFulcrum.EmbeddedBrowser.Browser browser2 = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
					// With two arguments the script chooses the state, and it must be a boolean.
					bool state = LuaDLL.luaL_checkboolean(L, 2);
					browser2.ShowDevTools(state);
					ToLuaProfile.AddProfileEndSample();
					return 0;
				}
				// Counts other than 1 or 2 raise this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenFulcrum.EmbeddedBrowser.Browser.ShowDevTools");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Resize(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override Resize");
			// A count of 2 selects the texture overload, and 3 selects the width and height
			// overload. There is no type-based choice between them.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				ZenFulcrum.EmbeddedBrowser.Browser browser = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				// Slot 2 must convert to Texture2D. A number passed with only two arguments fails
				// here and does not reach the width and height path.
				UnityEngine.Texture2D tex = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				browser.Resize(tex);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else
			{
				if (count == 3)
				{
					ZenFulcrum.EmbeddedBrowser.Browser browser2 = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
					// luaL_checknumber returns a double, and the int cast truncates toward zero:
					// 800.9 becomes 800 and -1.5 becomes -1.
					int width = (int)LuaDLL.luaL_checknumber(L, 2);
					int height = (int)LuaDLL.luaL_checknumber(L, 3);
					browser2.Resize(width, height);
					ToLuaProfile.AddProfileEndSample();
					return 0;
				}
				// Any count other than 2 or 3 is rejected with this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenFulcrum.EmbeddedBrowser.Browser.Resize");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EvalJS(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override EvalJS");
			// A count of 2 runs the script under a fixed label. A count of 3 lets the caller name
			// the source in slot 3.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				ZenFulcrum.EmbeddedBrowser.Browser browser = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				string js = ToLua.CheckString(L, 2);
				// The short form supplies "scripted command" as the file argument, so scripts only
				// need to pass the code.
				browser.EvalJS(js, "scripted command");
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else
			{
				if (count == 3)
				{
					ZenFulcrum.EmbeddedBrowser.Browser browser2 = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
					string js2 = ToLua.CheckString(L, 2);
					// The caller's label must be a string. It replaces the fixed label used by the
					// short form.
					string file = ToLua.CheckString(L, 3);
					browser2.EvalJS(js2, file);
					ToLuaProfile.AddProfileEndSample();
					return 0;
				}
				// Any count other than 2 or 3 ends here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenFulcrum.EmbeddedBrowser.Browser.EvalJS");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallFunction(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:CallFunction");
			// Variadic call with no fixed count check. The stack top decides how many JSON
			// arguments follow the browser and the function name.
			int count = LuaDLL.lua_gettop(L);
			ZenFulcrum.EmbeddedBrowser.Browser browser = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			string funcName = ToLua.CheckString(L, 2);
			// Slots 3 through count become the params array, count - 2 elements long.
			// browser:CallFunction("f", a, b) has a count of 4 and yields two nodes. With only the
			// browser and the name, count - 2 is 0 and an empty array is passed. Each slot must
			// convert to JSONNode.
			ZenFulcrum.EmbeddedBrowser.JSONNode[] param = ToLua.CheckParamsObject<ZenFulcrum.EmbeddedBrowser.JSONNode>(L, 3, count - 2);
			browser.CallFunction(funcName, param);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterFunction(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RegisterFunction");
			// Requires the browser, a name and a callback.
			ToLua.CheckArgsCount(L, 3);
			ZenFulcrum.EmbeddedBrowser.Browser browser = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			string funcName = ToLua.CheckString(L, 2);
			// Slot 3 must convert to a JSCallback delegate. The JSCallback constructor registered
			// above builds one from a Lua function, optionally bound to a self table.
			ZenFulcrum.EmbeddedBrowser.Browser.JSCallback cb = (ZenFulcrum.EmbeddedBrowser.Browser.JSCallback)ToLua.CheckDelegate<ZenFulcrum.EmbeddedBrowser.Browser.JSCallback>(L, 3);
			browser.RegisterFunction(funcName, cb);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetOverlay(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetOverlay");
			// Two values: the browser and the browser to use as its overlay.
			ToLua.CheckArgsCount(L, 2);
			ZenFulcrum.EmbeddedBrowser.Browser browser = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			// The overlay is checked with the same Browser type as slot 1, so only another wrapped
			// browser is accepted.
			ZenFulcrum.EmbeddedBrowser.Browser overlay = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 2);
			browser.SetOverlay(overlay);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateCursor(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UpdateCursor");
			// One argument only; called as browser:UpdateCursor().
			ToLua.CheckArgsCount(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser browser = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			browser.UpdateCursor();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			// Lua passes both operands of == to __eq, so exactly two are expected.
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. If either operand is not a UnityEngine.Object, the cast
			// throws and the catch turns that into a Lua error.
			UnityEngine.Object ptrObj1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object ptrObj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses the engine's overloaded == for UnityEngine.Object, so a wrapped browser whose
			// object has been destroyed compares equal to null, not only by reference.
			bool o = ptrObj1 == ptrObj2;
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			// Returns 1, the boolean pushed above, which Lua uses as the result of ==.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_generateMipmap(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it along. When slot 1 held nil, o
		// stays null, and the helper is given the "attempt to index" message for that case.
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ZenFulcrum.EmbeddedBrowser.Browser.generateMipmap");
			// ToObject skips type checking. A non-browser value fails at the cast on the next
			// line, and nil leaves r null, so the property read throws.
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			bool o2 = r.generateMipmap;
			// Pushes the bool as a Lua boolean; the getter returns this single value.
			LuaDLL.lua_pushboolean(L, o2);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index generateMipmap on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_backgroundColor(IntPtr L)
	{
		// Same pattern as the other instance getters: o stays null for a nil target so the catch
		// can report it.
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ZenFulcrum.EmbeddedBrowser.Browser.backgroundColor");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// Reading a Color32 property copies the struct. Editing the pushed value in Lua does
			// not change the browser until it is assigned back through set_backgroundColor.
			UnityEngine.Color32 o2 = r.backgroundColor;
			ToLua.PushValue(L, o2);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backgroundColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_allowContextMenuOn(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ZenFulcrum.EmbeddedBrowser.Browser.allowContextMenuOn");
			// As with the other getters, slot 1 is read without a type check, and the cast below
			// does the checking.
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			ZenFulcrum.EmbeddedBrowser.BrowserNative.ContextMenuOrigin o2 = r.allowContextMenuOn;
			// Returns the current setting. The matching setter accepts a value of the same type
			// back in slot 2.
			ToLua.Push(L, o2);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allowContextMenuOn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_newWindowAction(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ZenFulcrum.EmbeddedBrowser.Browser.newWindowAction");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			ZenFulcrum.EmbeddedBrowser.Browser.NewWindowAction o2 = r.newWindowAction;
			// Pushes the browser's current setting. set_newWindowAction checks for the same type
			// when a script assigns it.
			ToLua.Push(L, o2);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index newWindowAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LocalUrlPrefix(IntPtr L)
	{
		// No o variable here: the member is static, so no instance is read and the catch reports
		// the exception without a target.
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ZenFulcrum.EmbeddedBrowser.Browser.LocalUrlPrefix");
			// Reads the static member directly. Browser.LocalUrlPrefix and browser.LocalUrlPrefix
			// return the same string, and no setter is registered.
			LuaDLL.lua_pushstring(L, ZenFulcrum.EmbeddedBrowser.Browser.LocalUrlPrefix);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UIHandler(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ZenFulcrum.EmbeddedBrowser.Browser.UIHandler");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			ZenFulcrum.EmbeddedBrowser.IBrowserUI o2 = r.UIHandler;
			// PushObject wraps the interface value using the object's actual runtime type, so
			// scripts see the concrete handler's members.
			ToLua.PushObject(L, o2);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UIHandler on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NewWindowHandler(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ZenFulcrum.EmbeddedBrowser.Browser.NewWindowHandler");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			ZenFulcrum.EmbeddedBrowser.INewWindowHandler o2 = r.NewWindowHandler;
			// Same interface handling as UIHandler. A script can read the handler here and assign
			// another through set_NewWindowHandler.
			ToLua.PushObject(L, o2);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NewWindowHandler on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EnableRendering(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ZenFulcrum.EmbeddedBrowser.Browser.EnableRendering");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// Reads the flag; set_EnableRendering writes the same member.
			bool o2 = r.EnableRendering;
			LuaDLL.lua_pushboolean(L, o2);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableRendering on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EnableInput(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ZenFulcrum.EmbeddedBrowser.Browser.EnableInput");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// Reads the flag; set_EnableInput writes the same member.
			bool o2 = r.EnableInput;
			LuaDLL.lua_pushboolean(L, o2);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableInput on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Texture(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ZenFulcrum.EmbeddedBrowser.Browser.Texture");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			UnityEngine.Texture2D o2 = r.Texture;
			// PushSealed selects the metatable from the declared Texture2D type. No setter is
			// registered, so scripts can read the texture but not replace it.
			ToLua.PushSealed(L, o2);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Texture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsReady(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ZenFulcrum.EmbeddedBrowser.Browser.IsReady");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// IsReady is read-only from Lua. Scripts can poll it or pass a function to WhenReady.
			bool o2 = r.IsReady;
			LuaDLL.lua_pushboolean(L, o2);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsReady on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Url(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ZenFulcrum.EmbeddedBrowser.Browser.Url");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// Returns the browser's current address as a Lua string. Assigning goes through
			// set_Url.
			string o2 = r.Url;
			LuaDLL.lua_pushstring(L, o2);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Url on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CanGoBack(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ZenFulcrum.EmbeddedBrowser.Browser.CanGoBack");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			bool o2 = r.CanGoBack;
			LuaDLL.lua_pushboolean(L, o2);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CanGoBack on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CanGoForward(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ZenFulcrum.EmbeddedBrowser.Browser.CanGoForward");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// Read-only. It pairs with GoForward the way CanGoBack pairs with GoBack.
			bool o2 = r.CanGoForward;
			LuaDLL.lua_pushboolean(L, o2);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CanGoForward on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsLoadingRaw(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ZenFulcrum.EmbeddedBrowser.Browser.IsLoadingRaw");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// Read-only flag, pushed as a Lua boolean.
			bool o2 = r.IsLoadingRaw;
			LuaDLL.lua_pushboolean(L, o2);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLoadingRaw on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsLoaded(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ZenFulcrum.EmbeddedBrowser.Browser.IsLoaded");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// Read-only; WhenLoaded is the callback-based counterpart exposed above.
			bool o2 = r.IsLoaded;
			LuaDLL.lua_pushboolean(L, o2);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLoaded on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Size(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ZenFulcrum.EmbeddedBrowser.Browser.Size");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			UnityEngine.Vector2 o2 = r.Size;
			// Vector2 is copied into a Lua value. Size has no setter, so scripts cannot assign it,
			// and Resize is the only sizing call this class exposes.
			ToLua.Push(L, o2);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Size on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Zoom(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ZenFulcrum.EmbeddedBrowser.Browser.Zoom");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			float o2 = r.Zoom;
			// Widening float to double is exact, so the script sees the same value the browser
			// holds.
			LuaDLL.lua_pushnumber(L, o2);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Zoom on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onConsoleMessage(IntPtr L)
	{
		// Needs no instance and no try block. It returns a fresh EventObject tagged with the
		// event's delegate type, which the Lua + or - operator completes with an operation and a
		// function before the setter receives it.
		ToLuaProfile.AddProfileBeginSample("l2c:getevent onConsoleMessage");
		// The delegate type here must match the cast in set_onConsoleMessage, or the cast there
		// throws when a handler is added.
		ToLua.Push(L, new EventObject(typeof(Action<string, string>)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_afterResize(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent afterResize");
		// Handlers for this event take one Texture2D, matching the cast in set_afterResize.
		ToLua.Push(L, new EventObject(typeof(Action<UnityEngine.Texture2D>)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onLoad(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent onLoad");
		// onLoad, onFetch, onFetchError and onCertError all use Action<JSONNode>, so one Lua
		// handler shape fits all four.
		ToLua.Push(L, new EventObject(typeof(Action<ZenFulcrum.EmbeddedBrowser.JSONNode>)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onFetch(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent onFetch");
		// Same delegate type as onLoad. The setter below casts to the same type.
		ToLua.Push(L, new EventObject(typeof(Action<ZenFulcrum.EmbeddedBrowser.JSONNode>)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onFetchError(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent onFetchError");
		// Same Action<JSONNode> handler type as onFetch.
		ToLua.Push(L, new EventObject(typeof(Action<ZenFulcrum.EmbeddedBrowser.JSONNode>)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onCertError(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent onCertError");
		// Same Action<JSONNode> handler type as the other JSON events.
		ToLua.Push(L, new EventObject(typeof(Action<ZenFulcrum.EmbeddedBrowser.JSONNode>)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onSadTab(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent onSadTab");
		// onSadTab handlers take no arguments, so a plain Action is used.
		ToLua.Push(L, new EventObject(typeof(Action)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_generateMipmap(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ZenFulcrum.EmbeddedBrowser.Browser generateMipmap");
			// tolua calls property setters with the object in slot 1 and the new value in slot 2.
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// A non-boolean value raises an error instead of being coerced.
			bool v = LuaDLL.luaL_checkboolean(L, 2);
			r.generateMipmap = v;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index generateMipmap on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_backgroundColor(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ZenFulcrum.EmbeddedBrowser.Browser backgroundColor");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// StackTraits converts slot 2 into a Color32 or raises an error. The struct is then
			// copied into the browser's member.
			UnityEngine.Color32 v = StackTraits<UnityEngine.Color32>.Check(L, 2);
			r.backgroundColor = v;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backgroundColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_allowContextMenuOn(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ZenFulcrum.EmbeddedBrowser.Browser allowContextMenuOn");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// Type-checked conversion: a value that is not a ContextMenuOrigin raises an error
			// before anything is assigned.
			ZenFulcrum.EmbeddedBrowser.BrowserNative.ContextMenuOrigin v = (ZenFulcrum.EmbeddedBrowser.BrowserNative.ContextMenuOrigin)ToLua.CheckObject(L, 2, typeof(ZenFulcrum.EmbeddedBrowser.BrowserNative.ContextMenuOrigin));
			r.allowContextMenuOn = v;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allowContextMenuOn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_newWindowAction(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ZenFulcrum.EmbeddedBrowser.Browser newWindowAction");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// Slot 2 must convert to the NewWindowAction type; other values are rejected.
			ZenFulcrum.EmbeddedBrowser.Browser.NewWindowAction v = (ZenFulcrum.EmbeddedBrowser.Browser.NewWindowAction)ToLua.CheckObject(L, 2, typeof(ZenFulcrum.EmbeddedBrowser.Browser.NewWindowAction));
			r.newWindowAction = v;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index newWindowAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UIHandler(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ZenFulcrum.EmbeddedBrowser.Browser UIHandler");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// The generic check accepts any wrapped object whose type implements IBrowserUI.
			ZenFulcrum.EmbeddedBrowser.IBrowserUI v = (ZenFulcrum.EmbeddedBrowser.IBrowserUI)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.IBrowserUI>(L, 2);
			r.UIHandler = v;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UIHandler on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NewWindowHandler(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ZenFulcrum.EmbeddedBrowser.Browser NewWindowHandler");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// Accepts any wrapped object implementing INewWindowHandler.
			ZenFulcrum.EmbeddedBrowser.INewWindowHandler v = (ZenFulcrum.EmbeddedBrowser.INewWindowHandler)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.INewWindowHandler>(L, 2);
			r.NewWindowHandler = v;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NewWindowHandler on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EnableRendering(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ZenFulcrum.EmbeddedBrowser.Browser EnableRendering");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// A boolean is required, as for generateMipmap.
			bool v = LuaDLL.luaL_checkboolean(L, 2);
			r.EnableRendering = v;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableRendering on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EnableInput(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ZenFulcrum.EmbeddedBrowser.Browser EnableInput");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// A boolean is required; other types raise an error.
			bool v = LuaDLL.luaL_checkboolean(L, 2);
			r.EnableInput = v;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableInput on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Url(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ZenFulcrum.EmbeddedBrowser.Browser Url");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// Slot 2 must convert to a string. This assigns the Url member directly and does not
			// go through the LoadURL wrapper.
			string v = ToLua.CheckString(L, 2);
			r.Url = v;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Url on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Zoom(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ZenFulcrum.EmbeddedBrowser.Browser Zoom");
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser r = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// Narrows the Lua double to float: 1.25 is kept exactly, while 1.1 rounds to the
			// nearest float.
			float v = (float)LuaDLL.luaL_checknumber(L, 2);
			r.Zoom = v;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Zoom on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onConsoleMessage(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent onConsoleMessage");
			// The owner is type-checked here, unlike the property setters, so a non-browser in
			// slot 1 is an immediate error.
			ZenFulcrum.EmbeddedBrowser.Browser owner = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject(L, 1, typeof(ZenFulcrum.EmbeddedBrowser.Browser));
			EventObject o = null;
			// Slot 2 must be userdata. A Lua function assigned directly is not userdata and is
			// rejected, so only a value produced by + or - on the event gets through.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				// The cast throws for userdata that is not an EventObject, and the catch turns
				// that into a Lua error.
				o = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				// The profiler sample is closed before raising, so the begin and end calls stay
				// paired on this early exit.
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'ZenFulcrum.EmbeddedBrowser.Browser.onConsoleMessage' can only appear on the left hand side of += or -= when used outside of the type 'ZenFulcrum.EmbeddedBrowser.Browser'");
			}
			// Add combines the carried function into the event and Sub removes it. Any other
			// operation leaves the event unchanged and still returns 0.
			if (o.op == EventOp.Add)
			{
				Action<string, string> ev = (Action<string, string>)o.func;
				owner.onConsoleMessage += ev;
			}
			else if (o.op == EventOp.Sub)
			{
				Action<string, string> ev = (Action<string, string>)o.func;
				// Removal uses delegate equality. Subtracting a delegate that was never added, or
				// one that is not equal, leaves the event as it was.
				owner.onConsoleMessage -= ev;
			}
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_afterResize(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent afterResize");
			// Same owner check and flow as set_onConsoleMessage, with a Texture2D handler type.
			ZenFulcrum.EmbeddedBrowser.Browser owner = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject(L, 1, typeof(ZenFulcrum.EmbeddedBrowser.Browser));
			EventObject o = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				o = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				// Close the sample before the throw so the profiler pairs stay balanced.
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'ZenFulcrum.EmbeddedBrowser.Browser.afterResize' can only appear on the left hand side of += or -= when used outside of the type 'ZenFulcrum.EmbeddedBrowser.Browser'");
			}
			// Applies the + or - carried by the EventObject; other operations do nothing.
			if (o.op == EventOp.Add)
			{
				Action<UnityEngine.Texture2D> ev = (Action<UnityEngine.Texture2D>)o.func;
				owner.afterResize += ev;
			}
			else if (o.op == EventOp.Sub)
			{
				Action<UnityEngine.Texture2D> ev = (Action<UnityEngine.Texture2D>)o.func;
				owner.afterResize -= ev;
			}
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onLoad(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent onLoad");
			// Same flow as the other event setters. The cast below must match the Action<JSONNode>
			// type given in get_onLoad.
			ZenFulcrum.EmbeddedBrowser.Browser owner = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject(L, 1, typeof(ZenFulcrum.EmbeddedBrowser.Browser));
			EventObject o = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				o = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'ZenFulcrum.EmbeddedBrowser.Browser.onLoad' can only appear on the left hand side of += or -= when used outside of the type 'ZenFulcrum.EmbeddedBrowser.Browser'");
			}
			// Add subscribes the handler and Sub unsubscribes it, matching the operator the script
			// used.
			if (o.op == EventOp.Add)
			{
				Action<ZenFulcrum.EmbeddedBrowser.JSONNode> ev = (Action<ZenFulcrum.EmbeddedBrowser.JSONNode>)o.func;
				owner.onLoad += ev;
			}
			else if (o.op == EventOp.Sub)
			{
				Action<ZenFulcrum.EmbeddedBrowser.JSONNode> ev = (Action<ZenFulcrum.EmbeddedBrowser.JSONNode>)o.func;
				owner.onLoad -= ev;
			}
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onFetch(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent onFetch");
			ZenFulcrum.EmbeddedBrowser.Browser owner = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject(L, 1, typeof(ZenFulcrum.EmbeddedBrowser.Browser));
			EventObject o = null;
			// Only an EventObject from browser.onFetch + fn or - fn is accepted here.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				o = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'ZenFulcrum.EmbeddedBrowser.Browser.onFetch' can only appear on the left hand side of += or -= when used outside of the type 'ZenFulcrum.EmbeddedBrowser.Browser'");
			}
			if (o.op == EventOp.Add)
			{
				Action<ZenFulcrum.EmbeddedBrowser.JSONNode> ev = (Action<ZenFulcrum.EmbeddedBrowser.JSONNode>)o.func;
				owner.onFetch += ev;
			}
			else if (o.op == EventOp.Sub)
			{
				Action<ZenFulcrum.EmbeddedBrowser.JSONNode> ev = (Action<ZenFulcrum.EmbeddedBrowser.JSONNode>)o.func;
				owner.onFetch -= ev;
			}
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onFetchError(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent onFetchError");
			ZenFulcrum.EmbeddedBrowser.Browser owner = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject(L, 1, typeof(ZenFulcrum.EmbeddedBrowser.Browser));
			EventObject o = null;
			// Same check: direct assignment of a function is rejected with the message below.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				o = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'ZenFulcrum.EmbeddedBrowser.Browser.onFetchError' can only appear on the left hand side of += or -= when used outside of the type 'ZenFulcrum.EmbeddedBrowser.Browser'");
			}
			if (o.op == EventOp.Add)
			{
				Action<ZenFulcrum.EmbeddedBrowser.JSONNode> ev = (Action<ZenFulcrum.EmbeddedBrowser.JSONNode>)o.func;
				owner.onFetchError += ev;
			}
			else if (o.op == EventOp.Sub)
			{
				Action<ZenFulcrum.EmbeddedBrowser.JSONNode> ev = (Action<ZenFulcrum.EmbeddedBrowser.JSONNode>)o.func;
				owner.onFetchError -= ev;
			}
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onCertError(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent onCertError");
			ZenFulcrum.EmbeddedBrowser.Browser owner = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject(L, 1, typeof(ZenFulcrum.EmbeddedBrowser.Browser));
			EventObject o = null;
			// Only userdata passes, so a plain function or nil ends in the error branch.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				o = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'ZenFulcrum.EmbeddedBrowser.Browser.onCertError' can only appear on the left hand side of += or -= when used outside of the type 'ZenFulcrum.EmbeddedBrowser.Browser'");
			}
			if (o.op == EventOp.Add)
			{
				Action<ZenFulcrum.EmbeddedBrowser.JSONNode> ev = (Action<ZenFulcrum.EmbeddedBrowser.JSONNode>)o.func;
				owner.onCertError += ev;
			}
			else if (o.op == EventOp.Sub)
			{
				Action<ZenFulcrum.EmbeddedBrowser.JSONNode> ev = (Action<ZenFulcrum.EmbeddedBrowser.JSONNode>)o.func;
				owner.onCertError -= ev;
			}
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onSadTab(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent onSadTab");
			ZenFulcrum.EmbeddedBrowser.Browser owner = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject(L, 1, typeof(ZenFulcrum.EmbeddedBrowser.Browser));
			EventObject o = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				o = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'ZenFulcrum.EmbeddedBrowser.Browser.onSadTab' can only appear on the left hand side of += or -= when used outside of the type 'ZenFulcrum.EmbeddedBrowser.Browser'");
			}
			// onSadTab carries a parameterless Action. The cast matches get_onSadTab.
			if (o.op == EventOp.Add)
			{
				Action ev = (Action)o.func;
				owner.onSadTab += ev;
			}
			else if (o.op == EventOp.Sub)
			{
				Action ev = (Action)o.func;
				owner.onSadTab -= ev;
			}
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZenFulcrum_EmbeddedBrowser_Browser_JSCallback(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ZenFulcrum_EmbeddedBrowser_Browser_JSCallback");
			// The argument count decides whether the delegate is bound to a self table.
			int argc = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function; anything else raises an error.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (argc == 1)
			{
				// With one argument, the delegate calls the function directly.
				Delegate arg = DelegateTraits<ZenFulcrum.EmbeddedBrowser.Browser.JSCallback>.Create(func);
				ToLua.Push(L, arg);
			}
			else
			{
				// With two or more arguments, slot 2 must be a table, and the delegate is created
				// with it as self. Arguments beyond slot 2 are ignored.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg2 = DelegateTraits<ZenFulcrum.EmbeddedBrowser.Browser.JSCallback>.Create(func, self);
				ToLua.Push(L, arg2);
			}
			ToLuaProfile.AddProfileEndSample();
			// On success exactly one value is pushed, the new delegate, which a script can pass
			// straight to RegisterFunction.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
