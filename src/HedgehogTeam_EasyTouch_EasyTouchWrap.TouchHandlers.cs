/*
 * Converts Lua functions into typed C# delegates for the EasyTouch gesture-handler delegate types,
 * so Lua scripts can create handlers for EasyTouch events. Each method is a static native callback
 * that receives the Lua state pointer L. It reads a function from stack slot 1 and, if more
 * arguments were passed, a table from slot 2. It then builds the delegate through DelegateTraits
 * of the matching type, pushes it back and reports one result. The methods share one body and
 * differ only in the delegate type and the profiler label, and each turns exceptions into Lua
 * errors.
 */
using System;
using LuaInterface;

public partial class HedgehogTeam_EasyTouch_EasyTouchWrap
{
	/// <summary>
	/// The Lua runtime calls this as a static native callback, which is why it carries
	/// MonoPInvokeCallback for ahead-of-time builds and takes only the raw state pointer L. It
	/// turns the Lua function in argument 1, with an optional table in argument 2, into a
	/// DoubleTap2FingersHandler delegate and leaves that delegate as its single return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler(IntPtr L)
	{
		try
		{
			// The sample is named after the delegate type so profiler output can tell the
			// converters apart, and it is opened before any argument checks run.
			ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler");
			// num is the count of arguments Lua passed, and it is read first so the branch below
			// can choose between the plain delegate and the table-bound delegate.
			int num = LuaDLL.lua_gettop(L);
			// Argument 1 must be a function, and CheckLuaFunction rejects anything else before a
			// delegate is made. A call with no arguments also fails here because slot 1 is empty.
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			// For example, a call with (f) gives num 1 and an unbound delegate. A call with (f, t)
			// gives num 2 and takes the else branch. A call with (f, t, x) gives num 3 and also
			// takes the else branch, and x is never read.
			if (num == 1)
			{
				// The generic argument to DelegateTraits fixes the delegate's signature, so the
				// pushed object has the DoubleTap2FingersHandler shape and forwards its calls to
				// the Lua function.
				Delegate @value = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler>.Create(luaFunction);
				ToLua.Push(L, @value);
			}
			else
			{
				// Any count above 1 lands here, so slot 2 must be a table. A nil or a number in
				// slot 2 is rejected by CheckLuaTable, and the code does not fall back to the
				// unbound form.
				LuaTable arg = ToLua.CheckLuaTable(L, 2);
				// The table is passed to Create together with the function, so the resulting
				// delegate carries the table along with the function when it calls back into Lua.
				Delegate @value2 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler>.Create(luaFunction, arg);
				ToLua.Push(L, @value2);
			}
			ToLuaProfile.AddProfileEndSample();
			// Returning 1 tells the Lua runtime that exactly one value, the delegate just pushed,
			// is the result.
			return 1;
		}
		catch (Exception e)
		{
			// Any exception from the checks or the factory is converted into a Lua error by
			// toluaL_exception, and its result is returned, so the managed exception does not
			// escape into the native caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This has the same argument handling as the converter above, but it produces a
	/// SimpleTap2FingersHandler. Only the generic type argument and the profiler label differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler");
			int num = LuaDLL.lua_gettop(L);
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate @value = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler>.Create(luaFunction);
				ToLua.Push(L, @value);
			}
			else
			{
				// As in every converter here, more than one argument forces slot 2 to be a table,
				// so a call with (f, nil) fails and does not produce an unbound delegate.
				LuaTable arg = ToLua.CheckLuaTable(L, 2);
				Delegate @value2 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler>.Create(luaFunction, arg);
				ToLua.Push(L, @value2);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This produces a TouchUp2FingersHandler. The generic argument to DelegateTraits decides the
	/// delegate type, while the label string only affects profiling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler");
			int num = LuaDLL.lua_gettop(L);
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate @value = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler>.Create(luaFunction);
				ToLua.Push(L, @value);
			}
			else
			{
				LuaTable arg = ToLua.CheckLuaTable(L, 2);
				Delegate @value2 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler>.Create(luaFunction, arg);
				ToLua.Push(L, @value2);
			}
			ToLuaProfile.AddProfileEndSample();
			// One result, the TouchUp2FingersHandler delegate, is left on the Lua stack for the
			// caller.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This builds a TouchDown2FingersHandler delegate. It returns 1 on success; otherwise it
	/// returns whatever toluaL_exception gives back after raising the error in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler");
			int num = LuaDLL.lua_gettop(L);
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate @value = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler>.Create(luaFunction);
				ToLua.Push(L, @value);
			}
			else
			{
				LuaTable arg = ToLua.CheckLuaTable(L, 2);
				Delegate @value2 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler>.Create(luaFunction, arg);
				ToLua.Push(L, @value2);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This wraps a Lua function as a TouchStart2FingersHandler and follows the same one-argument
	/// or two-argument rule as the other converters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler");
			int num = LuaDLL.lua_gettop(L);
			// If slot 1 holds a table or a string instead of a function, the call fails here,
			// before the argument count is consulted.
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate @value = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler>.Create(luaFunction);
				ToLua.Push(L, @value);
			}
			else
			{
				LuaTable arg = ToLua.CheckLuaTable(L, 2);
				Delegate @value2 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler>.Create(luaFunction, arg);
				ToLua.Push(L, @value2);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This wraps a Lua function as a SwipeEndHandler. With one argument the delegate calls the
	/// function alone, and with two arguments the table travels with it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler");
			int num = LuaDLL.lua_gettop(L);
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate @value = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler>.Create(luaFunction);
				ToLua.Push(L, @value);
			}
			else
			{
				LuaTable arg = ToLua.CheckLuaTable(L, 2);
				Delegate @value2 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler>.Create(luaFunction, arg);
				ToLua.Push(L, @value2);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This converts a Lua function into a SwipeHandler delegate for use where EasyTouch expects
	/// that handler type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler");
			int num = LuaDLL.lua_gettop(L);
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate @value = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler>.Create(luaFunction);
				ToLua.Push(L, @value);
			}
			else
			{
				// Slot 2 is checked only in this branch, so a single-argument call never inspects
				// it.
				LuaTable arg = ToLua.CheckLuaTable(L, 2);
				Delegate @value2 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler>.Create(luaFunction, arg);
				ToLua.Push(L, @value2);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This converts a Lua function into a SwipeStartHandler delegate. The unbound and bound forms
	/// differ only in whether a table is passed to Create.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler");
			int num = LuaDLL.lua_gettop(L);
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate @value = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler>.Create(luaFunction);
				ToLua.Push(L, @value);
			}
			else
			{
				LuaTable arg = ToLua.CheckLuaTable(L, 2);
				Delegate @value2 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler>.Create(luaFunction, arg);
				ToLua.Push(L, @value2);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This produces a DragEndHandler delegate from a Lua function, with an optional table bound
	/// alongside it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler");
			int num = LuaDLL.lua_gettop(L);
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate @value = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler>.Create(luaFunction);
				ToLua.Push(L, @value);
			}
			else
			{
				LuaTable arg = ToLua.CheckLuaTable(L, 2);
				Delegate @value2 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler>.Create(luaFunction, arg);
				ToLua.Push(L, @value2);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This produces a DragHandler delegate. The body mirrors the other converters, so any change
	/// to argument handling has to be repeated in each of them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_DragHandler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_DragHandler");
			int num = LuaDLL.lua_gettop(L);
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate @value = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragHandler>.Create(luaFunction);
				ToLua.Push(L, @value);
			}
			else
			{
				LuaTable arg = ToLua.CheckLuaTable(L, 2);
				Delegate @value2 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragHandler>.Create(luaFunction, arg);
				ToLua.Push(L, @value2);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This produces a DragStartHandler delegate from the function in slot 1 and the optional table
	/// in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler");
			int num = LuaDLL.lua_gettop(L);
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate @value = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler>.Create(luaFunction);
				ToLua.Push(L, @value);
			}
			else
			{
				LuaTable arg = ToLua.CheckLuaTable(L, 2);
				Delegate @value2 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler>.Create(luaFunction, arg);
				ToLua.Push(L, @value2);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This builds a LongTapEndHandler delegate. Argument errors and factory errors both reach the
	/// catch block and come back to Lua as errors.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler");
			int num = LuaDLL.lua_gettop(L);
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate @value = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler>.Create(luaFunction);
				ToLua.Push(L, @value);
			}
			else
			{
				LuaTable arg = ToLua.CheckLuaTable(L, 2);
				Delegate @value2 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler>.Create(luaFunction, arg);
				ToLua.Push(L, @value2);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This builds a LongTapHandler delegate from a Lua function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler");
			int num = LuaDLL.lua_gettop(L);
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate @value = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler>.Create(luaFunction);
				ToLua.Push(L, @value);
			}
			else
			{
				LuaTable arg = ToLua.CheckLuaTable(L, 2);
				Delegate @value2 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler>.Create(luaFunction, arg);
				ToLua.Push(L, @value2);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This builds a LongTapStartHandler delegate. The table form lets one Lua function serve
	/// several objects by pairing it with different tables.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler");
			int num = LuaDLL.lua_gettop(L);
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate @value = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler>.Create(luaFunction);
				ToLua.Push(L, @value);
			}
			else
			{
				LuaTable arg = ToLua.CheckLuaTable(L, 2);
				Delegate @value2 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler>.Create(luaFunction, arg);
				ToLua.Push(L, @value2);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DoubleTapHandler and DoubleTap2FingersHandler are distinct delegate types, so each needs its
	/// own converter even though the bodies match line for line.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler");
			int num = LuaDLL.lua_gettop(L);
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate @value = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler>.Create(luaFunction);
				ToLua.Push(L, @value);
			}
			else
			{
				LuaTable arg = ToLua.CheckLuaTable(L, 2);
				Delegate @value2 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler>.Create(luaFunction, arg);
				ToLua.Push(L, @value2);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This converts a Lua function into a SimpleTapHandler, the single-finger counterpart of
	/// SimpleTap2FingersHandler above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler");
			int num = LuaDLL.lua_gettop(L);
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate @value = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler>.Create(luaFunction);
				ToLua.Push(L, @value);
			}
			else
			{
				LuaTable arg = ToLua.CheckLuaTable(L, 2);
				Delegate @value2 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler>.Create(luaFunction, arg);
				ToLua.Push(L, @value2);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This converts a Lua function into a TouchUpHandler delegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler");
			int num = LuaDLL.lua_gettop(L);
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate @value = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler>.Create(luaFunction);
				ToLua.Push(L, @value);
			}
			else
			{
				LuaTable arg = ToLua.CheckLuaTable(L, 2);
				Delegate @value2 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler>.Create(luaFunction, arg);
				ToLua.Push(L, @value2);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This converts a Lua function into a TouchDownHandler delegate, using the same stack layout
	/// of a function first and an optional table second.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler");
			int num = LuaDLL.lua_gettop(L);
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate @value = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler>.Create(luaFunction);
				ToLua.Push(L, @value);
			}
			else
			{
				LuaTable arg = ToLua.CheckLuaTable(L, 2);
				Delegate @value2 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler>.Create(luaFunction, arg);
				ToLua.Push(L, @value2);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This converts a Lua function into a TouchStartHandler delegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler");
			int num = LuaDLL.lua_gettop(L);
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate @value = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler>.Create(luaFunction);
				ToLua.Push(L, @value);
			}
			else
			{
				LuaTable arg = ToLua.CheckLuaTable(L, 2);
				Delegate @value2 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler>.Create(luaFunction, arg);
				ToLua.Push(L, @value2);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This converts a Lua function into a Cancel2FingersHandler delegate, the two-finger cancel
	/// counterpart of TouchCancelHandler below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler");
			int num = LuaDLL.lua_gettop(L);
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate @value = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler>.Create(luaFunction);
				ToLua.Push(L, @value);
			}
			else
			{
				LuaTable arg = ToLua.CheckLuaTable(L, 2);
				Delegate @value2 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler>.Create(luaFunction, arg);
				ToLua.Push(L, @value2);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This converts a Lua function into a TouchCancelHandler delegate and pushes it as the single
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler");
			int num = LuaDLL.lua_gettop(L);
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate @value = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler>.Create(luaFunction);
				ToLua.Push(L, @value);
			}
			else
			{
				LuaTable arg = ToLua.CheckLuaTable(L, 2);
				Delegate @value2 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler>.Create(luaFunction, arg);
				ToLua.Push(L, @value2);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			// As in every converter here, the exception path returns the value from
			// toluaL_exception rather than 1.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
