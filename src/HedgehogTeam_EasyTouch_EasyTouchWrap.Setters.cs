/*
 * Lets Lua scripts write settings on a HedgehogTeam.EasyTouch.EasyTouch object. Each static method
 * is a Lua C function that receives the Lua state L. It takes the target object from stack index 1
 * and the new value from index 2, stores the value on the object and returns 0, so nothing is
 * pushed back to Lua. The methods share no state beyond the Lua stack and the target. They differ
 * only in how index 2 is read: booleans and numbers through LuaDLL checks, enums, KeyCode and
 * lists through ToLua.CheckObject, and layer masks through ToLua.ToLayerMask. Each body opens a
 * ToLuaProfile sample named after its member and closes it after the store. Exceptions are handed
 * to LuaDLL.toluaL_exception, which turns them into a Lua error.
 */
using System;
using LuaInterface;

public partial class HedgehogTeam_EasyTouch_EasyTouchWrap
{
	/// <summary>
	/// The attribute lets native Lua code call this static method through a LuaCSFunction delegate,
	/// which ahead-of-time compiled Mono and IL2CPP builds require for calls coming back from
	/// native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enableRemote(IntPtr L)
	{
		// Declared before the try block so the catch can pass toluaL_exception whatever was read
		// from index 1. It stays null if that read threw or if Lua passed nil as the target.
		object obj = null;
		try
		{
			// The sample label joins the "l2c:set" tag, the full type name and the member name, so
			// profiler output can be traced to this exact setter.
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch enableRemote");
			// Index 1 holds the object being written to and index 2 the new value; these are the
			// only two stack slots this setter reads.
			obj = ToLua.ToObject(L, 1);
			// A nil target makes this cast, or the store below, throw. An object of some other
			// type fails the cast with an InvalidCastException. Either way control lands in the
			// catch.
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// A checked read: index 2 must hold a Lua boolean, so a value of another type is
			// rejected rather than coerced by Lua truthiness.
			bool enableRemote = LuaDLL.luaL_checkboolean(L, 2);
			easyTouch.enableRemote = enableRemote;
			ToLuaProfile.AddProfileEndSample();
			// Returning zero tells Lua that the function pushed no results.
			return 0;
		}
		catch (Exception e)
		{
			// Turns the caught exception into a Lua error for the calling script, and its result
			// is returned in place of the normal 0. The message names the member, so a nil target
			// reports which setting was being written.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index enableRemote on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gesturePriority(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch gesturePriority");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// The enum value comes from CheckObject, which checks index 2 against the
			// GesturePriority type; the cast then unboxes it.
			HedgehogTeam.EasyTouch.EasyTouch.GesturePriority gesturePriority = (HedgehogTeam.EasyTouch.EasyTouch.GesturePriority)ToLua.CheckObject(L, 2, typeof(HedgehogTeam.EasyTouch.EasyTouch.GesturePriority));
			easyTouch.gesturePriority = gesturePriority;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index gesturePriority on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_StationaryTolerance(IntPtr L)
	{
		object obj = null;
		try
		{
			// Each setter opens a sample with its own label, so timings for different members are
			// never merged in the profiler.
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch StationaryTolerance");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// Lua numbers are doubles, so the value is narrowed to float. For example, 0.1 becomes
			// 0.100000001490116, and a magnitude beyond float range, such as 1e40, becomes
			// infinity rather than throwing.
			float stationaryTolerance = (float)LuaDLL.luaL_checknumber(L, 2);
			// Written through the same plain assignment as the lower-case members; this wrapper
			// treats a field and a property alike.
			easyTouch.StationaryTolerance = stationaryTolerance;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index StationaryTolerance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_longTapTime(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch longTapTime");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// No range check happens here, so zero or a negative time is stored exactly as given.
			float longTapTime = (float)LuaDLL.luaL_checknumber(L, 2);
			easyTouch.longTapTime = longTapTime;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index longTapTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_swipeTolerance(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch swipeTolerance");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// A value with a short binary fraction, such as 2.5, survives the double-to-float
			// narrowing unchanged and is stored as exactly 2.5f.
			float swipeTolerance = (float)LuaDLL.luaL_checknumber(L, 2);
			easyTouch.swipeTolerance = swipeTolerance;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index swipeTolerance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_minPinchLength(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch minPinchLength");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// A whole Lua number such as 10 reaches this line as the double 10.0 and is stored as
			// 10f.
			float minPinchLength = (float)LuaDLL.luaL_checknumber(L, 2);
			easyTouch.minPinchLength = minPinchLength;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index minPinchLength on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_minTwistAngle(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch minTwistAngle");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// No unit conversion is applied; apart from the float narrowing, the number Lua passes
			// is stored as minTwistAngle unchanged.
			float minTwistAngle = (float)LuaDLL.luaL_checknumber(L, 2);
			easyTouch.minTwistAngle = minTwistAngle;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index minTwistAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_doubleTapDetection(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch doubleTapDetection");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// Read the same way as gesturePriority: CheckObject checks the value against the
			// DoubleTapDetection enum type before the unboxing cast.
			HedgehogTeam.EasyTouch.EasyTouch.DoubleTapDetection doubleTapDetection = (HedgehogTeam.EasyTouch.EasyTouch.DoubleTapDetection)ToLua.CheckObject(L, 2, typeof(HedgehogTeam.EasyTouch.EasyTouch.DoubleTapDetection));
			easyTouch.doubleTapDetection = doubleTapDetection;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index doubleTapDetection on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_doubleTapTime(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch doubleTapTime");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			float doubleTapTime = (float)LuaDLL.luaL_checknumber(L, 2);
			// Each setter writes one member, so setting the time leaves doubleTapDetection as it
			// was; a script must set both when both should change.
			easyTouch.doubleTapTime = doubleTapTime;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index doubleTapTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_alwaysSendSwipe(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch alwaysSendSwipe");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// Only a real Lua boolean passes this check, so passing 1 or a string for
			// alwaysSendSwipe fails instead of being read as true.
			bool alwaysSendSwipe = LuaDLL.luaL_checkboolean(L, 2);
			easyTouch.alwaysSendSwipe = alwaysSendSwipe;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index alwaysSendSwipe on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enable2FingersGesture(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch enable2FingersGesture");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			bool enable2FingersGesture = LuaDLL.luaL_checkboolean(L, 2);
			// The new value is stored unconditionally; the setter does not compare it with the
			// current value, so writing the same value again is harmless.
			easyTouch.enable2FingersGesture = enable2FingersGesture;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index enable2FingersGesture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enableTwist(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch enableTwist");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// true and false are the only accepted values here; a string such as "true" fails the
			// boolean check.
			bool enableTwist = LuaDLL.luaL_checkboolean(L, 2);
			easyTouch.enableTwist = enableTwist;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index enableTwist on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enablePinch(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch enablePinch");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			bool enablePinch = LuaDLL.luaL_checkboolean(L, 2);
			// Only enablePinch changes; other gesture switches, such as enableTwist, keep their
			// values.
			easyTouch.enablePinch = enablePinch;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index enablePinch on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enable2FingersSwipe(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch enable2FingersSwipe");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			bool enable2FingersSwipe = LuaDLL.luaL_checkboolean(L, 2);
			// Stored as a single flag on the target; no other member is adjusted to match it here.
			easyTouch.enable2FingersSwipe = enable2FingersSwipe;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index enable2FingersSwipe on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_twoFingerPickMethod(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch twoFingerPickMethod");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// TwoFingerPickMethod is read through CheckObject with its own enum type, so a value
			// of a different EasyTouch enum is not accepted in its place.
			HedgehogTeam.EasyTouch.EasyTouch.TwoFingerPickMethod twoFingerPickMethod = (HedgehogTeam.EasyTouch.EasyTouch.TwoFingerPickMethod)ToLua.CheckObject(L, 2, typeof(HedgehogTeam.EasyTouch.EasyTouch.TwoFingerPickMethod));
			easyTouch.twoFingerPickMethod = twoFingerPickMethod;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index twoFingerPickMethod on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_touchCameras(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch touchCameras");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// Index 2 must hold an object that CheckObject accepts as List<ECamera>. The cast to
			// the generic list type then gives the typed reference that is stored.
			System.Collections.Generic.List<HedgehogTeam.EasyTouch.ECamera> touchCameras = (System.Collections.Generic.List<HedgehogTeam.EasyTouch.ECamera>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<HedgehogTeam.EasyTouch.ECamera>));
			// Replaces the whole list reference on the target rather than adding to or editing the
			// items already in it.
			easyTouch.touchCameras = touchCameras;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index touchCameras on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_autoSelect(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch autoSelect");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// A checked boolean read, like the other flag setters; nothing else on the target
			// changes with it.
			bool autoSelect = LuaDLL.luaL_checkboolean(L, 2);
			easyTouch.autoSelect = autoSelect;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoSelect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pickableLayers3D(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch pickableLayers3D");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// ToLayerMask turns index 2 into a UnityEngine.LayerMask. Because LayerMask is a value
			// type, this store copies it into the component.
			UnityEngine.LayerMask pickableLayers3D = ToLua.ToLayerMask(L, 2);
			easyTouch.pickableLayers3D = pickableLayers3D;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index pickableLayers3D on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enable2D(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch enable2D");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			bool enable2D = LuaDLL.luaL_checkboolean(L, 2);
			easyTouch.enable2D = enable2D;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index enable2D on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pickableLayers2D(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch pickableLayers2D");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			UnityEngine.LayerMask pickableLayers2D = ToLua.ToLayerMask(L, 2);
			// The 2D mask is a separate member from pickableLayers3D, so setting one leaves the
			// other unchanged.
			easyTouch.pickableLayers2D = pickableLayers2D;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index pickableLayers2D on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_autoUpdatePickedObject(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch autoUpdatePickedObject");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// The flag is stored as read; this setter does not act on it beyond storing it.
			bool autoUpdatePickedObject = LuaDLL.luaL_checkboolean(L, 2);
			easyTouch.autoUpdatePickedObject = autoUpdatePickedObject;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoUpdatePickedObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_allowUIDetection(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch allowUIDetection");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// Setting allowUIDetection here does not touch enableUIMode or autoUpdatePickedUI;
			// each has its own setter.
			bool allowUIDetection = LuaDLL.luaL_checkboolean(L, 2);
			easyTouch.allowUIDetection = allowUIDetection;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index allowUIDetection on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enableUIMode(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch enableUIMode");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// Like the other boolean setters, nil at index 2 fails the check instead of being
			// taken as false.
			bool enableUIMode = LuaDLL.luaL_checkboolean(L, 2);
			easyTouch.enableUIMode = enableUIMode;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index enableUIMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_autoUpdatePickedUI(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch autoUpdatePickedUI");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// Stored independently of enableUIMode above, so the two can be set in either order.
			bool autoUpdatePickedUI = LuaDLL.luaL_checkboolean(L, 2);
			easyTouch.autoUpdatePickedUI = autoUpdatePickedUI;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoUpdatePickedUI on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enabledNGuiMode(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch enabledNGuiMode");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// A checked boolean read followed by a plain store; the member name is used exactly as
			// the target declares it.
			bool enabledNGuiMode = LuaDLL.luaL_checkboolean(L, 2);
			easyTouch.enabledNGuiMode = enabledNGuiMode;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index enabledNGuiMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nGUILayers(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch nGUILayers");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// Read with the same LayerMask conversion as the pickable layer setters and copied
			// into the target as a value type.
			UnityEngine.LayerMask nGUILayers = ToLua.ToLayerMask(L, 2);
			easyTouch.nGUILayers = nGUILayers;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index nGUILayers on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nGUICameras(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch nGUICameras");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// Index 2 must be an object that CheckObject accepts as List<UnityEngine.Camera>, a
			// different element type from touchCameras' ECamera list.
			System.Collections.Generic.List<UnityEngine.Camera> nGUICameras = (System.Collections.Generic.List<UnityEngine.Camera>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Camera>));
			// Replaces the target's camera list reference as a whole; the items in any earlier
			// list are not merged in.
			easyTouch.nGUICameras = nGUICameras;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index nGUICameras on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enableSimulation(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch enableSimulation");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// Only this single flag is written; no other setting is read or changed alongside it.
			bool enableSimulation = LuaDLL.luaL_checkboolean(L, 2);
			easyTouch.enableSimulation = enableSimulation;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index enableSimulation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_twistKey(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch twistKey");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// KeyCode is a UnityEngine enum, read through CheckObject against typeof(KeyCode) and
			// unboxed, so a value of another enum type is refused rather than reinterpreted as a
			// key.
			UnityEngine.KeyCode twistKey = (UnityEngine.KeyCode)ToLua.CheckObject(L, 2, typeof(UnityEngine.KeyCode));
			easyTouch.twistKey = twistKey;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index twistKey on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_swipeKey(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch swipeKey");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			UnityEngine.KeyCode swipeKey = (UnityEngine.KeyCode)ToLua.CheckObject(L, 2, typeof(UnityEngine.KeyCode));
			// Read exactly as twistKey; the two keys are stored independently, so this code allows
			// both to hold the same KeyCode.
			easyTouch.swipeKey = swipeKey;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index swipeKey on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_showGuiInspector(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch showGuiInspector");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// A plain boolean store; like every setter here, it returns no value to Lua.
			bool showGuiInspector = LuaDLL.luaL_checkboolean(L, 2);
			easyTouch.showGuiInspector = showGuiInspector;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index showGuiInspector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_showSelectInspector(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch showSelectInspector");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// Checked the same way as the other boolean settings; a non-boolean value at index 2
			// is rejected.
			bool showSelectInspector = LuaDLL.luaL_checkboolean(L, 2);
			easyTouch.showSelectInspector = showSelectInspector;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index showSelectInspector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_showGestureInspector(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch showGestureInspector");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// Writes only showGestureInspector; the other show flags keep their current values.
			bool showGestureInspector = LuaDLL.luaL_checkboolean(L, 2);
			easyTouch.showGestureInspector = showGestureInspector;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index showGestureInspector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_showTwoFingerInspector(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch showTwoFingerInspector");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch easyTouch = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// The last boolean setter uses the same read-check, store and return-0 order as the
			// rest.
			bool showTwoFingerInspector = LuaDLL.luaL_checkboolean(L, 2);
			easyTouch.showTwoFingerInspector = showTwoFingerInspector;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			// As in every setter, the message names this member, and obj, null or not, is passed
			// through for the error text.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index showTwoFingerInspector on a nil value");
		}
	}
}
