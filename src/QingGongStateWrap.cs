/*
 * Exposes the QingGongState enum to Lua as a read-only table of named members plus an IntToEnum
 * converter. Register must run on the LuaState before scripts use the table. It also installs this
 * type's check and push hooks for generic tolua marshalling.
 */
using System;
using LuaInterface;

public class QingGongStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(QingGongState));
		// A null setter makes each member read-only from scripts, and each getter pushes one enum
		// value.
		L.RegVar("None", get_None, null);
		L.RegVar("Up", get_Up, null);
		L.RegVar("Down", get_Down, null);
		L.RegVar("ReadyToGround", get_ReadyToGround, null);
		L.RegVar("OnGround", get_OnGround, null);
		L.RegVar("Stop", get_Stop, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<QingGongState>.Check = CheckType;
		StackTraits<QingGongState>.Push = Push;
	}

	static void Push(IntPtr L, QingGongState arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(QingGongState), L, pos);
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_None(IntPtr L)
	{
		ToLua.Push(L, QingGongState.None);
		// Returning 1 tells Lua that one value was pushed as the result.
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Up(IntPtr L)
	{
		ToLua.Push(L, QingGongState.Up);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Down(IntPtr L)
	{
		ToLua.Push(L, QingGongState.Down);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ReadyToGround(IntPtr L)
	{
		ToLua.Push(L, QingGongState.ReadyToGround);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OnGround(IntPtr L)
	{
		ToLua.Push(L, QingGongState.OnGround);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Stop(IntPtr L)
	{
		ToLua.Push(L, QingGongState.Stop);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double that the cast truncates, so 2.9 becomes 2, and a
		// non-numeric argument reads as 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		QingGongState o = (QingGongState)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
