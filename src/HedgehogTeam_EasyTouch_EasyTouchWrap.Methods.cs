/*
 * Exposes EasyTouch to Lua as ToLua callback functions. Static configuration getters and setters
 * are reached without an instance, and getters for instance fields take the EasyTouch object as
 * the first Lua argument. Every callback follows the same path: open a profiler sample, check and
 * read arguments from the Lua stack, call into EasyTouch, push any result, close the sample, and
 * return how many values were pushed. Any C# exception thrown along the way is caught and turned
 * into a Lua error instead of crossing the native boundary. These functions only read from and
 * push to the Lua stack, so registering them under Lua names must happen elsewhere before Lua can
 * call them.
 */
using System;
using LuaInterface;

public partial class HedgehogTeam_EasyTouch_EasyTouchWrap
{
	/// <summary>
	/// The attribute marks the method as a native-callable LuaCSFunction, which ahead-of-time
	/// Mono/IL2CPP builds need before a static C# method can be handed to the Lua runtime as a
	/// function pointer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnablePinch(IntPtr L)
	{
		// Every step sits inside the try so that a failed argument check or an exception from
		// EasyTouch becomes a Lua error rather than unwinding through native Lua frames.
		try
		{
			// The sample label uses an "l2c:" prefix plus the member name, so profiler entries can
			// be matched to the Lua call that caused them.
			ToLuaProfile.AddProfileBeginSample("l2c:GetEnablePinch");
			// Exactly zero arguments are expected, so Lua must call this with a dot; a colon call
			// would pass an extra self argument and fail the count check.
			ToLua.CheckArgsCount(L, 0);
			System.Boolean o;
			o = HedgehogTeam.EasyTouch.EasyTouch.GetEnablePinch();
			// The boolean result is pushed onto the Lua stack, where it becomes the single value
			// Lua receives.
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			// Following the Lua C function convention, the return value is the number of results
			// pushed, here one boolean.
			return 1;
		}
		catch (Exception e)
		{
			// The exception is handed to the ToLua helper, which reports it as a Lua error; its
			// return value is passed straight back as the callback's result.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMinPinchLength(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetMinPinchLength");
			// One argument is required and it is read from stack index 1, since Lua stack indices
			// start at 1.
			ToLua.CheckArgsCount(L, 1);
			System.Single arg0;
			// luaL_checknumber yields a double, which is narrowed to float for the setter. A Lua
			// value of 0.1 therefore arrives as the nearest float, about 0.100000001.
			arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetMinPinchLength(arg0);
			ToLuaProfile.AddProfileEndSample();
			// The setter pushes nothing, so zero results are returned and the Lua call evaluates
			// to no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMinPinchLength(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetMinPinchLength");
			ToLua.CheckArgsCount(L, 0);
			System.Single o;
			o = HedgehogTeam.EasyTouch.EasyTouch.GetMinPinchLength();
			// The float result is widened to a Lua number when pushed, so Lua may see extra
			// digits. For example, a stored 0.1f comes back as about 0.10000000149.
			LuaDLL.lua_pushnumber(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetEnableTwist(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetEnableTwist");
			ToLua.CheckArgsCount(L, 1);
			System.Boolean arg0;
			// The argument must be a Lua boolean at index 1; luaL_checkboolean is the ToLua reader
			// for that type.
			arg0 = LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetEnableTwist(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnableTwist(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetEnableTwist");
			ToLua.CheckArgsCount(L, 0);
			System.Boolean o;
			o = HedgehogTeam.EasyTouch.EasyTouch.GetEnableTwist();
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMinTwistAngle(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetMinTwistAngle");
			ToLua.CheckArgsCount(L, 1);
			System.Single arg0;
			// This has the same double-to-float narrowing as the pinch-length setter, applied to
			// the angle value.
			arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetMinTwistAngle(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMinTwistAngle(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetMinTwistAngle");
			ToLua.CheckArgsCount(L, 0);
			System.Single o;
			o = HedgehogTeam.EasyTouch.EasyTouch.GetMinTwistAngle();
			LuaDLL.lua_pushnumber(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSecondeFingerSimulation(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetSecondeFingerSimulation");
			ToLua.CheckArgsCount(L, 0);
			System.Boolean o;
			// The getter keeps the spelling "Seconde" while the matching setter below uses
			// "Second", so Lua code must use each name exactly as written here.
			o = HedgehogTeam.EasyTouch.EasyTouch.GetSecondeFingerSimulation();
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSecondFingerSimulation(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetSecondFingerSimulation");
			ToLua.CheckArgsCount(L, 1);
			System.Boolean arg0;
			arg0 = LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetSecondFingerSimulation(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			// Both operands are read as plain objects and cast to UnityEngine.Object, so a Lua
			// value of any other type throws InvalidCastException and surfaces as a Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, not reference equality. A destroyed
			// Unity object therefore compares equal to nil (null), and two nils compare equal.
			System.Boolean o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enable(IntPtr L)
	{
		// o is declared outside the try so the catch block can still see what was read from the
		// stack. When it is null, the catch can report the failure as indexing a nil value.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.enable");
			// Instance getters read self from stack index 1, which is where a Lua colon call or
			// field access places the object. No argument count is checked here.
			o = ToLua.ToObject(L, 1);
			// A non-EasyTouch value at index 1 makes this cast throw, and a null o passes the cast
			// but makes the next field access throw a NullReferenceException.
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			System.Boolean ret = obj.enable;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			// Passing o and a nil-index message lets the helper choose a message matching Lua's
			// own wording for indexing nil when the object is missing.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enableRemote(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.enableRemote");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			System.Boolean ret = obj.enableRemote;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableRemote on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gesturePriority(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.gesturePriority");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			HedgehogTeam.EasyTouch.EasyTouch.GesturePriority ret = obj.gesturePriority;
			// Enum values use the general ToLua.Push overload rather than a primitive push, so
			// what Lua receives is decided by ToLua's enum handling, not by this method.
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gesturePriority on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StationaryTolerance(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.StationaryTolerance");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			System.Single ret = obj.StationaryTolerance;
			// The field is a float and is pushed as a Lua number, with the same widening to double
			// as the static getters above.
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StationaryTolerance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_longTapTime(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.longTapTime");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			System.Single ret = obj.longTapTime;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index longTapTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_swipeTolerance(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.swipeTolerance");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			System.Single ret = obj.swipeTolerance;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index swipeTolerance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_minPinchLength(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.minPinchLength");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			System.Single ret = obj.minPinchLength;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minPinchLength on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_minTwistAngle(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.minTwistAngle");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			System.Single ret = obj.minTwistAngle;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minTwistAngle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_doubleTapDetection(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.doubleTapDetection");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			// DoubleTapDetection is a nested enum of EasyTouch and, like gesturePriority, goes
			// through the general enum push.
			HedgehogTeam.EasyTouch.EasyTouch.DoubleTapDetection ret = obj.doubleTapDetection;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index doubleTapDetection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_doubleTapTime(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.doubleTapTime");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			System.Single ret = obj.doubleTapTime;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index doubleTapTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_alwaysSendSwipe(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.alwaysSendSwipe");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			System.Boolean ret = obj.alwaysSendSwipe;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index alwaysSendSwipe on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enable2FingersGesture(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.enable2FingersGesture");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			System.Boolean ret = obj.enable2FingersGesture;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enable2FingersGesture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enableTwist(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.enableTwist");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			System.Boolean ret = obj.enableTwist;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableTwist on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enablePinch(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.enablePinch");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			System.Boolean ret = obj.enablePinch;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enablePinch on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enable2FingersSwipe(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.enable2FingersSwipe");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			System.Boolean ret = obj.enable2FingersSwipe;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enable2FingersSwipe on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_twoFingerPickMethod(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.twoFingerPickMethod");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			HedgehogTeam.EasyTouch.EasyTouch.TwoFingerPickMethod ret = obj.twoFingerPickMethod;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index twoFingerPickMethod on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_touchCameras(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.touchCameras");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			System.Collections.Generic.List<HedgehogTeam.EasyTouch.ECamera> ret = obj.touchCameras;
			// The camera list is pushed through PushSealed as a single object rather than being
			// copied element by element, so Lua gets whatever ToLua produces for that list type.
			ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index touchCameras on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_autoSelect(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.autoSelect");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			System.Boolean ret = obj.autoSelect;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoSelect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pickableLayers3D(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.pickableLayers3D");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			UnityEngine.LayerMask ret = obj.pickableLayers3D;
			// LayerMask is a struct and has its own push method; the pickable 2D layers and NGUI
			// layers below use the same path.
			ToLua.PushLayerMask(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pickableLayers3D on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enable2D(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.enable2D");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			// This follows the same self-read, cast and boolean push sequence as the other boolean
			// field getters in this class.
			System.Boolean ret = obj.enable2D;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enable2D on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pickableLayers2D(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.pickableLayers2D");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			UnityEngine.LayerMask ret = obj.pickableLayers2D;
			ToLua.PushLayerMask(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pickableLayers2D on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_autoUpdatePickedObject(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.autoUpdatePickedObject");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			System.Boolean ret = obj.autoUpdatePickedObject;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoUpdatePickedObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_allowUIDetection(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.allowUIDetection");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			System.Boolean ret = obj.allowUIDetection;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allowUIDetection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enableUIMode(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.enableUIMode");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			// If the EasyTouch instance is null, the NullReferenceException from this read ends in
			// the catch, which names enableUIMode in the Lua error.
			System.Boolean ret = obj.enableUIMode;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableUIMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_autoUpdatePickedUI(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.autoUpdatePickedUI");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			System.Boolean ret = obj.autoUpdatePickedUI;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoUpdatePickedUI on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enabledNGuiMode(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.enabledNGuiMode");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			// The field name enabledNGuiMode is used exactly as declared on EasyTouch, and the
			// profiler label and error message repeat that spelling.
			System.Boolean ret = obj.enabledNGuiMode;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enabledNGuiMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nGUILayers(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.nGUILayers");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			UnityEngine.LayerMask ret = obj.nGUILayers;
			// This is the last getter in the class. Like the other LayerMask fields, it returns
			// one pushed value and reports a nil self through the shared exception helper.
			ToLua.PushLayerMask(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nGUILayers on a nil value");
		}
	}
}
