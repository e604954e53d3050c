using System;

public class YYPostProcessing_YYPostProcessProfileWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(YYPostProcessing.YYPostProcessProfile), typeof(UnityEngine.ScriptableObject));
		L.RegFunction("HasSettings", HasSettings);
		L.RegFunction("GetWaveSetting", GetWaveSetting);
		L.RegFunction("GetDepthOfField", GetDepthOfField);
		L.RegFunction("GetYYBloom", GetYYBloom);
		L.RegFunction("GetClorGrading", GetClorGrading);
		L.RegFunction("SetQualityChange", SetQualityChange);
		L.RegFunction("New", _CreateYYPostProcessing_YYPostProcessProfile);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("settings", get_settings, set_settings);
		L.RegVar("isDirty", get_isDirty, set_isDirty);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateYYPostProcessing_YYPostProcessProfile(System.IntPtr L)
	{
		try
        {
#if _DEBUG
			ToLuaProfile.AddProfileBeginSample("l2c:_Create YYPostProcessing_YYPostProcessProfile");
#endif
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				YYPostProcessing.YYPostProcessProfile obj = new YYPostProcessing.YYPostProcessProfile();
                LuaInterface.ToLua.PushSealed(L, obj);
#if _DEBUG
				ToLuaProfile.AddProfileEndSample();
#endif
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: YYPostProcessing.YYPostProcessProfile.New");
			}
		}
        catch (Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int HasSettings(System.IntPtr L)
	{
		try
        {
#if _DEBUG
			ToLuaProfile.AddProfileBeginSample("l2c:HasSettings");
#endif
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			YYPostProcessing.YYPostProcessProfile obj = (YYPostProcessing.YYPostProcessProfile)LuaInterface.ToLua.CheckObject(L, 1, typeof(YYPostProcessing.YYPostProcessProfile));
			System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
			bool o = obj.HasSettings(arg0);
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
	static int GetWaveSetting(System.IntPtr L)
	{
		try
        {
#if _DEBUG
			ToLuaProfile.AddProfileBeginSample("l2c:GetWaveSetting");
#endif
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			YYPostProcessing.YYPostProcessProfile obj = (YYPostProcessing.YYPostProcessProfile)LuaInterface.ToLua.CheckObject(L, 1, typeof(YYPostProcessing.YYPostProcessProfile));
			YYPostProcessing.YYWave o = obj.GetWaveSetting();
            LuaInterface.ToLua.Push(L, o);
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
	static int GetDepthOfField(System.IntPtr L)
	{
		try
        {
#if _DEBUG
			ToLuaProfile.AddProfileBeginSample("l2c:GetDepthOfField");
#endif
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			YYPostProcessing.YYPostProcessProfile obj = (YYPostProcessing.YYPostProcessProfile)LuaInterface.ToLua.CheckObject(L, 1, typeof(YYPostProcessing.YYPostProcessProfile));
			YYPostProcessing.YYDepthOfField o = obj.GetDepthOfField();
            LuaInterface.ToLua.PushSealed(L, o);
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
	static int GetYYBloom(System.IntPtr L)
	{
		try
        {
#if _DEBUG
			ToLuaProfile.AddProfileBeginSample("l2c:GetYYBloom");
#endif
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			YYPostProcessing.YYPostProcessProfile obj = (YYPostProcessing.YYPostProcessProfile)LuaInterface.ToLua.CheckObject(L, 1, typeof(YYPostProcessing.YYPostProcessProfile));
			YYPostProcessing.WGBloom o = obj.GetYYBloom();
            LuaInterface.ToLua.PushSealed(L, o);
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
	static int GetClorGrading(System.IntPtr L)
	{
		try
        {
#if _DEBUG
			ToLuaProfile.AddProfileBeginSample("l2c:GetClorGrading");
#endif
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			YYPostProcessing.YYPostProcessProfile obj = (YYPostProcessing.YYPostProcessProfile)LuaInterface.ToLua.CheckObject(L, 1, typeof(YYPostProcessing.YYPostProcessProfile));
			YYPostProcessing.YYColorGrading o = obj.GetClorGrading();
            LuaInterface.ToLua.Push(L, o);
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
	static int SetQualityChange(System.IntPtr L)
	{
		try
        {
#if _DEBUG
			ToLuaProfile.AddProfileBeginSample("l2c:SetQualityChange");
#endif
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			YYPostProcessing.YYPostProcessProfile obj = (YYPostProcessing.YYPostProcessProfile)LuaInterface.ToLua.CheckObject(L, 1, typeof(YYPostProcessing.YYPostProcessProfile));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetQualityChange(arg0);
#if _DEBUG
			ToLuaProfile.AddProfileEndSample();
#endif
			return 0;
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
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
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
	static int get_settings(System.IntPtr L)
	{
		object o = null;

		try
        {
#if _DEBUG
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYPostProcessProfile.settings");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			YYPostProcessing.YYPostProcessProfile obj = (YYPostProcessing.YYPostProcessProfile)o;
			System.Collections.Generic.List<YYPostProcessing.YYPostProcessEffectSettings> ret = obj.settings;
            LuaInterface.ToLua.PushSealed(L, ret);
#if _DEBUG
			ToLuaProfile.AddProfileEndSample();
#endif
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index settings on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isDirty(System.IntPtr L)
	{
		object o = null;

		try
        {
#if _DEBUG
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYPostProcessProfile.isDirty");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			YYPostProcessing.YYPostProcessProfile obj = (YYPostProcessing.YYPostProcessProfile)o;
			bool ret = obj.isDirty;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
#if _DEBUG
			ToLuaProfile.AddProfileEndSample();
#endif
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isDirty on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_settings(System.IntPtr L)
	{
		object o = null;

		try
        {
#if _DEBUG
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYPostProcessProfile settings");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			YYPostProcessing.YYPostProcessProfile obj = (YYPostProcessing.YYPostProcessProfile)o;
			System.Collections.Generic.List<YYPostProcessing.YYPostProcessEffectSettings> arg0 = (System.Collections.Generic.List<YYPostProcessing.YYPostProcessEffectSettings>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<YYPostProcessing.YYPostProcessEffectSettings>));
			obj.settings = arg0;
#if _DEBUG
			ToLuaProfile.AddProfileEndSample();
#endif
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index settings on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_isDirty(System.IntPtr L)
	{
		object o = null;

		try
        {
#if _DEBUG
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYPostProcessProfile isDirty");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			YYPostProcessing.YYPostProcessProfile obj = (YYPostProcessing.YYPostProcessProfile)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isDirty = arg0;
#if _DEBUG
			ToLuaProfile.AddProfileEndSample();
#endif
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isDirty on a nil value");
		}
	}
}
