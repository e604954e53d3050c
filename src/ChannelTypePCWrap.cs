/*
 * Exposes the ChannelTypePC enum to Lua through ToLua. Register opens an enum table on the given
 * LuaState and binds each member name to a read-only getter callback. It then adds an IntToEnum
 * function and closes the table. It also installs type-check and push hooks in the generic trait
 * caches, so other bindings can accept and return ChannelTypePC values. Lua code can reach these
 * members only after Register has run.
 */
using System;
using UnityEngine;
using LuaInterface;

public class ChannelTypePCWrap
{
	public ChannelTypePCWrap()
    {

    }

    public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ChannelTypePC));
		// Each RegVar passes null as the setter, which makes the member read-only from Lua.
		L.RegVar("dev", get_dev, null);
		L.RegVar("pev", get_pev, null);
		L.RegVar("pa1", get_pa1, null);
		L.RegVar("pa2", get_pa2, null);
		L.RegVar("pa3", get_pa3, null);
		L.RegVar("pa4", get_pa4, null);
		L.RegVar("pa5", get_pa5, null);
		L.RegVar("pb1", get_pb1, null);
		L.RegVar("pq1", get_pq1, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These two assignments route generic checking and pushing of ChannelTypePC through
		// CheckType and Push below.
		TypeTraits<ChannelTypePC>.Check = CheckType;
		StackTraits<ChannelTypePC>.Push = Push;
    }

	static void Push(IntPtr L, ChannelTypePC arg)
	{
        ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(ChannelTypePC), L, pos);
    }

    /// <summary>
    /// Each getter pushes one enum value and returns 1, the number of results it leaves on the Lua
    /// stack.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_dev(IntPtr L)
	{
		ToLua.Push(L, ChannelTypePC.dev);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_pev(IntPtr L)
	{
		ToLua.Push(L, ChannelTypePC.pev);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_pa1(IntPtr L)
	{
		ToLua.Push(L, ChannelTypePC.pa1);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_pa2(IntPtr L)
	{
		ToLua.Push(L, ChannelTypePC.pa2);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_pa3(IntPtr L)
	{
		ToLua.Push(L, ChannelTypePC.pa3);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_pa4(IntPtr L)
	{
		ToLua.Push(L, ChannelTypePC.pa4);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_pa5(IntPtr L)
	{
		ToLua.Push(L, ChannelTypePC.pa5);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_pb1(IntPtr L)
	{
		ToLua.Push(L, ChannelTypePC.pb1);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_pq1(IntPtr L)
	{
		ToLua.Push(L, ChannelTypePC.pq1);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
	{
        // Argument 1 is read as a Lua number and truncated toward zero, so 2.7 becomes 2. An int
        // that matches no defined member still casts to a ChannelTypePC value.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        ChannelTypePC o = (ChannelTypePC)arg0;
        ToLua.Push(L, o);
        return 1;
	}
}
