/// <summary>
/// Exposes the non-generic YYParameterOverride to Lua with a GetHash method and a read-write
/// overrideState boolean. Its base is plain object, which makes it the root of the parameter chain
/// that the float override and float parameter types are registered beneath.
/// </summary>
public class YYPostProcessing_YYParameterOverrideWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(YYPostProcessing.YYParameterOverride), typeof(object), null);
		L.RegFunction("GetHash", GetHash);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("overrideState", get_overrideState, set_overrideState);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetHash(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetHash");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// GetHash takes only the instance, called as obj:GetHash(); the generic CheckObject
			// raises a Lua error if slot 1 is not a YYParameterOverride.
			YYPostProcessing.YYParameterOverride obj = (YYPostProcessing.YYParameterOverride)LuaInterface.ToLua.CheckObject<YYPostProcessing.YYParameterOverride>(L, 1);
			int o = obj.GetHash();
			// The int hash is returned to Lua as an integer.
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
	static int get_overrideState(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYParameterOverride.overrideState");
			// The receiver is read without a type check; if it is nil or of another type, the
			// catch reports it using the captured o and the nil-index message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			YYPostProcessing.YYParameterOverride obj = (YYPostProcessing.YYParameterOverride)o;
			bool ret = obj.overrideState;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index overrideState on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_overrideState(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYParameterOverride overrideState");
			o = LuaInterface.ToLua.ToObject(L, 1);
			YYPostProcessing.YYParameterOverride obj = (YYPostProcessing.YYParameterOverride)o;
			// luaL_checkboolean requires a real boolean in slot 2, so obj.overrideState = 1 raises
			// an error instead of being taken as true.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.overrideState = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index overrideState on a nil value");
		}
	}
}
