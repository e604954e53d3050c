using System;
using LuaInterface;

#if MONO
using Object = System.Object;
using Delegate = System.Delegate;
#else
using UnityEngine;
#endif

public class System_GCWrap
{
	public System_GCWrap()
	{
	}

    public static void Register(LuaState L)
    {
		L.BeginStaticLibs("GC");
		L.RegFunction("Collect", Collect);
		L.RegFunction("GetGeneration", GetGeneration);
		L.RegFunction("GetTotalMemory", GetTotalMemory);
		L.RegFunction("KeepAlive", KeepAlive);
		L.RegFunction("ReRegisterForFinalize", ReRegisterForFinalize);
		L.RegFunction("SuppressFinalize", SuppressFinalize);
		L.RegFunction("WaitForPendingFinalizers", WaitForPendingFinalizers);
		L.RegFunction("CollectionCount", CollectionCount);
		L.RegFunction("AddMemoryPressure", AddMemoryPressure);
		L.RegFunction("RemoveMemoryPressure", RemoveMemoryPressure);
		L.RegVar("MaxGeneration", get_MaxGeneration, null);
		L.EndStaticLibs();
    }


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Collect(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override Collect");

			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				System.GC.Collect();
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 1)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				System.GC.Collect(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 2)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				System.GCCollectionMode arg1 = (System.GCCollectionMode)ToLua.CheckObject(L, 2, typeof(System.GCCollectionMode));
				System.GC.Collect(arg0, arg1);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.GC.Collect");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGeneration(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override GetGeneration");

			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<System.WeakReference>(L, 1))
			{
				System.WeakReference arg0 = (System.WeakReference)ToLua.ToObject(L, 1);
				int o = System.GC.GetGeneration(arg0);
				LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Object>(L, 1))
			{
				System.Object arg0 = ToLua.ToVarObject(L, 1);
				int o = System.GC.GetGeneration(arg0);
				LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.GC.GetGeneration");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTotalMemory(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetTotalMemory");


			ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
			System.Int64 o = System.GC.GetTotalMemory(arg0);
			LuaDLL.tolua_pushint64(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int KeepAlive(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:KeepAlive");


			ToLua.CheckArgsCount(L, 1);
			System.Object arg0 = ToLua.ToVarObject(L, 1);
			System.GC.KeepAlive(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReRegisterForFinalize(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ReRegisterForFinalize");


			ToLua.CheckArgsCount(L, 1);
			System.Object arg0 = ToLua.ToVarObject(L, 1);
			System.GC.ReRegisterForFinalize(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SuppressFinalize(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SuppressFinalize");


			ToLua.CheckArgsCount(L, 1);
			System.Object arg0 = ToLua.ToVarObject(L, 1);
			System.GC.SuppressFinalize(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WaitForPendingFinalizers(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:WaitForPendingFinalizers");


			ToLua.CheckArgsCount(L, 0);
			System.GC.WaitForPendingFinalizers();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CollectionCount(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:CollectionCount");


			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int o = System.GC.CollectionCount(arg0);
			LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddMemoryPressure(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddMemoryPressure");


			ToLua.CheckArgsCount(L, 1);
			System.Int64 arg0 = LuaDLL.tolua_checkint64(L, 1);
			System.GC.AddMemoryPressure(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveMemoryPressure(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RemoveMemoryPressure");


			ToLua.CheckArgsCount(L, 1);
			System.Int64 arg0 = LuaDLL.tolua_checkint64(L, 1);
			System.GC.RemoveMemoryPressure(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxGeneration(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.GC.MaxGeneration");
			LuaDLL.lua_pushinteger(L, System.GC.MaxGeneration);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
