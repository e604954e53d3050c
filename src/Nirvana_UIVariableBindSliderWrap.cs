/// <summary>
/// Exposes UIVariableBindSlider to Lua: Register builds its class table by mapping Lua names to the
/// static callbacks below. Each callback reads its arguments from the Lua stack, calls the
/// component, pushes any result and returns how many values it pushed. The methods take the
/// component as argument 1, and the setters take the new value as argument 2. Any exception is
/// turned into a Lua error by toluaL_exception rather than crossing back into the native Lua
/// runtime.
/// </summary>
public class Nirvana_UIVariableBindSliderWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// UIVariableBind is named as the base, so FindVariable, RefreshVariableTable, binded and
		// VariableTable, which are not registered here, are reached through the base class's
		// registration.
		L.BeginClass(typeof(Nirvana.UIVariableBindSlider), typeof(Nirvana.UIVariableBind), null);
		L.RegFunction("BindVariables", (LuaInterface.LuaCSFunction)BindVariables);
		L.RegFunction("UnbindVariables", (LuaInterface.LuaCSFunction)UnbindVariables);
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// Both tweenSpeed and TweenSpeed are registered; Lua names are case-sensitive, so scripts
		// reach each member through its own getter and setter pair.
		L.RegVar("tweenSpeed", (LuaInterface.LuaCSFunction)get_tweenSpeed, (LuaInterface.LuaCSFunction)set_tweenSpeed);
		L.RegVar("tweenType", (LuaInterface.LuaCSFunction)get_tweenType, (LuaInterface.LuaCSFunction)set_tweenType);
		L.RegVar("TweenSpeed", (LuaInterface.LuaCSFunction)get_TweenSpeed, (LuaInterface.LuaCSFunction)set_TweenSpeed);
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as callable from native code, which ahead-of-time platforms require
	/// for delegates handed to the Lua runtime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int BindVariables(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:BindVariables");
			// Expects exactly one argument, the component itself as in a colon call; CheckObject
			// raises a Lua error if it is not a UIVariableBindSlider.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Nirvana.UIVariableBindSlider _this = (Nirvana.UIVariableBindSlider)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariableBindSlider));
			((Nirvana.UIVariableBind)_this).BindVariables();
			ToLuaProfile.AddProfileEndSample();
			// Returns 0 because nothing was pushed onto the Lua stack.
			return 0;
		}
		catch (System.Exception e)
		{
			// Reports the exception to Lua as an error instead of letting it unwind into native
			// code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UnbindVariables(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UnbindVariables");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Nirvana.UIVariableBindSlider _this = (Nirvana.UIVariableBindSlider)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariableBindSlider));
			((Nirvana.UIVariableBind)_this).UnbindVariables();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so an argument that is not a UnityEngine.Object throws
			// InvalidCastException here, and the catch turns it into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed component compares equal to nil, and
			// two nils compare equal.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			// Returns 1 for the single pushed boolean.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tweenSpeed(System.IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was fetched from argument 1 to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.UIVariableBindSlider.tweenSpeed");
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A nil argument casts to null, and the field read below then throws
			// NullReferenceException, which is reported through the catch.
			Nirvana.UIVariableBindSlider obj = (Nirvana.UIVariableBindSlider)o;
			float ret = obj.tweenSpeed;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index tweenSpeed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tweenType(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.UIVariableBindSlider.tweenType");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.UIVariableBindSlider obj = (Nirvana.UIVariableBindSlider)o;
			Nirvana.UIVariableBindSlider.TweenType ret = obj.tweenType;
			// Boxing to System.Enum selects the Push overload for enums.
			LuaInterface.ToLua.Push(L, (System.Enum)ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index tweenType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_TweenSpeed(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.UIVariableBindSlider.TweenSpeed");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.UIVariableBindSlider obj = (Nirvana.UIVariableBindSlider)o;
			float ret = obj.TweenSpeed;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TweenSpeed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_tweenSpeed(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.UIVariableBindSlider tweenSpeed");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.UIVariableBindSlider obj = (Nirvana.UIVariableBindSlider)o;
			// luaL_checknumber raises a Lua error on a non-number and returns a double, so the
			// float cast rounds the value; for example, 0.1 becomes about 0.100000001.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.tweenSpeed = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index tweenSpeed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_tweenType(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.UIVariableBindSlider tweenType");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.UIVariableBindSlider obj = (Nirvana.UIVariableBindSlider)o;
			// Argument 2 is converted to TweenType, and a Lua error is raised if it is not one.
			Nirvana.UIVariableBindSlider.TweenType arg0 = (Nirvana.UIVariableBindSlider.TweenType)LuaInterface.ToLua.CheckObject(L, 2, typeof(Nirvana.UIVariableBindSlider.TweenType));
			obj.tweenType = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index tweenType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_TweenSpeed(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.UIVariableBindSlider TweenSpeed");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.UIVariableBindSlider obj = (Nirvana.UIVariableBindSlider)o;
			// The conversion is the same as in set_tweenSpeed, but the value is assigned through
			// TweenSpeed.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.TweenSpeed = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TweenSpeed on a nil value");
		}
	}
}
