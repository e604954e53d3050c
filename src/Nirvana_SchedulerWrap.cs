/*
 * Exposes the static Nirvana.Scheduler to Lua as the library Scheduler, with no constructor or
 * instances. Lua functions are passed in as System.Action delegates. They can run every frame
 * until removed, after a delay, or as posted tasks. Update lets Lua drive the scheduler's tick
 * itself.
 */
using System;
using LuaInterface;

public class Nirvana_SchedulerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Scheduler");
		L.RegFunction("AddFrameListener", AddFrameListener);
		L.RegFunction("RemoveFrameListener", RemoveFrameListener);
		L.RegFunction("Delay", Delay);
		L.RegFunction("PostTask", PostTask);
		L.RegFunction("Update", Update);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddFrameListener(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddFrameListener");
			ToLua.CheckArgsCount(L, 1);
			// CheckDelegate turns the Lua function in argument 1 into a System.Action that C# can
			// call later.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 1);
			Nirvana.Scheduler.AddFrameListener(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveFrameListener(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RemoveFrameListener");
			ToLua.CheckArgsCount(L, 1);
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 1);
			// The delegate built here from the Lua function is handed to RemoveFrameListener,
			// which decides which listener it matches.
			Nirvana.Scheduler.RemoveFrameListener(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Delay(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Delay");
			ToLua.CheckArgsCount(L, 2);
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 1);
			// The delay is argument 2, read as a Lua number and narrowed to float.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			Nirvana.Scheduler.Delay(arg0, arg1);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PostTask(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:PostTask");
			ToLua.CheckArgsCount(L, 1);
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 1);
			Nirvana.Scheduler.PostTask(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Update");
			// Update takes no arguments at all; passing any is rejected.
			ToLua.CheckArgsCount(L, 0);
			Nirvana.Scheduler.Update();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
