/*
 * Exposes the EmojiText UI component to Lua scripts through tolua. Register declares the class,
 * its methods and its properties to a LuaState, and each static callback below is what Lua runs
 * when a script calls one of those names or reads or writes one of those fields. Every callback
 * follows one pattern: open a profiler sample, read and type-check arguments from the Lua stack by
 * position, forward to the EmojiText member, push any result, and return how many values it
 * pushed. Any exception inside a callback is turned into a Lua error, so a bad argument or nil
 * receiver surfaces in the script. Register must run before scripts touch EmojiText.
 */
using System;
using LuaInterface;

public class EmojiTextWrap
{
	/// <summary>
	/// Names are added between BeginClass and EndClass, and scripts look them up verbatim, so
	/// changing a string here changes the Lua-side name without touching the C# member it binds.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing UnityEngine.UI.Text as the base class lets Lua lookups on an EmojiText reach
		// members bound for Text, so only the members listed here need their own entries.
		L.BeginClass(typeof(EmojiText), typeof(UnityEngine.UI.Text));
		L.RegFunction("BuildEmojiLookUp", BuildEmojiLookUp);
		L.RegFunction("Clear", Clear);
		L.RegFunction("AddClickListener", AddClickListener);
		L.RegFunction("RemoveClickListener", RemoveClickListener);
		// Lua's __eq metamethod routes == between two wrapped objects to op_Equality.
		L.RegFunction("__eq", op_Equality);
		// __tostring lets tostring() and print() describe the wrapped object through the shared
		// tolua helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// drawRect is bound to a static member: its getter reads no receiver and its setter reads
		// only the value, so setting it through any instance changes it for every EmojiText.
		L.RegVar("drawRect", get_drawRect, set_drawRect);
		// A null setter makes the property read-only from Lua; preferredHeight, workingRowWidth
		// and minRowWidth are registered the same way.
		L.RegVar("preferredWidth", get_preferredWidth, null);
		L.RegVar("preferredHeight", get_preferredHeight, null);
		L.RegVar("lineMode", get_lineMode, set_lineMode);
		L.RegVar("lineScale", get_lineScale, set_lineScale);
		L.RegVar("lineOffset", get_lineOffset, set_lineOffset);
		L.RegVar("IconScale", get_IconScale, set_IconScale);
		L.RegVar("BigIconScale", get_BigIconScale, set_BigIconScale);
		L.RegVar("ButtonScale", get_ButtonScale, set_ButtonScale);
		L.RegVar("Padding", get_Padding, set_Padding);
		L.RegVar("AutoPadding", get_AutoPadding, set_AutoPadding);
		L.RegVar("text", get_text, set_text);
		L.RegVar("workingRowWidth", get_workingRowWidth, null);
		L.RegVar("minRowWidth", get_minRowWidth, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native-callable callback so it can be handed to the Lua
	/// runtime on ahead-of-time compiled platforms; every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BuildEmojiLookUp(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:BuildEmojiLookUp");
			// BuildEmojiLookUp is static on EmojiText, so the script must pass exactly one
			// argument and no receiver; calling it with colon syntax, obj:BuildEmojiLookUp(s),
			// passes two values and fails this check.
			ToLua.CheckArgsCount(L, 1);
			System.String str = ToLua.CheckString(L, 1);
			EmojiText.BuildEmojiLookUp(str);
			ToLuaProfile.AddProfileEndSample();
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			// toluaL_exception converts the managed exception into a Lua error, and its return
			// value goes straight back to the Lua runtime.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Clear");
			// Clear is an instance method, so the one required argument is the receiver in stack
			// slot 1.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises an error if slot 1 is not an EmojiText, before obj.Clear can run.
			EmojiText obj = (EmojiText)ToLua.CheckObject<EmojiText>(L, 1);
			obj.Clear();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddClickListener(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddClickListener");
			// Exactly three arguments: the receiver, a Lua function, and a number.
			ToLua.CheckArgsCount(L, 3);
			EmojiText obj = (EmojiText)ToLua.CheckObject<EmojiText>(L, 1);
			// CheckDelegate wraps the Lua function as an Action<float, float>; the two floats it
			// gets when invoked come from EmojiText, not from this wrapper.
			Action<float, float> action = (Action<float, float>)ToLua.CheckDelegate<Action<float, float>>(L, 2);
			// Lua numbers arrive as doubles and the cast truncates toward zero, so 2.9 becomes 2
			// and -1.5 becomes -1; scripts should pass whole numbers.
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
			obj.AddClickListener(action, arg1);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveClickListener(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RemoveClickListener");
			ToLua.CheckArgsCount(L, 2);
			EmojiText obj = (EmojiText)ToLua.CheckObject<EmojiText>(L, 1);
			// The same truncating conversion as in AddClickListener applies, so 4.7 arrives as 4.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveClickListener(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			// ToObject performs no type check; a value that is not a UnityEngine.Object makes the
			// cast throw, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses Unity's overloaded == for UnityEngine.Object, which treats a destroyed
			// object as equal to null rather than comparing plain references.
			System.Boolean o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			// One boolean is pushed, so the callback returns 1.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_drawRect(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EmojiText.drawRect");
			// No stack slot is read, because drawRect is static and its value is the same whatever
			// object Lua indexed.
			LuaDLL.lua_pushboolean(L, EmojiText.drawRect);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preferredWidth(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EmojiText.preferredWidth");
			// Getters take the receiver from slot 1 and cast it without a type check; if it is
			// nil, reading the property throws and the catch reports it.
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			System.Single ret = obj.preferredWidth;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			// Passing o and a message naming the member lets the error handler describe a nil
			// receiver in script terms; o is still null if ToObject itself failed or returned nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preferredWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preferredHeight(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EmojiText.preferredHeight");
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			System.Single ret = obj.preferredHeight;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preferredHeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lineMode(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EmojiText.lineMode");
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			EmojiText.LineMode ret = obj.lineMode;
			// ToLua.Push chooses the Lua form for the LineMode enum; set_lineMode later checks the
			// incoming value against EmojiText.LineMode, so scripts should hand back values of
			// that enum.
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lineMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lineScale(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EmojiText.lineScale");
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			System.Single ret = obj.lineScale;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lineScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lineOffset(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EmojiText.lineOffset");
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			System.Single ret = obj.lineOffset;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lineOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IconScale(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EmojiText.IconScale");
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			System.Single ret = obj.IconScale;
			// The float is widened to a Lua number, a double, without loss.
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IconScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BigIconScale(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EmojiText.BigIconScale");
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			System.Single ret = obj.BigIconScale;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BigIconScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ButtonScale(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EmojiText.ButtonScale");
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			UnityEngine.Vector2 ret = obj.ButtonScale;
			// ToLua.Push maps the UnityEngine.Vector2 to tolua's Lua-side Vector2 form; the
			// Padding getter does the same.
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ButtonScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Padding(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EmojiText.Padding");
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			UnityEngine.Vector2 ret = obj.Padding;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Padding on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoPadding(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EmojiText.AutoPadding");
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			System.Boolean ret = obj.AutoPadding;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoPadding on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_text(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EmojiText.text");
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			System.String ret = obj.text;
			// The current text is returned as a Lua string.
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index text on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_workingRowWidth(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EmojiText.workingRowWidth");
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			// workingRowWidth has no registered setter, so Lua can only read it.
			System.Single ret = obj.workingRowWidth;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index workingRowWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minRowWidth(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EmojiText.minRowWidth");
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			System.Single ret = obj.minRowWidth;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minRowWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_drawRect(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EmojiText drawRect");
			// Setters receive the receiver in slot 1 and the new value in slot 2; drawRect skips
			// slot 1 because the field is static.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			EmojiText.drawRect = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lineMode(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EmojiText lineMode");
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			// CheckObject with the enum type raises an error if slot 2 is not an
			// EmojiText.LineMode, before lineMode is changed.
			EmojiText.LineMode arg0 = (EmojiText.LineMode)ToLua.CheckObject(L, 2, typeof(EmojiText.LineMode));
			obj.lineMode = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lineMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lineScale(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EmojiText lineScale");
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			// Narrowing the Lua double to float can round, so 0.1 is stored as the nearest float
			// value.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.lineScale = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lineScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lineOffset(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EmojiText lineOffset");
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.lineOffset = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lineOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IconScale(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EmojiText IconScale");
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.IconScale = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IconScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BigIconScale(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EmojiText BigIconScale");
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.BigIconScale = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BigIconScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ButtonScale(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EmojiText ButtonScale");
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			// ToVector2 converts the Lua value in slot 2 into a UnityEngine.Vector2 before it is
			// assigned.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.ButtonScale = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ButtonScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Padding(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EmojiText Padding");
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.Padding = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Padding on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AutoPadding(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EmojiText AutoPadding");
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			// luaL_checkboolean requires a Lua boolean in slot 2.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AutoPadding = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoPadding on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_text(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EmojiText text");
			o = ToLua.ToObject(L, 1);
			EmojiText obj = (EmojiText)o;
			// CheckString reads slot 2 as a string, and the assignment then runs EmojiText's own
			// text setter, the same path C# code would take.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.text = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index text on a nil value");
		}
	}
}
