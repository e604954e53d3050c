/// <summary>
/// Exposes the closed generic YYParameterOverride&lt;float&gt; to Lua under an explicit name. It
/// provides constructors chosen by argument count, Interp, Override, GetHash and a read-write float
/// value. Numbers cross the boundary as Lua doubles: they are narrowed to float on the way in and
/// widened on the way out. Its registered base is the non-generic YYParameterOverride, so
/// overrideState is reached through that base.
/// </summary>
public class YYPostProcessing_YYParameterOverride_floatWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The third argument gives the generic type an explicit Lua name, while the other
		// registrations pass null and keep the default.
		L.BeginClass(typeof(YYPostProcessing.YYParameterOverride<float>), typeof(YYPostProcessing.YYParameterOverride), "YYParameterOverride_float");
		L.RegFunction("Interp", Interp);
		L.RegFunction("Override", Override);
		L.RegFunction("GetHash", GetHash);
		L.RegFunction("New", _CreateYYPostProcessing_YYParameterOverride_float);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("value", get_value, set_value);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateYYPostProcessing_YYParameterOverride_float(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create YYPostProcessing_YYParameterOverride_float");
			// The argument count picks the constructor: New() uses the default one, New(0.5)
			// passes 0.5 as a float to the one-argument form, and New(0.5, true) passes the number
			// and the boolean to the two-argument form. Three or more arguments reach luaL_throw.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				YYPostProcessing.YYParameterOverride<float> obj = new YYPostProcessing.YYParameterOverride<float>();
				LuaInterface.ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 1)
			{
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				YYPostProcessing.YYParameterOverride<float> obj = new YYPostProcessing.YYParameterOverride<float>(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2)
			{
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				// Slot 2 must be a boolean; a number there raises an error rather than selecting
				// another overload.
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				YYPostProcessing.YYParameterOverride<float> obj = new YYPostProcessing.YYParameterOverride<float>(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: YYPostProcessing.YYParameterOverride<float>.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Interp(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Interp");
			// Interp needs the instance and three numbers. Each number is narrowed from double to
			// float, so a value such as 0.1 arrives as the nearest float.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			YYPostProcessing.YYParameterOverride<float> obj = (YYPostProcessing.YYParameterOverride<float>)LuaInterface.ToLua.CheckObject<YYPostProcessing.YYParameterOverride<float>>(L, 1);
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.Interp(arg0, arg1, arg2);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Override(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Override");
			// Override is called as obj:Override(x) with exactly two slots; x is narrowed to
			// float, and nothing is returned.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			YYPostProcessing.YYParameterOverride<float> obj = (YYPostProcessing.YYParameterOverride<float>)LuaInterface.ToLua.CheckObject<YYPostProcessing.YYParameterOverride<float>>(L, 1);
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Override(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetHash(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetHash");
			// Slot 1 is checked against YYParameterOverride<float> rather than the base type, and
			// the int result is pushed as a Lua integer.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			YYPostProcessing.YYParameterOverride<float> obj = (YYPostProcessing.YYParameterOverride<float>)LuaInterface.ToLua.CheckObject<YYPostProcessing.YYParameterOverride<float>>(L, 1);
			int o = obj.GetHash();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_value(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYParameterOverride<float>.value");
			o = LuaInterface.ToLua.ToObject(L, 1);
			YYPostProcessing.YYParameterOverride<float> obj = (YYPostProcessing.YYParameterOverride<float>)o;
			float ret = obj.value;
			// Widening the float to a Lua double loses nothing, so the value read back equals the
			// stored float.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_value(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYParameterOverride<float> value");
			o = LuaInterface.ToLua.ToObject(L, 1);
			YYPostProcessing.YYParameterOverride<float> obj = (YYPostProcessing.YYParameterOverride<float>)o;
			// luaL_checknumber raises an error unless slot 2 converts to a number, and the double
			// is narrowed to float before it is stored.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.value = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}
}
