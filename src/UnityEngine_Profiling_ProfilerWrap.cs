/*
 * Exposes the static Unity profiler class to Lua through tolua. Register opens a class entry for
 * UnityEngine.Profiling.Profiler, binds each private static callback as a Lua function or as the
 * getter and setter of a Lua variable, then closes the entry. Most callbacks check the argument
 * count and types on the Lua stack L and return how many values they pushed back. Every callback
 * is bracketed by ToLuaProfile begin and end samples tagged with an "l2c:" label, and hands any
 * .NET exception to toluaL_exception instead of letting it escape into native code.
 */
using UnityEngine.Profiling;
using System;
using LuaInterface;

public class UnityEngine_Profiling_ProfilerWrap
{
    /// <summary>
    /// MonoPInvokeCallback lets AOT builds pass this static method to native Lua as a function
    /// pointer. The Lua call must supply exactly one string argument, and the callback pushes zero
    /// results.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int AddFramesFromFile(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:AddFramesFromFile");
            // CheckArgsCount raises an error unless the stack holds exactly one value, so a call
            // with no arguments or two arguments fails here.
            ToLua.CheckArgsCount(L, 1);
            System.String arg0 = ToLua.CheckString(L, 1);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (System.Exception e)
        {
            // toluaL_exception turns the caught exception into a Lua error for the script, and its
            // return value is passed back as the result count.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Requires exactly two arguments, both checked as strings, and pushes zero results.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int BeginThreadProfiling(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:BeginThreadProfiling");
            ToLua.CheckArgsCount(L, 2);
            System.String arg0 = ToLua.CheckString(L, 1);
            System.String arg1 = ToLua.CheckString(L, 2);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Accepts no arguments and pushes zero results.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int EndThreadProfiling(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:EndThreadProfiling");
            ToLua.CheckArgsCount(L, 0);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Picks an overload from the number of arguments on the stack rather than from CheckArgsCount,
    /// because BeginSample accepts either one or two arguments.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int BeginSample(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:create_override BeginSample");
            // lua_gettop gives the argument count. BeginSample("x") gives 1, BeginSample("x", obj)
            // gives 2, and 0 or 3 falls through to the throw below.
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }
            else if (count == 2)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                // CheckObject requires slot 2 to hold a UnityEngine.Object or a subtype, and
                // raises a Lua error otherwise.
                UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 2);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }

            // The message names the full method, so a Lua error from a wrong argument count points
            // to this binding.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Profiling.Profiler.BeginSample");
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Accepts no arguments and pushes zero results.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int EndSample(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:EndSample");
            ToLua.CheckArgsCount(L, 0);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes one UnityEngine.Object and returns one value, Unity's 64-bit memory size for that
    /// object.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetRuntimeMemorySizeLong(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:GetRuntimeMemorySizeLong");
            ToLua.CheckArgsCount(L, 1);
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 1);
            System.Int64 o = UnityEngine.Profiling.Profiler.GetRuntimeMemorySizeLong(arg0);
            // tolua_pushint64 is the 64-bit push used for every Long-suffixed result in this
            // class.
            LuaDLL.tolua_pushint64(L, o);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes no arguments and pushes the 64-bit Mono heap size as one result.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetMonoHeapSizeLong(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:GetMonoHeapSizeLong");
            ToLua.CheckArgsCount(L, 0);
            System.Int64 o = UnityEngine.Profiling.Profiler.GetMonoHeapSizeLong();
            LuaDLL.tolua_pushint64(L, o);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes no arguments and pushes the 64-bit Mono used size as one result.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetMonoUsedSizeLong(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:GetMonoUsedSizeLong");
            ToLua.CheckArgsCount(L, 0);
            System.Int64 o = UnityEngine.Profiling.Profiler.GetMonoUsedSizeLong();
            LuaDLL.tolua_pushint64(L, o);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes one numeric argument and returns Unity's boolean result as one value.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int SetTempAllocatorRequestedSize(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:SetTempAllocatorRequestedSize");
            ToLua.CheckArgsCount(L, 1);
            // The Lua number is a double, and the cast truncates a fractional part toward zero, so
            // 1.9 arrives as 1.
            System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 1);
            bool o = UnityEngine.Profiling.Profiler.SetTempAllocatorRequestedSize(arg0);
            LuaDLL.lua_pushboolean(L, o);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes no arguments and returns one number.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetTempAllocatorSize(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:GetTempAllocatorSize");
            ToLua.CheckArgsCount(L, 0);
            System.UInt32 o = UnityEngine.Profiling.Profiler.GetTempAllocatorSize();
            // The UInt32 is pushed as a plain Lua number, and every UInt32 value is exact in a
            // double, so 4294967295 comes back unchanged.
            LuaDLL.lua_pushnumber(L, o);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes no arguments and pushes the 64-bit total allocated memory as one result.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetTotalAllocatedMemoryLong(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:GetTotalAllocatedMemoryLong");
            ToLua.CheckArgsCount(L, 0);
            System.Int64 o = UnityEngine.Profiling.Profiler.GetTotalAllocatedMemoryLong();
            LuaDLL.tolua_pushint64(L, o);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes no arguments and pushes the 64-bit unused reserved memory as one result.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetTotalUnusedReservedMemoryLong(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:GetTotalUnusedReservedMemoryLong");
            ToLua.CheckArgsCount(L, 0);
            System.Int64 o = UnityEngine.Profiling.Profiler.GetTotalUnusedReservedMemoryLong();
            LuaDLL.tolua_pushint64(L, o);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes no arguments and pushes the 64-bit total reserved memory as one result.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetTotalReservedMemoryLong(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:GetTotalReservedMemoryLong");
            ToLua.CheckArgsCount(L, 0);
            System.Int64 o = UnityEngine.Profiling.Profiler.GetTotalReservedMemoryLong();
            LuaDLL.tolua_pushint64(L, o);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Property getters do no argument checks. They read the static property and push it as one
    /// result.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_supported(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Profiling.Profiler.supported");
			LuaDLL.lua_pushboolean(L, UnityEngine.Profiling.Profiler.supported);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_logFile(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Profiling.Profiler.logFile");
			// The logFile string is pushed as is, with no separate path for an empty or null
			// value.
			LuaDLL.lua_pushstring(L, UnityEngine.Profiling.Profiler.logFile);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    /// <summary>
    /// Pushes the current enableBinaryLog flag as one boolean.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_enableBinaryLog(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Profiling.Profiler.enableBinaryLog");
			LuaDLL.lua_pushboolean(L, UnityEngine.Profiling.Profiler.enableBinaryLog);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    /// <summary>
    /// Pushes the current enabled flag as one boolean.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_enabled(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Profiling.Profiler.enabled");
			LuaDLL.lua_pushboolean(L, UnityEngine.Profiling.Profiler.enabled);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    /// <summary>
    /// Pushes the used heap size through the same 64-bit path as the Long methods.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_usedHeapSizeLong(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Profiling.Profiler.usedHeapSizeLong");
			LuaDLL.tolua_pushint64(L, UnityEngine.Profiling.Profiler.usedHeapSizeLong);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    /// <summary>
    /// Property setters read the new value from stack slot 2, skipping slot 1, and push no results.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_logFile(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Profiling.Profiler logFile");
			// CheckString raises a Lua error if slot 2 cannot be read as a string, and in that
			// case logFile is left unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.Profiling.Profiler.logFile = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_enableBinaryLog(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Profiling.Profiler enableBinaryLog");
			// luaL_checkboolean raises a Lua error unless slot 2 holds a boolean, so
			// enableBinaryLog is set only on valid input.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			UnityEngine.Profiling.Profiler.enableBinaryLog = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_enabled(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Profiling.Profiler enabled");
			// The same boolean check as enableBinaryLog guards the enabled flag.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			UnityEngine.Profiling.Profiler.enabled = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Call order matters: BeginClass must come first so that every RegFunction and RegVar lands in
	/// the Profiler class entry, and EndClass must come last to close it.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Registers Profiler with System.Object as its base type and null as the third argument.
		L.BeginClass(typeof(UnityEngine.Profiling.Profiler), typeof(System.Object), null);
		L.RegFunction("AddFramesFromFile", new LuaCSFunction(AddFramesFromFile));
		L.RegFunction("BeginThreadProfiling", new LuaCSFunction(BeginThreadProfiling));
		L.RegFunction("EndThreadProfiling", new LuaCSFunction(EndThreadProfiling));
		L.RegFunction("BeginSample", new LuaCSFunction(BeginSample));
		L.RegFunction("EndSample", new LuaCSFunction(EndSample));
		L.RegFunction("GetRuntimeMemorySizeLong", new LuaCSFunction(GetRuntimeMemorySizeLong));
		L.RegFunction("GetMonoHeapSizeLong", new LuaCSFunction(GetMonoHeapSizeLong));
		L.RegFunction("GetMonoUsedSizeLong", new LuaCSFunction(GetMonoUsedSizeLong));
		L.RegFunction("SetTempAllocatorRequestedSize", new LuaCSFunction(SetTempAllocatorRequestedSize));
		L.RegFunction("GetTempAllocatorSize", new LuaCSFunction(GetTempAllocatorSize));
		L.RegFunction("GetTotalAllocatedMemoryLong", new LuaCSFunction(GetTotalAllocatedMemoryLong));
		L.RegFunction("GetTotalUnusedReservedMemoryLong", new LuaCSFunction(GetTotalUnusedReservedMemoryLong));
		L.RegFunction("GetTotalReservedMemoryLong", new LuaCSFunction(GetTotalReservedMemoryLong));
		// __tostring is routed to the shared ToLua.op_ToString handler, so converting the class to
		// a string in Lua uses tolua's common conversion.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter registers supported as read-only from Lua, and usedHeapSizeLong below is
		// registered the same way.
		L.RegVar("supported", new LuaCSFunction(get_supported), null);
		// logFile, enableBinaryLog and enabled each get a getter and a setter, so Lua can both
		// read and assign them.
		L.RegVar("logFile", new LuaCSFunction(get_logFile), new LuaCSFunction(set_logFile));
		L.RegVar("enableBinaryLog", new LuaCSFunction(get_enableBinaryLog), new LuaCSFunction(set_enableBinaryLog));
		L.RegVar("enabled", new LuaCSFunction(get_enabled), new LuaCSFunction(set_enabled));
		L.RegVar("usedHeapSizeLong", new LuaCSFunction(get_usedHeapSizeLong), null);
		// EndClass closes the entry that BeginClass opened.
		L.EndClass();
	}
}
