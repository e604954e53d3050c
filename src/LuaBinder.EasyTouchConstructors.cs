/*
 * Exposes Lua-callable constructors that turn a Lua function into a typed C# delegate, one
 * constructor per delegate type: EasyTouch two-finger and UI gesture handlers, plus a few Action,
 * Predicate, Comparison and Func shapes. Every constructor follows the same path: read how many
 * arguments Lua passed, check that the first is a function, and optionally take the second as a
 * table to bind as the receiver. The matching DelegateTraits instantiation builds the delegate,
 * and the constructor pushes it back as its single result. Any exception becomes a Lua error
 * instead of unwinding through native code. The constructors keep no state and need no call order.
 */
using System;
using LuaInterface;

public static partial class LuaBinder {
	/// <summary>
	/// The attribute lets native Lua code call this static method through a LuaCSFunction pointer
	/// when the build is ahead-of-time compiled. Every constructor below carries it, and a new one
	/// added without it can fail on those platforms.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler(IntPtr L) {
		try {
			// The Lua stack top equals the number of arguments the Lua caller passed, and it picks
			// between the two branches below.
			int count = LuaDLL.lua_gettop(L);

			// Only exactly one argument takes the unbound path. A call such as Ctor(f) yields a
			// delegate that invokes f alone, while Ctor(f, obj) has a count of 2 and goes to the
			// else branch.
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				// The else branch also catches zero or three-plus arguments: with none, the
				// function check at index 1 fails, and with three, anything after index 2 is
				// ignored.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				// Index 2 must be a table; a number or nil here fails the check rather than
				// silently producing an unbound delegate.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// Passing self makes the delegate bound to that table, so the Lua function
				// receives the table as its receiver when the gesture or callback fires.
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			// The single delegate pushed in either branch is the one value Lua receives from this
			// call.
			return 1;
		}
		catch(Exception e)
		{
			// Argument-check failures and delegate-creation errors land here and are converted
			// into a Lua error, whose return code is handed back to the Lua runtime.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as the double-tap constructor, for the long-tap-start handler type used when two
	/// fingers begin a long press.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			// One argument yields an unbound delegate; any other count requires a function plus a
			// receiver table.
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the two-finger long-tap handler delegate; branching and error handling match the
	/// constructors above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			// Count 1 means function only, so no receiver table is read from the stack.
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the handler type for the end of a two-finger long tap from a Lua function and
	/// optional table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				// The table is checked only on this branch, so a caller passing one argument never
				// needs a receiver.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the twist handler delegate so Lua can react to two-finger rotation events.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_TwistHandler(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TwistHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				// Binding to self lets a Lua object method be the twist callback, with the table
				// supplied as its receiver.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TwistHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the twist-end handler delegate; the shape is the same two-branch constructor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the pinch handler delegate for Lua, following the one-or-two argument rule.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_PinchHandler(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				// Example: Ctor(onPinch, view) has a count of 2, so view is checked as a table and
				// bound to the delegate.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the pinch-in handler delegate from a Lua function, optionally bound to a table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the pinch-out handler delegate; arguments and errors are handled as in the pinch
	/// constructor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the pinch-end handler delegate so Lua learns when a pinch finishes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the two-finger drag-start handler delegate, same one-or-two argument contract.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the ongoing two-finger drag handler delegate from the Lua callback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the two-finger drag-end handler delegate; a non-function first argument ends in the
	/// catch below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the two-finger swipe-start handler delegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the ongoing two-finger swipe handler delegate with the same branching.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the two-finger swipe-end handler delegate for Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the EasyTouch ready handler delegate, letting Lua run code once the touch system
	/// signals readiness.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the handler delegate for touches over a UI element, with an optional receiver table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the UI element touch-up handler delegate from a Lua function and optional table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a parameterless System.Action from a Lua function, the simplest callback shape
	/// exposed here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			// With Ctor(f), the resulting Action calls f with no receiver; Ctor(f, t) binds t
			// instead.
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<System.Action>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<System.Action>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a Predicate of int; unlike the Action constructors, this delegate type returns a bool
	/// to its C# caller.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Predicate_int(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				// The delegate type fixes the signature: one int in, a bool out.
				Delegate arg0 = DelegateTraits<System.Predicate<int>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<System.Predicate<int>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds an Action taking one int from a Lua function, optionally bound to a table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_int(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<System.Action<int>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<System.Action<int>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a Comparison of int, a delegate that takes two ints and returns an int ordering
	/// result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Comparison_int(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				// The Lua function behind this delegate is invoked with the two ints being
				// compared whenever C# calls it.
				Delegate arg0 = DelegateTraits<System.Comparison<int>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<System.Comparison<int>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a Func from int to int, the only Func shape in this set; the delegate returns an int
	/// to its caller.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Func_int_int(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<System.Func<int, int>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<System.Func<int, int>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds an Action taking one float from a Lua function.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_float(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<System.Action<float>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<System.Action<float>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds an Action taking one string from a Lua function, optionally bound to a table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_string(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<System.Action<string>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<System.Action<string>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds an Action with an int and two floats, in that parameter order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_int_float_float(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<System.Action<int, float, float>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<System.Action<int, float, float>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds an Action taking a string and a Unity AnimatorStateInfo, which is a struct and is
	/// passed by value to the Lua side.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_string_UnityEngine_AnimatorStateInfo(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<System.Action<string, UnityEngine.AnimatorStateInfo>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<System.Action<string, UnityEngine.AnimatorStateInfo>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds an Action taking a bool and then a string; the order of the type arguments is the
	/// order the Lua function receives them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_bool_string(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<System.Action<bool, string>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<System.Action<bool, string>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds an Action taking a single bool; the branching and error conversion match every other
	/// constructor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_bool(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateTraits<System.Action<bool>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<System.Action<bool>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			// One delegate on the stack is the single result, as in every constructor.
			return 1;
		}
		catch(Exception e)
		{
			// Errors are reported to Lua, never thrown into the native caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
