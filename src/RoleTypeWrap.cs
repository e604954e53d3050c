/*
 * Exposes RoleType to Lua the same way, with read-only Man and Woman members, IntToEnum, and the
 * check and push hooks set in Register.
 */
using System;
using LuaInterface;

public class RoleTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(RoleType));
		L.RegVar("Man", get_Man, null);
		L.RegVar("Woman", get_Woman, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<RoleType>.Check = CheckType;
		StackTraits<RoleType>.Push = Push;
	}

	static void Push(IntPtr L, RoleType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(RoleType), L, pos);
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Man(IntPtr L)
	{
		ToLua.Push(L, RoleType.Man);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Woman(IntPtr L)
	{
		ToLua.Push(L, RoleType.Woman);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
	{
		// Fractional input truncates toward zero, so 1.5 maps to 1, and the integer is then cast
		// straight to RoleType.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		RoleType o = (RoleType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
