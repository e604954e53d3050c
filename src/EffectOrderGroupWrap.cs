/*
 * Exposes two static EffectOrderGroup helpers to Lua scripts. Register must run on the LuaState
 * before scripts call them, and each callback checks its arguments and forwards the call.
 */
using System;
using UnityEngine;
using UnityEngine.Profiling;
using LuaInterface;
public class EffectOrderGroupWrap
{
	public EffectOrderGroupWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Functions registered between Begin and End go into the Lua table EffectOrderGroup.
		L.BeginStaticLibs("EffectOrderGroup");
		L.RegFunction("OnGameStop", EffectOrderGroupWrap.OnGameStop);
		L.RegFunction("RefreshRenderOrder", EffectOrderGroupWrap.RefreshRenderOrder);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnGameStop(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnGameStop");
			ToLua.CheckArgsCount(L, 0);
			EffectOrderGroup.OnGameStop();
			ToLuaProfile.AddProfileEndSample();
			// Zero tells Lua that the call returns no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshRenderOrder(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RefreshRenderOrder");
			ToLua.CheckArgsCount(L, 1);
			// Raises a script error when the first argument isn't a GameObject.
			GameObject root = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			EffectOrderGroup.RefreshRenderOrder(root);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			// The exception reaches the script as a Lua error instead of escaping into native
			// code.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
