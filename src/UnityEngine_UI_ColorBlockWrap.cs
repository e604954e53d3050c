/*
 * Binds Unity UI's ColorBlock struct to Lua through ToLua. Register installs a constructor,
 * equality, hashing, string conversion and a getter/setter pair per field. Each callback reads its
 * arguments from the Lua stack at L, calls the struct member, pushes any result and returns how
 * many values it pushed. ColorBlock is a value type, so each callback works on an unboxed copy;
 * callbacks that change the block write the copy back to stack slot 1 with ToLua.SetBack. Each
 * callback opens a profiler sample on entry and closes it just before a normal return.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_ColorBlockWrap
{
	/// <summary>
	/// Each RegFunction or RegVar maps a Lua-visible name to one callback below; RegVar takes a
	/// getter and a setter, and a null setter leaves that field read-only from scripts.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.ColorBlock), null, null);
		L.RegFunction("Equals", Equals);
		L.RegFunction("GetHashCode", GetHashCode);
		L.RegFunction("New", _CreateUnityEngine_UI_ColorBlock);
		// __eq is Lua's metamethod for ==, so script equality runs op_Equality rather than Equals.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("normalColor", get_normalColor, set_normalColor);
		L.RegVar("highlightedColor", get_highlightedColor, set_highlightedColor);
		L.RegVar("pressedColor", get_pressedColor, set_pressedColor);
		L.RegVar("disabledColor", get_disabledColor, set_disabledColor);
		L.RegVar("colorMultiplier", get_colorMultiplier, set_colorMultiplier);
		L.RegVar("fadeDuration", get_fadeDuration, set_fadeDuration);
		// defaultColorBlock is static on ColorBlock, so its getter reads no receiver from the
		// stack and it has no setter.
		L.RegVar("defaultColorBlock", get_defaultColorBlock, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_UI_ColorBlock(IntPtr L)
	{
		// The parameterless struct constructor leaves every field at its zero value, so a block
		// made with New starts with all four colours at (0,0,0,0), multiplier 0 and fade 0, unlike
		// defaultColorBlock; the 1 returned counts the pushed block.
		ToLua.PushValue(L, new UnityEngine.UI.ColorBlock());
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override Equals");
			// Slot 1 is the receiver, so the overload is chosen by the total argument count and by
			// the type of the value in slot 2.
			int count = LuaDLL.lua_gettop(L);

			// The typed ColorBlock overload is tried first, so a block argument uses the struct's
			// typed Equals; any other value falls through to the object overload below.
			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.UI.ColorBlock>(L, 2))
			{
				UnityEngine.UI.ColorBlock obj = (UnityEngine.UI.ColorBlock)ToLua.CheckObject(L, 1, typeof(UnityEngine.UI.ColorBlock));
				UnityEngine.UI.ColorBlock arg0 = StackTraits<UnityEngine.UI.ColorBlock>.To(L, 2);
				bool o = obj.Equals(arg0);
				LuaDLL.lua_pushboolean(L, o);
				// SetBack writes the local copy back into slot 1, the same step the mutating
				// setters need; Equals itself leaves obj unchanged.
				ToLua.SetBack(L, 1, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Object>(L, 2))
			{
				UnityEngine.UI.ColorBlock obj = (UnityEngine.UI.ColorBlock)ToLua.CheckObject(L, 1, typeof(UnityEngine.UI.ColorBlock));
				System.Object arg0 = ToLua.ToVarObject(L, 2);
				bool o = obj.Equals(arg0);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.SetBack(L, 1, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			// Reached when the count is not exactly two, e.g. block:Equals() gives a count of 1,
			// and this raises a Lua error naming the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.UI.ColorBlock.Equals");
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
			// Lua passes both operands of ==, so exactly two stack values are required, and
			// StackTraits reads each one as a ColorBlock.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.ColorBlock arg0 = StackTraits<UnityEngine.UI.ColorBlock>.To(L, 1);
			UnityEngine.UI.ColorBlock arg1 = StackTraits<UnityEngine.UI.ColorBlock>.To(L, 2);
			// Uses the == operator that ColorBlock itself defines.
			System.Boolean o2 = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o2);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetHashCode");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.ColorBlock obj = (UnityEngine.UI.ColorBlock)ToLua.CheckObject(L, 1, typeof(UnityEngine.UI.ColorBlock));
			// The Int32 result fits a Lua integer, so it is pushed unchanged.
			Int32 o = obj.GetHashCode();
			LuaDLL.lua_pushinteger(L, o);
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_normalColor(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ColorBlock.normalColor");
			// Slot 1 holds the receiver; if ToObject yields null, the unboxing cast throws
			// NullReferenceException, and the catch still sees o as null when it reports the
			// error.
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.ColorBlock obj = (UnityEngine.UI.ColorBlock)o;
			UnityEngine.Color ret = obj.normalColor;
			// ret is a copy, because Color is a struct.
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			// The catch receives o and a message naming this field, so the error can report
			// indexing a nil receiver.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_highlightedColor(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ColorBlock.highlightedColor");
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.ColorBlock obj = (UnityEngine.UI.ColorBlock)o;
			UnityEngine.Color ret = obj.highlightedColor;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index highlightedColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pressedColor(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ColorBlock.pressedColor");
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.ColorBlock obj = (UnityEngine.UI.ColorBlock)o;
			UnityEngine.Color ret = obj.pressedColor;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressedColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_disabledColor(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ColorBlock.disabledColor");
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.ColorBlock obj = (UnityEngine.UI.ColorBlock)o;
			UnityEngine.Color ret = obj.disabledColor;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index disabledColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_colorMultiplier(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ColorBlock.colorMultiplier");
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.ColorBlock obj = (UnityEngine.UI.ColorBlock)o;
			float ret = obj.colorMultiplier;
			// The float widens to double for lua_pushnumber without losing precision.
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colorMultiplier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fadeDuration(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ColorBlock.fadeDuration");
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.ColorBlock obj = (UnityEngine.UI.ColorBlock)o;
			float ret = obj.fadeDuration;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fadeDuration on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defaultColorBlock(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ColorBlock.defaultColorBlock");
			// The static default is read fresh on every call.
			ToLua.PushValue(L, UnityEngine.UI.ColorBlock.defaultColorBlock);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_normalColor(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ColorBlock normalColor");
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.ColorBlock obj = (UnityEngine.UI.ColorBlock)o;
			// In a setter, slot 2 holds the assigned value and ToColor converts it to a Color.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.normalColor = arg0;
			// Without SetBack, the assignment would change only this local copy and the script's
			// block would keep its old normalColor; the method returns 0 because a setter pushes
			// nothing.
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_highlightedColor(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ColorBlock highlightedColor");
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.ColorBlock obj = (UnityEngine.UI.ColorBlock)o;
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.highlightedColor = arg0;
			// As in the other setters, this store makes the new highlightedColor visible to the
			// script.
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index highlightedColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pressedColor(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ColorBlock pressedColor");
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.ColorBlock obj = (UnityEngine.UI.ColorBlock)o;
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.pressedColor = arg0;
			// Without this write-back, the pressedColor change would be lost when obj goes out of
			// scope.
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressedColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_disabledColor(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ColorBlock disabledColor");
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.ColorBlock obj = (UnityEngine.UI.ColorBlock)o;
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.disabledColor = arg0;
			// Write-back of the modified copy, needed for every field setter.
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index disabledColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_colorMultiplier(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ColorBlock colorMultiplier");
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.ColorBlock obj = (UnityEngine.UI.ColorBlock)o;
			// luaL_checknumber raises a Lua error for a non-number, and the double is narrowed to
			// float, e.g. 0.1 becomes about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.colorMultiplier = arg0;
			// The multiplier reaches the script's block only through this write-back.
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colorMultiplier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fadeDuration(IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ColorBlock fadeDuration");
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.ColorBlock obj = (UnityEngine.UI.ColorBlock)o;
			// Same checked read and float narrowing as colorMultiplier; a script value of 0.25
			// survives exactly because it is a power of two.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.fadeDuration = arg0;
			// Without this store, fadeDuration would stay at its previous value in the script's
			// block.
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fadeDuration on a nil value");
		}
	}
}
