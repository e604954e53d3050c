/*
 * Exposes the static scene-optimization calls of SceneOptimizeMgr to Lua through ToLua. Register
 * must run against a LuaState to bind each Lua-facing name to a private callback. Each callback
 * reads its arguments from the Lua stack by position, checks their count and type, and forwards
 * them to the matching static member. It then returns how many values it pushed back. A C#
 * exception thrown inside a callback is caught and handed to toluaL_exception, so Lua sees it as a
 * Lua error.
 */
using System;
using LuaInterface;

public class SceneOptimizeMgrWrap
{
	/// <summary>
	/// Opens a class table with System.Object as its Lua base type, so only the names registered
	/// here are reachable from Lua. New maps to the wrapper constructor and __tostring to ToLua's
	/// shared formatter; EndClass closes the table after all registrations.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SceneOptimizeMgr), typeof(System.Object));
		L.RegFunction("SetStaticBatchThreadshold", SetStaticBatchThreadshold);
		L.RegFunction("StaticBatch", StaticBatch);
		L.RegFunction("SyncLODLightMap", SyncLODLightMap);
		L.RegFunction("SetIsLowMaterial", SetIsLowMaterial);
		L.RegFunction("SetMaterialQuality", SetMaterialQuality);
		L.RegFunction("SetCenterPoint", SetCenterPoint);
		L.RegFunction("SetCullDistances", SetCullDistances);
		L.RegFunction("SetCullDistanceFactor", SetCullDistanceFactor);
		L.RegFunction("GetIsEnableGPUInstancing", GetIsEnableGPUInstancing);
		L.RegFunction("SetIsEnableGPUInstancing", SetIsEnableGPUInstancing);
		L.RegFunction("SetCullEnable", SetCullEnable);
		L.RegFunction("UpdatePlanarReflectionShow", UpdatePlanarReflectionShow);
		L.RegFunction("New", _CreateSceneOptimizeMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// Backs SceneOptimizeMgr.New: lua_gettop gives the argument count. Only a bare New() with zero
	/// arguments builds an instance and pushes it as one result; a call such as New(1) takes the
	/// throw branch with the ctor error message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSceneOptimizeMgr(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create SceneOptimizeMgr");
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				SceneOptimizeMgr obj = new SceneOptimizeMgr();
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SceneOptimizeMgr.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The attribute marks the method as a native-callable Lua callback, and the int it returns is
	/// the number of values pushed onto the Lua stack, 0 here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetStaticBatchThreadshold(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetStaticBatchThreadshold");
			ToLua.CheckArgsCount(L, 2);
			// Lua numbers arrive as doubles and the cast truncates them toward zero, so 2.9 passes
			// 2 and -2.9 passes -2; luaL_checknumber raises a Lua error for a non-number argument.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			SceneOptimizeMgr.SetStaticBatchThreadshold(arg0, arg1);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int StaticBatch(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:StaticBatch");
			// CheckArgsCount(L, 0) rejects any call that passes arguments before the static batch
			// runs.
			ToLua.CheckArgsCount(L, 0);
			SceneOptimizeMgr.StaticBatch();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SyncLODLightMap(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SyncLODLightMap");
			ToLua.CheckArgsCount(L, 0);
			SceneOptimizeMgr.SyncLODLightMap();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetIsLowMaterial(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetIsLowMaterial");
			ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
			SceneOptimizeMgr.SetIsLowMaterial(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetMaterialQuality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetMaterialQuality");
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			SceneOptimizeMgr.SetMaterialQuality(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetCenterPoint(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetCenterPoint");
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 must hold a Transform; CheckObject<T> raises the Lua error for any other type
			// before SetCenterPoint is reached.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			SceneOptimizeMgr.SetCenterPoint(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetCullDistances(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetCullDistances");
			ToLua.CheckArgsCount(L, 1);
			// Reads slot 1 through CheckNumberArray as a System.Single array, with each element
			// taken as a float.
			System.Single[] arg0 = ToLua.CheckNumberArray<System.Single>(L, 1);
			SceneOptimizeMgr.SetCullDistances(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetCullDistanceFactor(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetCullDistanceFactor");
			ToLua.CheckArgsCount(L, 1);
			// The double from Lua is narrowed to float, so digits beyond float precision are
			// rounded away.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			SceneOptimizeMgr.SetCullDistanceFactor(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetIsEnableGPUInstancing(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetIsEnableGPUInstancing");
			ToLua.CheckArgsCount(L, 0);
			// The bool result is pushed as one value, and the method returns 1 so Lua receives it.
			bool o = SceneOptimizeMgr.GetIsEnableGPUInstancing();
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetIsEnableGPUInstancing(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetIsEnableGPUInstancing");
			ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
			SceneOptimizeMgr.SetIsEnableGPUInstancing(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetCullEnable(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override SetCullEnable");
			// Dispatches on the argument count. SetCullEnable(true) forwards (true, false), and
			// SetCullEnable(true, true) forwards both values; zero arguments, or three or more,
			// raise the method error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				SceneOptimizeMgr.SetCullEnable(arg0, false);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 2)
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				SceneOptimizeMgr.SetCullEnable(arg0, arg1);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SceneOptimizeMgr.SetCullEnable");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int UpdatePlanarReflectionShow(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UpdatePlanarReflectionShow");
			ToLua.CheckArgsCount(L, 1);
			// Truncated to int like the other numeric arguments, so 1.5 arrives as 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			SceneOptimizeMgr.UpdatePlanarReflectionShow(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
