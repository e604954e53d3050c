/*
 * Lets scripts build a RuntimeAssetHelper.WriteHandle, optionally from a Unity Coroutine, and call
 * Stop on it. Each callback turns any .NET exception into a Lua error and brackets its work with
 * profiler samples.
 */
using System;
using LuaInterface;

public class RuntimeAssetHelper_WriteHandleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RuntimeAssetHelper.WriteHandle), null, null);
		L.RegFunction("Stop", Stop);
		L.RegFunction("New", _CreateRuntimeAssetHelper_WriteHandle);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRuntimeAssetHelper_WriteHandle(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create RuntimeAssetHelper_WriteHandle");
			int count = LuaDLL.lua_gettop(L);

			// The constructor is picked by argument count: one argument must be a Coroutine, none
			// calls the parameterless constructor, and any other count raises a Lua error.
			if (count == 1)
			{
				UnityEngine.Coroutine arg0 = (UnityEngine.Coroutine)ToLua.CheckObject(L, 1, typeof(UnityEngine.Coroutine));
				RuntimeAssetHelper.WriteHandle obj = new RuntimeAssetHelper.WriteHandle(arg0);
				ToLua.PushValue(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 0)
			{
				RuntimeAssetHelper.WriteHandle obj = new RuntimeAssetHelper.WriteHandle();
				ToLua.PushValue(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RuntimeAssetHelper.WriteHandle.New");
			}
		}
		catch (Exception e)
		{
			ToLuaProfile.AddProfileEndSample();
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Stop");
			ToLua.CheckArgsCount(L, 1);
			RuntimeAssetHelper.WriteHandle obj = (RuntimeAssetHelper.WriteHandle)ToLua.CheckObject(L, 1, typeof(RuntimeAssetHelper.WriteHandle));
			obj.Stop();
			// Writes obj back into argument slot 1 so the script's value reflects what Stop
			// changed, which matters when the handle is held by value.
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
