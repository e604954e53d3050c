/*
 * Exposes the EnhancedScroller component to Lua scripts through ToLua. Each private static
 * callback reads its arguments from the Lua stack at L, calls one EnhancedScroller method or
 * property, pushes any result, and returns how many values it pushed. None of these callbacks is
 * reachable from Lua until Register binds them into the EnhancedScroller class table, which has
 * MonoBehaviour as its base. Methods with optional parameters are dispatched on the number of
 * stack slots, and missing trailing parameters are filled with fixed defaults. The class keeps no
 * state of its own: all state lives on the scroller passed as the first Lua argument.
 */
using System;
using LuaInterface;
using UnityEngine;
using EnhancedUI.EnhancedScroller;

/// <summary>
/// Static holder for the Lua-facing callbacks of EnhancedScroller. Every callback follows the
/// LuaCSFunction shape: it takes the raw lua_State pointer L and returns the count of values it
/// left on the stack. Only Register is public, so nothing here runs until a LuaState has registered
/// the class.
/// </summary>
public class EnhancedUI_EnhancedScroller_EnhancedScrollerWrap
{
	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a LuaCSFunction pointer,
	/// which ahead-of-time compiled platforms such as IL2CPP require for reverse calls. Every
	/// callback below carries the same attribute for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPositionBeforeEnum(System.IntPtr L)
	{
		// The try block covers all argument checks and the call itself, so any C# exception is
		// caught here and turned into a Lua error. It must never unwind through the native Lua
		// frames that called in.
		try
		{
			// Opens a profiler sample labelled with the bound method. The matching
			// AddProfileEndSample sits just before each successful return, so the two must stay
			// paired whenever a new return path is added.
			ToLuaProfile.AddProfileBeginSample("l2c:GetPositionBeforeEnum");
			// Exactly one stack slot is allowed: the scroller itself. This is what a colon call
			// such as scroller:GetPositionBeforeEnum() supplies. Any extra argument raises a Lua
			// error before the scroller is touched.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error unless slot 1 holds an EnhancedScroller. A dot call
			// that forgets self therefore fails here, not inside the scroller.
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			// The scroller decides the enum value. This wrapper only relays it, with no argument
			// of its own.
			EnhancedScroller.CellViewPositionEnum result = obj.GetPositionBeforeEnum();
			// The cast to Enum selects ToLua's enum overload of Push, so Lua receives the enum
			// value rather than a plain number.
			ToLua.Push(L, (Enum)result);
			ToLuaProfile.AddProfileEndSample();
			// Returning 1 tells Lua that one value, the pushed enum, is the call's result.
			return 1;
		}
		catch (Exception e)
		{
			// toluaL_exception raises the caught exception as a Lua error. Its return value is
			// handed back as the callback result, as the LuaCSFunction contract needs.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPositionAfterEnum(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetPositionAfterEnum");
			// Same single-slot rule as GetPositionBeforeEnum: only the scroller may be on the
			// stack.
			ToLua.CheckArgsCount(L, 1);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			// The counterpart of GetPositionBeforeEnum. It also takes no argument and returns a
			// CellViewPositionEnum chosen by the scroller.
			EnhancedScroller.CellViewPositionEnum result = obj.GetPositionAfterEnum();
			// It is pushed through the Enum overload for the same reason as in
			// GetPositionBeforeEnum.
			ToLua.Push(L, (Enum)result);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetCellView(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetCellView");
			// Two slots are required: slot 1 is the scroller and slot 2 is the cell view passed to
			// GetCellView.
			ToLua.CheckArgsCount(L, 2);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			// Slot 2 must hold an EnhancedScrollerCellView; anything else raises a Lua error
			// before GetCellView runs.
			EnhancedScrollerCellView arg0 = (EnhancedScrollerCellView)ToLua.CheckObject<EnhancedScrollerCellView>(L, 2);
			EnhancedScrollerCellView result = obj.GetCellView(arg0);
			// The cell view comes back as a UnityEngine.Object, which selects ToLua's Unity-object
			// Push overload.
			ToLua.Push(L, (UnityEngine.Object)result);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ReloadData(System.IntPtr L)
	{
		try
		{
			// This sample name is shared by every overload branch below, because the branch is
			// chosen only after the sample opens.
			ToLuaProfile.AddProfileBeginSample("l2c:create_override ReloadData");
			// lua_gettop returns the number of values on the stack, and that count includes self.
			// The overload is picked by this count alone, never by argument types.
			int count = LuaDLL.lua_gettop(L);

			// With only self present, the scroller's ReloadData runs with 0f. For example,
			// scroller:ReloadData() becomes obj.ReloadData(0f).
			if (count == 1)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				obj.ReloadData(0f);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			if (count == 2)
			{
				// Each branch checks self again inside its own block. Slot 1 is therefore
				// validated only once the argument count is known to be valid.
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				// luaL_checknumber raises a Lua error if slot 2 is not a number. The double it
				// returns is narrowed to float, so scroller:ReloadData(0.5) passes 0.5f.
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				obj.ReloadData(arg0);
				ToLuaProfile.AddProfileEndSample();
				// ReloadData has no return value, so zero results are reported to Lua.
				return 0;
			}
			// Any other count ends here, for example scroller:ReloadData(0.5, 1) with three slots.
			// luaL_throw raises a Lua error carrying this fixed message.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: EnhancedUI.EnhancedScroller.EnhancedScroller.ReloadData");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RefreshActiveCellViews(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RefreshActiveCellViews");
			// RefreshActiveCellViews takes no parameters, so only the scroller slot is accepted.
			ToLua.CheckArgsCount(L, 1);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			// The call acts on the scroller's own state; the wrapper passes nothing in and pushes
			// nothing back.
			obj.RefreshActiveCellViews();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RefreshActiveCellViewAtIndex(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RefreshActiveCellViewAtIndex");
			// Two slots are required: the scroller and the index.
			ToLua.CheckArgsCount(L, 2);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			// The Lua number is cast to int, and C# truncates toward zero. An index of 2.9 becomes
			// 2 and -0.7 becomes 0, so fractional indices quietly hit a neighbouring cell.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RefreshActiveCellViewAtIndex(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RefreshAndReloadActiveCellViews(System.IntPtr L)
	{
		try
		{
			// This sample label covers both overload branches of RefreshAndReloadActiveCellViews.
			ToLuaProfile.AddProfileBeginSample("l2c:create_override RefreshAndReloadActiveCellViews");
			// The stack count, including self, picks between the one-parameter and two-parameter
			// overloads.
			int count = LuaDLL.lua_gettop(L);

			// Unlike ReloadData, there is no self-only branch.
			// scroller:RefreshAndReloadActiveCellViews() with just one slot falls through to the
			// throw below.
			if (count == 2)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				// luaL_checkboolean reads slot 2 as the boolean first argument; a value of the
				// wrong kind raises a Lua error.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.RefreshAndReloadActiveCellViews(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// Three slots add a float as the second argument. For example,
			// scroller:RefreshAndReloadActiveCellViews(true, 0.25) passes true and 0.25f.
			if (count == 3)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				// The double from Lua is narrowed to float to match the C# parameter type.
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.RefreshAndReloadActiveCellViews(arg0, arg1);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// Reached for stack counts other than 2 or 3, such as 1 or 4.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: EnhancedUI.EnhancedScroller.EnhancedScroller.RefreshAndReloadActiveCellViews");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearAll(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ClearAll");
			// ClearAll takes only the scroller; any extra Lua argument is rejected.
			ToLua.CheckArgsCount(L, 1);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			// The scroller does all the work; this wrapper returns no values.
			obj.ClearAll();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearActive(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ClearActive");
			// Only the scroller slot is accepted, so ClearActive takes no Lua arguments.
			ToLua.CheckArgsCount(L, 1);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			// ClearActive runs on the scroller with nothing passed or returned.
			obj.ClearActive();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearRecycled(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ClearRecycled");
			// ClearRecycled also takes just the scroller slot.
			ToLua.CheckArgsCount(L, 1);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			// ClearRecycled runs on the scroller; nothing is pushed back to Lua.
			obj.ClearRecycled();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ToggleLoop(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ToggleLoop");
			// ToggleLoop takes just self. To set a specific loop state from Lua, assign the Loop
			// property registered below instead.
			ToLua.CheckArgsCount(L, 1);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			// The toggle flips whatever loop state the scroller holds; nothing is pushed back.
			obj.ToggleLoop();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int JumpToDataIndex(System.IntPtr L)
	{
		try
		{
			// One sample label covers all eight overload branches of JumpToDataIndex.
			ToLuaProfile.AddProfileBeginSample("l2c:create_override JumpToDataIndex");
			// JumpToDataIndex takes eight C# parameters, so counts 2 to 9 are accepted. Each
			// branch reads the leading arguments from Lua and fills the rest with the same fixed
			// defaults.
			int count = LuaDLL.lua_gettop(L);

			// The data index alone. For example, scroller:JumpToDataIndex(5) has two slots and
			// jumps to index 5 with every other parameter defaulted.
			if (count == 2)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				// The data index is truncated toward zero, so 5.8 becomes 5.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// These are the defaults used in every shorter branch: 0f, 0f, true,
				// TweenType.immediate, 0f, no callback and false. Changing one here without the
				// others makes overloads disagree.
				obj.JumpToDataIndex(arg0, 0f, 0f, true, EnhancedScroller.TweenType.immediate, 0f, null, false);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// Index plus the first float. scroller:JumpToDataIndex(5, 0.5) gives arg0 = 5 and arg1
			// = 0.5f, with the rest defaulted.
			if (count == 3)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.JumpToDataIndex(arg0, arg1, 0f, true, EnhancedScroller.TweenType.immediate, 0f, null, false);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// Adds the second float, read from slot 4; the boolean and later parameters keep their
			// defaults.
			if (count == 4)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.JumpToDataIndex(arg0, arg1, arg2, true, EnhancedScroller.TweenType.immediate, 0f, null, false);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// Adds the boolean from slot 5; the tween type is still fixed at immediate.
			if (count == 5)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				// Slot 5 must be a boolean; a number or nil raises a Lua error here.
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.JumpToDataIndex(arg0, arg1, arg2, arg3, EnhancedScroller.TweenType.immediate, 0f, null, false);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// From six slots on, the tween type comes from Lua and no longer defaults to
			// immediate.
			if (count == 6)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				// CheckObject validates slot 6 against the TweenType enum type and raises a Lua
				// error if it does not match.
				EnhancedScroller.TweenType arg4 = (EnhancedScroller.TweenType)ToLua.CheckObject(L, 6, typeof(EnhancedScroller.TweenType));
				obj.JumpToDataIndex(arg0, arg1, arg2, arg3, arg4, 0f, null, false);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// Seven slots add the float read from slot 7; the callback and the final flag are
			// still defaulted.
			if (count == 7)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				EnhancedScroller.TweenType arg4 = (EnhancedScroller.TweenType)ToLua.CheckObject(L, 6, typeof(EnhancedScroller.TweenType));
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				obj.JumpToDataIndex(arg0, arg1, arg2, arg3, arg4, arg5, null, false);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// Eight slots add a completion callback from slot 8.
			if (count == 8)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				EnhancedScroller.TweenType arg4 = (EnhancedScroller.TweenType)ToLua.CheckObject(L, 6, typeof(EnhancedScroller.TweenType));
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				// CheckDelegate converts the Lua value in slot 8 into a C# Action, so a Lua
				// function can be passed as the callback.
				Action arg6 = (Action)ToLua.CheckDelegate<Action>(L, 8);
				obj.JumpToDataIndex(arg0, arg1, arg2, arg3, arg4, arg5, arg6, false);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// Nine slots pass all eight parameters from Lua, including the final boolean from slot
			// 9.
			if (count == 9)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				EnhancedScroller.TweenType arg4 = (EnhancedScroller.TweenType)ToLua.CheckObject(L, 6, typeof(EnhancedScroller.TweenType));
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				Action arg6 = (Action)ToLua.CheckDelegate<Action>(L, 8);
				bool arg7 = LuaDLL.luaL_checkboolean(L, 9);
				// No defaults remain in this branch: every parameter comes straight from the Lua
				// call.
				obj.JumpToDataIndex(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// Reached for a self-only call (count 1) or for more than nine slots.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: EnhancedUI.EnhancedScroller.EnhancedScroller.JumpToDataIndex");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int JumpToDataIndexForce(System.IntPtr L)
	{
		try
		{
			// One sample label covers every overload branch of JumpToDataIndexForce.
			ToLuaProfile.AddProfileBeginSample("l2c:create_override JumpToDataIndexForce");
			// JumpToDataIndexForce takes seven parameters and has no trailing boolean, so valid
			// counts run from 2 to 8 rather than 2 to 9.
			int count = LuaDLL.lua_gettop(L);

			// Two slots hold self and the data index; the remaining six parameters use the
			// defaults shown in the call.
			if (count == 2)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// The defaults match those of JumpToDataIndex minus its final flag: 0f, 0f, true,
				// immediate, 0f and no callback.
				obj.JumpToDataIndexForce(arg0, 0f, 0f, true, EnhancedScroller.TweenType.immediate, 0f, null);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// Three slots add the first float, read from slot 3.
			if (count == 3)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.JumpToDataIndexForce(arg0, arg1, 0f, true, EnhancedScroller.TweenType.immediate, 0f, null);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// Four slots add the second float, read from slot 4.
			if (count == 4)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.JumpToDataIndexForce(arg0, arg1, arg2, true, EnhancedScroller.TweenType.immediate, 0f, null);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// Five slots add the boolean from slot 5; the tween type stays immediate.
			if (count == 5)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.JumpToDataIndexForce(arg0, arg1, arg2, arg3, EnhancedScroller.TweenType.immediate, 0f, null);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// Six slots take the tween type from slot 6, checked against the TweenType enum type.
			if (count == 6)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				EnhancedScroller.TweenType arg4 = (EnhancedScroller.TweenType)ToLua.CheckObject(L, 6, typeof(EnhancedScroller.TweenType));
				obj.JumpToDataIndexForce(arg0, arg1, arg2, arg3, arg4, 0f, null);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// Seven slots add the float read from slot 7; the callback is still null.
			if (count == 7)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				EnhancedScroller.TweenType arg4 = (EnhancedScroller.TweenType)ToLua.CheckObject(L, 6, typeof(EnhancedScroller.TweenType));
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				obj.JumpToDataIndexForce(arg0, arg1, arg2, arg3, arg4, arg5, null);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// Eight slots supply every parameter, with slot 8 converted to an Action callback.
			if (count == 8)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				EnhancedScroller.TweenType arg4 = (EnhancedScroller.TweenType)ToLua.CheckObject(L, 6, typeof(EnhancedScroller.TweenType));
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				// A Lua function in slot 8 becomes the C# Action passed as the last parameter.
				Action arg6 = (Action)ToLua.CheckDelegate<Action>(L, 8);
				obj.JumpToDataIndexForce(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// Nine or more slots, or a self-only call, end here. A ninth argument that
			// JumpToDataIndex would accept is an error for this method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: EnhancedUI.EnhancedScroller.EnhancedScroller.JumpToDataIndexForce");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Snap(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Snap");
			// Snap takes no parameters; only the scroller slot is accepted.
			ToLua.CheckArgsCount(L, 1);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			// The scroller snaps using its own snap settings, which Lua can adjust through the
			// snap properties registered below.
			obj.Snap();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SnapTest(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SnapTest");
			// Two slots: the scroller and an integer argument.
			ToLua.CheckArgsCount(L, 2);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			// The number is truncated toward zero before SnapTest receives it, so 3.9 becomes 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SnapTest(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int JumpToCellIndex(System.IntPtr L)
	{
		try
		{
			// One sample label covers the four overload branches of JumpToCellIndex.
			ToLuaProfile.AddProfileBeginSample("l2c:create_override JumpToCellIndex");
			// JumpToCellIndex accepts counts 1 to 4, so unlike the data-index jumps it may be
			// called with self alone.
			int count = LuaDLL.lua_gettop(L);

			// With only self the call becomes JumpToCellIndex(0, 0, 0f). For example,
			// scroller:JumpToCellIndex() jumps using all-zero arguments.
			if (count == 1)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				obj.JumpToCellIndex(0, 0, 0f);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			if (count == 2)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				// The first integer is truncated toward zero from the Lua number.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.JumpToCellIndex(arg0, 0, 0f);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			if (count == 3)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// The second argument is also an int here, not a float, so 1.5 is passed as 1.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.JumpToCellIndex(arg0, arg1, 0f);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			if (count == 4)
			{
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				// The third argument is kept as a float, narrowed from Lua's double.
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.JumpToCellIndex(arg0, arg1, arg2);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// Reached for five or more slots; every count from 1 to 4 has a branch.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: EnhancedUI.EnhancedScroller.EnhancedScroller.JumpToCellIndex");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetScrollPositionForCellViewIndex(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetScrollPositionForCellViewIndex");
			// Exactly three slots: the scroller, an integer index and a CellViewPositionEnum.
			// There is no shorter form with a default position.
			ToLua.CheckArgsCount(L, 3);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// CheckObject validates slot 3 against CellViewPositionEnum. A value returned earlier
			// by GetPositionBeforeEnum or GetPositionAfterEnum fits here.
			EnhancedScroller.CellViewPositionEnum arg1 = (EnhancedScroller.CellViewPositionEnum)ToLua.CheckObject(L, 3, typeof(EnhancedScroller.CellViewPositionEnum));
			float result = obj.GetScrollPositionForCellViewIndex(arg0, arg1);
			// The float result is pushed as a Lua number, and the 1 returned below reports that
			// single result.
			LuaDLL.lua_pushnumber(L, result);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetScrollPositionForDataIndex(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetScrollPositionForDataIndex");
			// Same three-slot rule as the cell-view variant, but the index is a data index.
			ToLua.CheckArgsCount(L, 3);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The position argument is checked against the same enum type as in
			// GetScrollPositionForCellViewIndex.
			EnhancedScroller.CellViewPositionEnum arg1 = (EnhancedScroller.CellViewPositionEnum)ToLua.CheckObject(L, 3, typeof(EnhancedScroller.CellViewPositionEnum));
			float result = obj.GetScrollPositionForDataIndex(arg0, arg1);
			// The float scroll position is pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, result);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetCellViewIndexAtPosition(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetCellViewIndexAtPosition");
			// Two slots: the scroller and a scroll position.
			ToLua.CheckArgsCount(L, 2);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			// The position is narrowed from double to float before the lookup.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			int result = obj.GetCellViewIndexAtPosition(arg0);
			// The index is pushed with lua_pushinteger, so Lua receives an integer rather than a
			// float.
			LuaDLL.lua_pushinteger(L, result);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			// Bound to the __eq metamethod in Register, so Lua's == on two scroller userdata
			// values routes here.
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used without a type check. Both operands are cast to UnityEngine.Object,
			// and a value of another type throws InvalidCastException, which the catch turns into
			// a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == for UnityEngine.Object is used here, not reference equality
			// alone, so Unity's rules for destroyed objects apply to the result.
			bool result = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, result);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_scrollDirection(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception. It stays
		// null if the self slot is nil.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.scrollDirection");
			// Getters read self with ToObject instead of CheckObject. A nil self leaves o null, so
			// the member access below throws and the catch reports the error.
			o = ToLua.ToObject(L, 1);
			// A non-null value of another type makes this cast throw InvalidCastException, which
			// is also caught below.
			EnhancedScroller obj = (EnhancedScroller)o;
			EnhancedScroller.ScrollDirectionEnum ret = obj.scrollDirection;
			// The enum is pushed through the Enum overload of Push, as in the enum-returning
			// methods above.
			ToLua.Push(L, (Enum)ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			// The object and message are passed so the reported error can name scrollDirection
			// when self was nil. Every getter and setter below repeats this pattern with its own
			// member name.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollDirection on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_spacing(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.spacing");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Reads the spacing value, pushed to Lua as a number.
			float ret = obj.spacing;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spacing on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_padding(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.padding");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// padding is a RectOffset, a reference type, so Lua receives the scroller's RectOffset
			// object itself.
			RectOffset ret = obj.padding;
			// PushSealed pushes the RectOffset as that exact class without looking up a derived
			// runtime type.
			ToLua.PushSealed<RectOffset>(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index padding on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_snapping(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.snapping");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Booleans go back through lua_pushboolean, so Lua sees true or false rather than 0 or
			// 1.
			bool ret = obj.snapping;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapping on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_snapVelocityThreshold(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.snapVelocityThreshold");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// snapVelocityThreshold is returned as a plain Lua number.
			float ret = obj.snapVelocityThreshold;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapVelocityThreshold on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_snapWatchOffset(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.snapWatchOffset");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Returns snapWatchOffset as a Lua number.
			float ret = obj.snapWatchOffset;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapWatchOffset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_snapJumpToOffset(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.snapJumpToOffset");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Returns snapJumpToOffset as a Lua number.
			float ret = obj.snapJumpToOffset;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapJumpToOffset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_snapCellCenterOffset(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.snapCellCenterOffset");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Returns snapCellCenterOffset as a Lua number.
			float ret = obj.snapCellCenterOffset;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapCellCenterOffset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_snapUseCellSpacing(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.snapUseCellSpacing");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Returns the snapUseCellSpacing flag as a Lua boolean.
			bool ret = obj.snapUseCellSpacing;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapUseCellSpacing on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_snapTweenType(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.snapTweenType");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The snap tween type is returned as an enum value, the same kind that JumpToDataIndex
			// accepts in slot 6.
			EnhancedScroller.TweenType ret = obj.snapTweenType;
			ToLua.Push(L, (Enum)ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapTweenType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_snapTweenTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.snapTweenTime");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Returns snapTweenTime as a Lua number.
			float ret = obj.snapTweenTime;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapTweenTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cellViewVisibilityChanged(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.cellViewVisibilityChanged");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Event fields are read as delegates and pushed through the Delegate overload. The
			// same pattern follows for each scroller callback field below.
			CellViewVisibilityChangedDelegate ret = obj.cellViewVisibilityChanged;
			ToLua.Push(L, (Delegate)ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellViewVisibilityChanged on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cellViewWillRecycle(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.cellViewWillRecycle");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Returns the cellViewWillRecycle delegate currently assigned on the scroller.
			CellViewWillRecycleDelegate ret = obj.cellViewWillRecycle;
			ToLua.Push(L, (Delegate)ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellViewWillRecycle on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_scrollerScrolled(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.scrollerScrolled");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Returns the scrollerScrolled delegate currently held by the scroller.
			ScrollerScrolledDelegate ret = obj.scrollerScrolled;
			ToLua.Push(L, (Delegate)ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollerScrolled on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_scrollerSnapped(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.scrollerSnapped");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Returns the scrollerSnapped delegate currently held by the scroller.
			ScrollerSnappedDelegate ret = obj.scrollerSnapped;
			ToLua.Push(L, (Delegate)ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollerSnapped on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_scrollerScrollingChanged(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.scrollerScrollingChanged");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Returns the scrollerScrollingChanged delegate.
			ScrollerScrollingChangedDelegate ret = obj.scrollerScrollingChanged;
			ToLua.Push(L, (Delegate)ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollerScrollingChanged on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_scrollerTweeningChanged(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.scrollerTweeningChanged");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Returns the scrollerTweeningChanged delegate.
			ScrollerTweeningChangedDelegate ret = obj.scrollerTweeningChanged;
			ToLua.Push(L, (Delegate)ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollerTweeningChanged on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_scrollerEndScrolled(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.scrollerEndScrolled");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The Lua name scrollerEndScrolled maps to a field typed ScrollerScrollingEndDelegate;
			// the registered name and the type name differ.
			ScrollerScrollingEndDelegate ret = obj.scrollerEndScrolled;
			ToLua.Push(L, (Delegate)ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollerEndScrolled on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_snapJumpToCenterScrolled(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.snapJumpToCenterScrolled");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Returns the snapJumpToCenterScrolled delegate.
			ScrollerSnapJumpToCenterDelegate ret = obj.snapJumpToCenterScrolled;
			ToLua.Push(L, (Delegate)ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapJumpToCenterScrolled on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_pivot(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.pivot");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Returns pivot as a float-valued Lua number.
			float ret = obj.pivot;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pivot on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_textAnchor(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.textAnchor");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// textAnchor is the UnityEngine TextAnchor enum, pushed as an enum value.
			TextAnchor ret = obj.textAnchor;
			ToLua.Push(L, (Enum)ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textAnchor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_snapJumpToCenter(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.snapJumpToCenter");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Returns the snapJumpToCenter flag as a boolean.
			bool ret = obj.snapJumpToCenter;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapJumpToCenter on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isNeedCallSnap(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.isNeedCallSnap");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Returns the isNeedCallSnap flag as a boolean.
			bool ret = obj.isNeedCallSnap;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isNeedCallSnap on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isValueChanging(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.isValueChanging");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Returns the isValueChanging flag as a boolean.
			bool ret = obj.isValueChanging;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isValueChanging on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_calcSnapTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.calcSnapTime");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Returns calcSnapTime as a Lua number.
			float ret = obj.calcSnapTime;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index calcSnapTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_limitCallSanpTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.limitCallSanpTime");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The member name limitCallSanpTime is used exactly as the scroller spells it, both
			// here and in Register.
			float ret = obj.limitCallSanpTime;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index limitCallSanpTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Delegate(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.Delegate");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Delegate is typed as the IEnhancedScrollerDelegate interface, so the object is
			// pushed with PushObject rather than a Unity-object overload.
			IEnhancedScrollerDelegate ret = obj.Delegate;
			ToLua.PushObject(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Delegate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ScrollPosition(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollPosition");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// ScrollPosition is readable and writable from Lua; its setter is set_ScrollPosition
			// below.
			float ret = obj.ScrollPosition;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollPosition on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ScrollSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollSize");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// ScrollSize has no setter in Register, so Lua can read it but not assign it.
			float ret = obj.ScrollSize;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_NormalizedScrollPosition(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.NormalizedScrollPosition");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// NormalizedScrollPosition is also read-only from Lua.
			float ret = obj.NormalizedScrollPosition;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NormalizedScrollPosition on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Loop(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.Loop");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Loop is readable here and writable through set_Loop, unlike ToggleLoop, which only
			// flips it.
			bool ret = obj.Loop;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Loop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ScrollbarVisibility(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollbarVisibility");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The scrollbar visibility setting is pushed as an enum value.
			EnhancedScroller.ScrollbarVisibilityEnum ret = obj.ScrollbarVisibility;
			ToLua.Push(L, (Enum)ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollbarVisibility on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Velocity(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.Velocity");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Velocity is a Vector2 struct, pushed through ToLua's Vector2 overload as a value.
			Vector2 ret = obj.Velocity;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Velocity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LinearVelocity(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.LinearVelocity");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// LinearVelocity is a single float, pushed as a Lua number.
			float ret = obj.LinearVelocity;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LinearVelocity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsScrolling(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.IsScrolling");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// IsScrolling is read-only from Lua; Register passes null as its setter.
			bool ret = obj.IsScrolling;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsScrolling on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsTweening(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.IsTweening");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// IsTweening is also registered without a setter.
			bool ret = obj.IsTweening;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsTweening on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_StartCellViewIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.StartCellViewIndex");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The cell-view and data index properties below are integers, pushed with
			// lua_pushinteger.
			int ret = obj.StartCellViewIndex;
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartCellViewIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_EndCellViewIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.EndCellViewIndex");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Returns EndCellViewIndex, which is read-only from Lua.
			int ret = obj.EndCellViewIndex;
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EndCellViewIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_StartDataIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.StartDataIndex");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Returns StartDataIndex, which is read-only from Lua.
			int ret = obj.StartDataIndex;
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartDataIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_EndDataIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.EndDataIndex");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Returns EndDataIndex, which is read-only from Lua.
			int ret = obj.EndDataIndex;
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EndDataIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_NumberOfCells(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.NumberOfCells");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// NumberOfCells is pushed as an integer and cannot be assigned from Lua.
			int ret = obj.NumberOfCells;
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NumberOfCells on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ScrollRect(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollRect");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The ScrollRect component is pushed as a UnityEngine.Object, which selects the
			// Unity-object Push overload.
			UnityEngine.UI.ScrollRect ret = obj.ScrollRect;
			ToLua.Push(L, (UnityEngine.Object)ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollRect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ScrollRectSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollRectSize");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// ScrollRectSize is read-only from Lua and pushed as a number.
			float ret = obj.ScrollRectSize;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollRectSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scrollDirection(System.IntPtr L)
	{
		// As in the getters, o lives outside the try so a nil self can be named in the error
		// message.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller scrollDirection");
			// Setters receive the target in slot 1 and the new value in slot 2. For example,
			// scroller.scrollDirection = v arrives with self at 1 and v at 2.
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Slot 2 must match ScrollDirectionEnum; otherwise CheckObject raises a Lua error and
			// the field is left unchanged.
			EnhancedScroller.ScrollDirectionEnum arg0 = (EnhancedScroller.ScrollDirectionEnum)ToLua.CheckObject(L, 2, typeof(EnhancedScroller.ScrollDirectionEnum));
			obj.scrollDirection = arg0;
			ToLuaProfile.AddProfileEndSample();
			// Setters report zero results to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollDirection on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_spacing(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller spacing");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The Lua number is narrowed to float, so scroller.spacing = 4 stores 4f.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.spacing = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spacing on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_padding(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller padding");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The RectOffset object from Lua is assigned as is, so later changes to it from Lua
			// show up in the scroller's padding.
			RectOffset arg0 = (RectOffset)ToLua.CheckObject(L, 2, typeof(RectOffset));
			obj.padding = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index padding on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_snapping(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller snapping");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The value must be a Lua boolean; luaL_checkboolean raises a Lua error otherwise.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.snapping = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapping on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_snapVelocityThreshold(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller snapVelocityThreshold");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// A value must be numeric; a string or nil raises a Lua error before any assignment.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.snapVelocityThreshold = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapVelocityThreshold on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_snapWatchOffset(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller snapWatchOffset");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The new snapWatchOffset is narrowed to float before it is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.snapWatchOffset = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapWatchOffset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_snapJumpToOffset(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller snapJumpToOffset");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The new snapJumpToOffset is narrowed to float before it is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.snapJumpToOffset = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapJumpToOffset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_snapCellCenterOffset(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller snapCellCenterOffset");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The new snapCellCenterOffset is narrowed to float before it is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.snapCellCenterOffset = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapCellCenterOffset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_snapUseCellSpacing(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller snapUseCellSpacing");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The new snapUseCellSpacing flag must be a Lua boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.snapUseCellSpacing = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapUseCellSpacing on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_snapTweenType(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller snapTweenType");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The value in slot 2 must match the TweenType enum type.
			EnhancedScroller.TweenType arg0 = (EnhancedScroller.TweenType)ToLua.CheckObject(L, 2, typeof(EnhancedScroller.TweenType));
			obj.snapTweenType = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapTweenType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_snapTweenTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller snapTweenTime");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The new snapTweenTime is narrowed to float before it is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.snapTweenTime = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapTweenTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cellViewVisibilityChanged(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller cellViewVisibilityChanged");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// CheckDelegate converts the Lua value into the specific delegate type the field
			// expects.
			CellViewVisibilityChangedDelegate arg0 = (CellViewVisibilityChangedDelegate)ToLua.CheckDelegate<CellViewVisibilityChangedDelegate>(L, 2);
			// Plain assignment replaces any handler already on the field rather than adding to it,
			// so setting it from Lua drops earlier subscribers.
			obj.cellViewVisibilityChanged = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellViewVisibilityChanged on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cellViewWillRecycle(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller cellViewWillRecycle");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The Lua value is converted into a CellViewWillRecycleDelegate.
			CellViewWillRecycleDelegate arg0 = (CellViewWillRecycleDelegate)ToLua.CheckDelegate<CellViewWillRecycleDelegate>(L, 2);
			// This replaces the existing cellViewWillRecycle handler rather than adding another.
			obj.cellViewWillRecycle = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellViewWillRecycle on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scrollerScrolled(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller scrollerScrolled");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			ScrollerScrolledDelegate arg0 = (ScrollerScrolledDelegate)ToLua.CheckDelegate<ScrollerScrolledDelegate>(L, 2);
			// The scrollerScrolled handler is replaced with the converted delegate.
			obj.scrollerScrolled = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollerScrolled on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scrollerSnapped(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller scrollerSnapped");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			ScrollerSnappedDelegate arg0 = (ScrollerSnappedDelegate)ToLua.CheckDelegate<ScrollerSnappedDelegate>(L, 2);
			// The scrollerSnapped handler is replaced with the converted delegate.
			obj.scrollerSnapped = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollerSnapped on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scrollerScrollingChanged(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller scrollerScrollingChanged");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			ScrollerScrollingChangedDelegate arg0 = (ScrollerScrollingChangedDelegate)ToLua.CheckDelegate<ScrollerScrollingChangedDelegate>(L, 2);
			// The scrollerScrollingChanged handler is replaced with the converted delegate.
			obj.scrollerScrollingChanged = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollerScrollingChanged on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scrollerTweeningChanged(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller scrollerTweeningChanged");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			ScrollerTweeningChangedDelegate arg0 = (ScrollerTweeningChangedDelegate)ToLua.CheckDelegate<ScrollerTweeningChangedDelegate>(L, 2);
			// The scrollerTweeningChanged handler is replaced with the converted delegate.
			obj.scrollerTweeningChanged = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollerTweeningChanged on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scrollerEndScrolled(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller scrollerEndScrolled");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The value is converted to ScrollerScrollingEndDelegate, the field type behind the
			// Lua name scrollerEndScrolled.
			ScrollerScrollingEndDelegate arg0 = (ScrollerScrollingEndDelegate)ToLua.CheckDelegate<ScrollerScrollingEndDelegate>(L, 2);
			obj.scrollerEndScrolled = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollerEndScrolled on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_snapJumpToCenterScrolled(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller snapJumpToCenterScrolled");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			ScrollerSnapJumpToCenterDelegate arg0 = (ScrollerSnapJumpToCenterDelegate)ToLua.CheckDelegate<ScrollerSnapJumpToCenterDelegate>(L, 2);
			// The snapJumpToCenterScrolled handler is replaced with the converted delegate.
			obj.snapJumpToCenterScrolled = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapJumpToCenterScrolled on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pivot(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller pivot");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The new pivot is narrowed to float before it is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.pivot = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pivot on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_textAnchor(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller textAnchor");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Slot 2 must hold a UnityEngine TextAnchor enum value.
			TextAnchor arg0 = (TextAnchor)ToLua.CheckObject(L, 2, typeof(TextAnchor));
			obj.textAnchor = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textAnchor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_snapJumpToCenter(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller snapJumpToCenter");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The new snapJumpToCenter flag must be a Lua boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.snapJumpToCenter = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapJumpToCenter on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isNeedCallSnap(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller isNeedCallSnap");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The new isNeedCallSnap flag must be a Lua boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isNeedCallSnap = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isNeedCallSnap on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isValueChanging(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller isValueChanging");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The new isValueChanging flag must be a Lua boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isValueChanging = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isValueChanging on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_calcSnapTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller calcSnapTime");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The new calcSnapTime is narrowed to float before it is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.calcSnapTime = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index calcSnapTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_limitCallSanpTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller limitCallSanpTime");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The new limitCallSanpTime is narrowed to float before it is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.limitCallSanpTime = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index limitCallSanpTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Delegate(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller Delegate");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The object in slot 2 must implement IEnhancedScrollerDelegate; CheckObject raises a
			// Lua error for anything else.
			IEnhancedScrollerDelegate arg0 = (IEnhancedScrollerDelegate)ToLua.CheckObject<IEnhancedScrollerDelegate>(L, 2);
			obj.Delegate = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Delegate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ScrollPosition(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller ScrollPosition");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The new ScrollPosition is narrowed to float and handed to the scroller's property
			// setter.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ScrollPosition = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollPosition on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Loop(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller Loop");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Assigning Loop sets a specific state, unlike ToggleLoop, which flips the current
			// one.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Loop = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Loop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ScrollbarVisibility(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller ScrollbarVisibility");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Slot 2 must match ScrollbarVisibilityEnum.
			EnhancedScroller.ScrollbarVisibilityEnum arg0 = (EnhancedScroller.ScrollbarVisibilityEnum)ToLua.CheckObject(L, 2, typeof(EnhancedScroller.ScrollbarVisibilityEnum));
			obj.ScrollbarVisibility = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollbarVisibility on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Velocity(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller Velocity");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// ToVector2 reads slot 2 as a Vector2; since it is a struct, the scroller stores a
			// copy.
			Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.Velocity = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Velocity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_LinearVelocity(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScroller LinearVelocity");
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The new LinearVelocity is narrowed from Lua's double to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.LinearVelocity = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LinearVelocity on a nil value");
		}
	}

	/// <summary>
	/// Binds every callback above into the given LuaState. It must run before any Lua script
	/// touches an EnhancedScroller, and only within that state's class registration phase.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the EnhancedScroller class table with MonoBehaviour as its base, so names not
		// registered here are looked up on MonoBehaviour's table. Every RegFunction and RegVar
		// must fall between this call and EndClass.
		L.BeginClass(typeof(EnhancedScroller), typeof(MonoBehaviour), null);
		// RegFunction maps each Lua method name to the callback of the same name above. Overload
		// dispatch happens inside each callback, so each name is registered only once.
		L.RegFunction("GetPositionBeforeEnum", GetPositionBeforeEnum);
		L.RegFunction("GetPositionAfterEnum", GetPositionAfterEnum);
		L.RegFunction("GetCellView", GetCellView);
		L.RegFunction("ReloadData", ReloadData);
		L.RegFunction("RefreshActiveCellViews", RefreshActiveCellViews);
		L.RegFunction("RefreshActiveCellViewAtIndex", RefreshActiveCellViewAtIndex);
		L.RegFunction("RefreshAndReloadActiveCellViews", RefreshAndReloadActiveCellViews);
		L.RegFunction("ClearAll", ClearAll);
		L.RegFunction("ClearActive", ClearActive);
		L.RegFunction("ClearRecycled", ClearRecycled);
		L.RegFunction("ToggleLoop", ToggleLoop);
		L.RegFunction("JumpToDataIndex", JumpToDataIndex);
		L.RegFunction("JumpToDataIndexForce", JumpToDataIndexForce);
		L.RegFunction("Snap", Snap);
		L.RegFunction("SnapTest", SnapTest);
		L.RegFunction("JumpToCellIndex", JumpToCellIndex);
		L.RegFunction("GetScrollPositionForCellViewIndex", GetScrollPositionForCellViewIndex);
		L.RegFunction("GetScrollPositionForDataIndex", GetScrollPositionForDataIndex);
		L.RegFunction("GetCellViewIndexAtPosition", GetCellViewIndexAtPosition);
		// Binds op_Equality as the __eq metamethod, so Lua == between scroller userdata uses the
		// Unity equality shown above.
		L.RegFunction("__eq", op_Equality);
		// __tostring is served by ToLua's shared op_ToString rather than by anything in this
		// class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter and setter under one property name. Both use the self-in-slot-1
		// convention, and the setter reads its value from slot 2.
		L.RegVar("scrollDirection", get_scrollDirection, set_scrollDirection);
		L.RegVar("spacing", get_spacing, set_spacing);
		L.RegVar("padding", get_padding, set_padding);
		L.RegVar("snapping", get_snapping, set_snapping);
		L.RegVar("snapVelocityThreshold", get_snapVelocityThreshold, set_snapVelocityThreshold);
		L.RegVar("snapWatchOffset", get_snapWatchOffset, set_snapWatchOffset);
		L.RegVar("snapJumpToOffset", get_snapJumpToOffset, set_snapJumpToOffset);
		L.RegVar("snapCellCenterOffset", get_snapCellCenterOffset, set_snapCellCenterOffset);
		L.RegVar("snapUseCellSpacing", get_snapUseCellSpacing, set_snapUseCellSpacing);
		L.RegVar("snapTweenType", get_snapTweenType, set_snapTweenType);
		L.RegVar("snapTweenTime", get_snapTweenTime, set_snapTweenTime);
		L.RegVar("cellViewVisibilityChanged", get_cellViewVisibilityChanged, set_cellViewVisibilityChanged);
		L.RegVar("cellViewWillRecycle", get_cellViewWillRecycle, set_cellViewWillRecycle);
		L.RegVar("scrollerScrolled", get_scrollerScrolled, set_scrollerScrolled);
		L.RegVar("scrollerSnapped", get_scrollerSnapped, set_scrollerSnapped);
		L.RegVar("scrollerScrollingChanged", get_scrollerScrollingChanged, set_scrollerScrollingChanged);
		L.RegVar("scrollerTweeningChanged", get_scrollerTweeningChanged, set_scrollerTweeningChanged);
		L.RegVar("scrollerEndScrolled", get_scrollerEndScrolled, set_scrollerEndScrolled);
		L.RegVar("snapJumpToCenterScrolled", get_snapJumpToCenterScrolled, set_snapJumpToCenterScrolled);
		L.RegVar("pivot", get_pivot, set_pivot);
		L.RegVar("textAnchor", get_textAnchor, set_textAnchor);
		L.RegVar("snapJumpToCenter", get_snapJumpToCenter, set_snapJumpToCenter);
		L.RegVar("isNeedCallSnap", get_isNeedCallSnap, set_isNeedCallSnap);
		L.RegVar("isValueChanging", get_isValueChanging, set_isValueChanging);
		L.RegVar("calcSnapTime", get_calcSnapTime, set_calcSnapTime);
		L.RegVar("limitCallSanpTime", get_limitCallSanpTime, set_limitCallSanpTime);
		L.RegVar("Delegate", get_Delegate, set_Delegate);
		L.RegVar("ScrollPosition", get_ScrollPosition, set_ScrollPosition);
		// A null setter makes the property read-only from Lua; the same holds for each later
		// RegVar with null.
		L.RegVar("ScrollSize", get_ScrollSize, null);
		L.RegVar("NormalizedScrollPosition", get_NormalizedScrollPosition, null);
		L.RegVar("Loop", get_Loop, set_Loop);
		L.RegVar("ScrollbarVisibility", get_ScrollbarVisibility, set_ScrollbarVisibility);
		L.RegVar("Velocity", get_Velocity, set_Velocity);
		L.RegVar("LinearVelocity", get_LinearVelocity, set_LinearVelocity);
		L.RegVar("IsScrolling", get_IsScrolling, null);
		L.RegVar("IsTweening", get_IsTweening, null);
		L.RegVar("StartCellViewIndex", get_StartCellViewIndex, null);
		L.RegVar("EndCellViewIndex", get_EndCellViewIndex, null);
		L.RegVar("StartDataIndex", get_StartDataIndex, null);
		L.RegVar("EndDataIndex", get_EndDataIndex, null);
		L.RegVar("NumberOfCells", get_NumberOfCells, null);
		L.RegVar("ScrollRect", get_ScrollRect, null);
		L.RegVar("ScrollRectSize", get_ScrollRectSize, null);
		// Closes the class table. Members registered after this would not belong to
		// EnhancedScroller's table.
		L.EndClass();
	}
}
