/*
 * Exposes the static DownloadBufferMgr to Lua as a library table of the same name, so Lua can
 * create and destroy buffers, drive Update and tune three settings. Every callback reads its
 * arguments off the Lua stack, forwards them to the matching static member, and returns how many
 * values it pushed back. Numbers from Lua are truncated to int, or narrowed to float for WriteCD,
 * before the call. DestoryAllBuffer and DestoryBuffer decide how to call by argument count,
 * supplying false or 0 when the optional argument is left out. Each call runs inside a named
 * profiler sample, and any C# exception is turned into a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine.Networking;
using UnityEngine;
public class DownloadBufferMgrWrap
{
	/// <summary>
	/// Opens a static library table, so Lua reaches these members as DownloadBufferMgr.X with no
	/// instance; every registration sits between BeginStaticLibs and EndStaticLibs.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("DownloadBufferMgr");
		L.RegFunction("CreateBuffer", CreateBuffer);
		L.RegFunction("OnGameStop", OnGameStop);
		L.RegFunction("DestoryAllBuffer", DestoryAllBuffer);
		L.RegFunction("DestoryBuffer", DestoryBuffer);
		L.RegFunction("Update", Update);
		// Each field pairs a getter and a setter callback, so reading
		// DownloadBufferMgr.MinWriteSize in Lua runs get_MinWriteSize and assigning to it runs
		// set_MinWriteSize, which writes straight through to the static member.
		L.RegVar("MinWriteSize", new LuaInterface.LuaCSFunction(get_MinWriteSize), new LuaInterface.LuaCSFunction(set_MinWriteSize));
		L.RegVar("WriteCD", new LuaInterface.LuaCSFunction(get_WriteCD), new LuaInterface.LuaCSFunction(set_WriteCD));
		L.RegVar("IsDebug", new LuaInterface.LuaCSFunction(get_IsDebug), new LuaInterface.LuaCSFunction(set_IsDebug));
		L.EndStaticLibs();
	}

    /// <summary>
    /// Each callback follows the Lua C function contract: it reads arguments from stack L and
    /// returns the count of results it pushed, which is 0 here because nothing is returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CreateBuffer(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:CreateBuffer");
            ToLua.CheckArgsCount(L, 1);
            int num;
            // luaL_checknumber raises a Lua error on a non-number; the double is then truncated
            // toward zero, so 3.9 becomes 3 and -1.5 becomes -1.
            num = (int)LuaDLL.luaL_checknumber(L, 1);
            DownloadBufferMgr.CreateBuffer(num);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            // Turns the C# exception into a Lua error so it does not unwind across the native call
            // boundary.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnGameStop(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:OnGameStop");
            ToLua.CheckArgsCount(L, 0);
            DownloadBufferMgr.OnGameStop();
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int DestoryAllBuffer(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:create_override DestoryAllBuffer");
            // The argument count chooses the call: none passes false, one must be a boolean that
            // is passed on.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                DownloadBufferMgr.DestoryAllBuffer(false);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }
            else if (count == 1)
            {
                bool num;
                num = LuaDLL.luaL_checkboolean(L, 1);
                DownloadBufferMgr.DestoryAllBuffer(num);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }
            // Two or more arguments fall through to a Lua error naming the method.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: DownloadBufferMgr.DestoryAllBuffer");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int DestoryBuffer(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:create_override DestoryBuffer");
            // One argument passes 0 as the second value and two pass both, each truncated to int,
            // so DestoryBuffer(5) in Lua calls DestoryBuffer(5, 0).
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                int num;
                num = (int)LuaDLL.luaL_checknumber(L, 1);
                DownloadBufferMgr.DestoryBuffer(num, 0);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }
            else if (count == 2)
            {
                int num;
                num = (int)LuaDLL.luaL_checknumber(L, 1);
                int num2;
                num2 = (int)LuaDLL.luaL_checknumber(L, 2);
                DownloadBufferMgr.DestoryBuffer(num, num2);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }
            // Zero, three or more arguments end here with a Lua error.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: DownloadBufferMgr.DestoryBuffer");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Update(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:Update");
            ToLua.CheckArgsCount(L, 0);
            DownloadBufferMgr.Update();
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_MinWriteSize(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get DownloadBufferMgr.MinWriteSize");
            // MinWriteSize goes out as a Lua integer while WriteCD below goes out as a Lua number,
            // matching the int and float types the setters store.
            LuaDLL.lua_pushinteger(L, DownloadBufferMgr.MinWriteSize);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_WriteCD(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get DownloadBufferMgr.WriteCD");
            LuaDLL.lua_pushnumber(L, DownloadBufferMgr.WriteCD);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsDebug(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get DownloadBufferMgr.IsDebug");
            LuaDLL.lua_pushboolean(L, DownloadBufferMgr.IsDebug);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_MinWriteSize(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set DownloadBufferMgr MinWriteSize");
            // The assigned value is read from slot 2 and slot 1 is not read; it is truncated to
            // int, so assigning 1024.7 stores 1024.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            DownloadBufferMgr.MinWriteSize = arg0;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_WriteCD(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set DownloadBufferMgr WriteCD");
            // The double from Lua is narrowed to float, so digits beyond float precision are
            // rounded away.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            DownloadBufferMgr.WriteCD = arg0;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_IsDebug(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set DownloadBufferMgr IsDebug");
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            DownloadBufferMgr.IsDebug = arg0;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

}
