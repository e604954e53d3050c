using System;
using Object = UnityEngine.Object;

public class YYPostProcessing_YYPostProcessEffectSettingsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(YYPostProcessing.YYPostProcessEffectSettings), typeof(UnityEngine.ScriptableObject));
		L.RegFunction("SetAllOverridesTo", SetAllOverridesTo);
		L.RegFunction("IsEnabledAndSupported", IsEnabledAndSupported);
		L.RegFunction("New", _CreateYYPostProcessing_YYPostProcessEffectSettings);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("active", get_active, set_active);
		L.RegVar("enabled", get_enabled, set_enabled);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateYYPostProcessing_YYPostProcessEffectSettings(System.IntPtr L)
	{
		try
        {
#if _DEBUG
			ToLuaProfile.AddProfileBeginSample("l2c:_Create YYPostProcessing_YYPostProcessEffectSettings");
#endif
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				YYPostProcessing.YYPostProcessEffectSettings obj = new YYPostProcessing.YYPostProcessEffectSettings();
                LuaInterface.ToLua.Push(L, obj);
#if _DEBUG
				ToLuaProfile.AddProfileEndSample();
#endif
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: YYPostProcessing.YYPostProcessEffectSettings.New");
			}
		}
        catch (Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetAllOverridesTo(System.IntPtr L)
	{
		try
        {
#if _DEBUG
			ToLuaProfile.AddProfileBeginSample("l2c:create_override SetAllOverridesTo");
#endif
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				YYPostProcessing.YYPostProcessEffectSettings obj = (YYPostProcessing.YYPostProcessEffectSettings)LuaInterface.ToLua.CheckObject<YYPostProcessing.YYPostProcessEffectSettings>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.SetAllOverridesTo(arg0);
#if _DEBUG
				ToLuaProfile.AddProfileEndSample();
#endif
				return 0;
			}
			else if (count == 3)
			{
				YYPostProcessing.YYPostProcessEffectSettings obj = (YYPostProcessing.YYPostProcessEffectSettings)LuaInterface.ToLua.CheckObject<YYPostProcessing.YYPostProcessEffectSettings>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.SetAllOverridesTo(arg0, arg1);
#if _DEBUG
				ToLuaProfile.AddProfileEndSample();
#endif
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: YYPostProcessing.YYPostProcessEffectSettings.SetAllOverridesTo");
			}
		}
        catch (Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsEnabledAndSupported(System.IntPtr L)
	{
		try
        {
#if _DEBUG
			ToLuaProfile.AddProfileBeginSample("l2c:IsEnabledAndSupported");
#endif
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			YYPostProcessing.YYPostProcessEffectSettings obj = (YYPostProcessing.YYPostProcessEffectSettings)LuaInterface.ToLua.CheckObject<YYPostProcessing.YYPostProcessEffectSettings>(L, 1);
			YYPostProcessing.YYPostProcessRenderContext arg0 = (YYPostProcessing.YYPostProcessRenderContext)LuaInterface.ToLua.CheckObject<YYPostProcessing.YYPostProcessRenderContext>(L, 2);
			bool o = obj.IsEnabledAndSupported(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
#if _DEBUG
			ToLuaProfile.AddProfileEndSample();
#endif
			return 1;
		}
        catch (Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
        {
#if _DEBUG
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
#endif
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Object arg0 = (Object)LuaInterface.ToLua.ToObject(L, 1);
			Object arg1 = (Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
#if _DEBUG
			ToLuaProfile.AddProfileEndSample();
#endif
			return 1;
		}
        catch (Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_active(System.IntPtr L)
	{
		object o = null;

		try
        {
#if _DEBUG
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYPostProcessEffectSettings.active");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			YYPostProcessing.YYPostProcessEffectSettings obj = (YYPostProcessing.YYPostProcessEffectSettings)o;
			bool ret = obj.active;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
#if _DEBUG
			ToLuaProfile.AddProfileEndSample();
#endif
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index active on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_enabled(System.IntPtr L)
	{
		object o = null;

		try
        {
#if _DEBUG
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYPostProcessEffectSettings.enabled");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			YYPostProcessing.YYPostProcessEffectSettings obj = (YYPostProcessing.YYPostProcessEffectSettings)o;
			YYPostProcessing.YYBoolParameter ret = obj.enabled;
            LuaInterface.ToLua.PushSealed(L, ret);
#if _DEBUG
			ToLuaProfile.AddProfileEndSample();
#endif
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enabled on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_active(System.IntPtr L)
	{
		object o = null;

		try
        {
#if _DEBUG
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYPostProcessEffectSettings active");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			YYPostProcessing.YYPostProcessEffectSettings obj = (YYPostProcessing.YYPostProcessEffectSettings)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.active = arg0;
#if _DEBUG
			ToLuaProfile.AddProfileEndSample();
#endif
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index active on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_enabled(System.IntPtr L)
	{
		object o = null;

		try
        {
#if _DEBUG
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYPostProcessEffectSettings enabled");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			YYPostProcessing.YYPostProcessEffectSettings obj = (YYPostProcessing.YYPostProcessEffectSettings)o;
			YYPostProcessing.YYBoolParameter arg0 = (YYPostProcessing.YYBoolParameter)LuaInterface.ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYBoolParameter));
			obj.enabled = arg0;
#if _DEBUG
			ToLuaProfile.AddProfileEndSample();
#endif
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enabled on a nil value");
		}
	}
}
