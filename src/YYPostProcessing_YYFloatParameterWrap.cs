/// <summary>
/// Exposes YYFloatParameter to Lua with a zero-argument constructor and an Interp method that
/// forwards three numbers to the C# method. Its base is registered as
/// YYParameterOverride&lt;float&gt;, so members bound for that type, such as value and Override,
/// are reached through the base.
/// </summary>
public class YYPostProcessing_YYFloatParameterWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(YYPostProcessing.YYFloatParameter), typeof(YYPostProcessing.YYParameterOverride<float>), null);
		L.RegFunction("Interp", Interp);
		L.RegFunction("New", _CreateYYPostProcessing_YYFloatParameter);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateYYPostProcessing_YYFloatParameter(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create YYPostProcessing_YYFloatParameter");
			// New takes no arguments; New(0.5) raises an error, so any starting value has to be
			// set after construction.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				YYPostProcessing.YYFloatParameter obj = new YYPostProcessing.YYFloatParameter();
				LuaInterface.ToLua.PushSealed(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: YYPostProcessing.YYFloatParameter.New");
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
			// Four slots are needed: the instance and three numbers. Each number is read as a Lua
			// double and narrowed to float before Interp is called, and nothing is returned.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			YYPostProcessing.YYFloatParameter obj = (YYPostProcessing.YYFloatParameter)LuaInterface.ToLua.CheckObject(L, 1, typeof(YYPostProcessing.YYFloatParameter));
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
}
