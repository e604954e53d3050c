/*
 * Exposes the SwipeDirection enum to Lua scripts. Register must run on a LuaState before scripts
 * use the enum. It binds each named member as a read-only field whose getter pushes that value,
 * adds an IntToEnum function, and installs the check and push hooks that generic marshalling code
 * uses for this type.
 */
using System;
using LuaInterface;

public class HedgehogTeam_EasyTouch_EasyTouch_SwipeDirectionWrap
{
	public static void Register(LuaState L)
	{
		// Every RegVar between BeginEnum and EndEnum passes null as its setter, so Lua can read
		// these members but not assign them.
		L.BeginEnum(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection));
		L.RegVar("None", get_None, null);
		L.RegVar("Left", get_Left, null);
		L.RegVar("Right", get_Right, null);
		L.RegVar("Up", get_Up, null);
		L.RegVar("Down", get_Down, null);
		L.RegVar("UpLeft", get_UpLeft, null);
		L.RegVar("UpRight", get_UpRight, null);
		L.RegVar("DownLeft", get_DownLeft, null);
		L.RegVar("DownRight", get_DownRight, null);
		L.RegVar("Other", get_Other, null);
		L.RegVar("All", get_All, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These static hooks let generic TypeTraits and StackTraits code check and push
		// SwipeDirection without referring to this class.
		TypeTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection>.Check = CheckType;
		StackTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection>.Push = Push;
	}

	static void Push(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports whether the Lua value at stack index pos can be read as a SwipeDirection.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection), L, pos);
	}

	/// <summary>
	/// The attribute lets this static method be passed to native Lua as a callback under
	/// ahead-of-time compilation. Each getter returns 1, the count of values it pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection.None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Left(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection.Left);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Right(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection.Right);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Up(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection.Up);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Down(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection.Down);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UpLeft(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection.UpLeft);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UpRight(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection.UpRight);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DownLeft(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection.DownLeft);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DownRight(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection.DownRight);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Other(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection.Other);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_All(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection.All);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Reads argument 1 as a Lua number and truncates it toward zero, so 3.9 becomes 3.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast does no range check, so an integer that matches no named member still yields a
		// SwipeDirection with that raw value.
		HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection o = (HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
