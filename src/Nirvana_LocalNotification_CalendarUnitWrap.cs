/// <summary>
/// Gives Lua scripts the CalendarUnit enum used to schedule local notifications, as nine read-only
/// named values plus an IntToEnum converter. Register adds the enum to a Lua state, then installs
/// this type's check and push routines so tolua can pass these values between Lua and C#.
/// </summary>
public class Nirvana_LocalNotification_CalendarUnitWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Each value is registered with a getter and a null setter, so scripts can read
		// CalendarUnit members but cannot assign them.
		L.BeginEnum(typeof(Nirvana.LocalNotification.CalendarUnit));
		L.RegVar("Era", get_Era, null);
		L.RegVar("Year", get_Year, null);
		L.RegVar("Month", get_Month, null);
		L.RegVar("Day", get_Day, null);
		L.RegVar("Hour", get_Hour, null);
		L.RegVar("Minute", get_Minute, null);
		L.RegVar("Second", get_Second, null);
		L.RegVar("Week", get_Week, null);
		L.RegVar("Quarter", get_Quarter, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These handlers tell tolua's generic marshaling how to check and push this enum, so they
		// must be set before Lua calls any method that takes or returns a CalendarUnit.
		LuaInterface.TypeTraits<Nirvana.LocalNotification.CalendarUnit>.Check = CheckType;
		LuaInterface.StackTraits<Nirvana.LocalNotification.CalendarUnit>.Push = Push;
	}

	static void Push(System.IntPtr L, Nirvana.LocalNotification.CalendarUnit arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		// Accepts the value at stack position pos only when it is of this enum type.
		return LuaInterface.TypeChecker.CheckEnumType(typeof(Nirvana.LocalNotification.CalendarUnit), L, pos);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Era(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Nirvana.LocalNotification.CalendarUnit.Era);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Year(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Nirvana.LocalNotification.CalendarUnit.Year);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Month(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Nirvana.LocalNotification.CalendarUnit.Month);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Day(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Nirvana.LocalNotification.CalendarUnit.Day);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Hour(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Nirvana.LocalNotification.CalendarUnit.Hour);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Minute(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Nirvana.LocalNotification.CalendarUnit.Minute);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Second(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Nirvana.LocalNotification.CalendarUnit.Second);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Week(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Nirvana.LocalNotification.CalendarUnit.Week);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Quarter(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Nirvana.LocalNotification.CalendarUnit.Quarter);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number, and the int cast truncates, so 3.7 becomes 3 and
		// -1.5 becomes -1.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast accepts any int, so a number that matches no named unit still comes back
		// as a CalendarUnit holding that raw value.
		Nirvana.LocalNotification.CalendarUnit o = (Nirvana.LocalNotification.CalendarUnit)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
