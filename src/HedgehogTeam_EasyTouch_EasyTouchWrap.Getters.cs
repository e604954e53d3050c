/*
 * Exposes fields, static properties and events of the EasyTouch component to Lua scripts through
 * tolua callbacks, with one static method per member. Instance getters take the component from Lua
 * stack slot 1, cast it, read one member, push the result and return 1 as the count of Lua
 * results. The instance and current getters read static members and take no stack argument. Event
 * getters push a fresh EventObject built from the handler delegate type instead of any handler.
 * The single setter, for enable, reads a boolean from slot 2 and returns 0, and every call
 * brackets its work with a ToLuaProfile begin and end sample labelled by the member.
 */
using System;
using LuaInterface;
using UnityEngine;

public partial class HedgehogTeam_EasyTouch_EasyTouchWrap
{
	/// <summary>
	/// The MonoPInvokeCallback attribute marks the method as a LuaCSFunction target so native Lua
	/// code can call it; every method below carries it and keeps that signature: the Lua state
	/// pointer in, the number of values pushed out.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_nGUICameras(System.IntPtr L)
	{
        // Declared before the try so the catch block can still pass it to toluaL_exception; it
        // stays null if ToObject itself throws, and holds the raw slot 1 value if the cast or the
        // member read fails afterwards.
        object obj = null;

		try
		{
            // The begin sample is opened first so the profiler label covers the stack read, the
            // cast and the push; the matching end sample sits just before the successful return.
            ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.nGUICameras");
			obj = ToLua.ToObject(L, 1);
			// An object of another type in slot 1 makes this cast throw InvalidCastException, and
			// a nil slot leaves o null so the member read on the next line throws
			// NullReferenceException; both land in the catch below.
			HedgehogTeam.EasyTouch.EasyTouch o = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			System.Collections.Generic.List<UnityEngine.Camera> ret = o.nGUICameras;
			// The camera list goes out through PushSealed, while the key codes and the texture
			// further down use ToLua.Push; keep the push call matched to the member type if this
			// member's type changes.
			ToLua.PushSealed(L, ret);
            ToLuaProfile.AddProfileEndSample();
			// Returning 1 tells Lua that exactly one result, the value just pushed, is left on the
			// stack.
			return 1;
		}
		catch (Exception e)
		{
			// The message names the member, so a Lua error raised here says which field was
			// indexed; obj is passed along so the handler gets the object that was read, or null.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index nGUICameras on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_enableSimulation(System.IntPtr L)
	{
        object obj = null;

		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.enableSimulation");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch o = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// Booleans are read into a local and pushed with lua_pushboolean, so Lua receives a
			// native boolean rather than a wrapped C# value.
			bool ret = o.enableSimulation;
			LuaDLL.lua_pushboolean(L, ret);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index enableSimulation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_twistKey(System.IntPtr L)
	{
        object obj = null;

		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.twistKey");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch o = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// KeyCode is a Unity enum; it goes to whichever ToLua.Push overload the compiler picks
			// for that type, and swipeKey below is handled the same way.
			UnityEngine.KeyCode ret = o.twistKey;
			ToLua.Push(L, ret);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index twistKey on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_swipeKey(System.IntPtr L)
	{
        object obj = null;

		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.swipeKey");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch o = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			UnityEngine.KeyCode ret = o.swipeKey;
			ToLua.Push(L, ret);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index swipeKey on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_showGuiInspector(System.IntPtr L)
	{
        object obj = null;

		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.showGuiInspector");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch o = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// Same read-and-push steps as enableSimulation; this and the other show flags below
			// differ only in the field read and in the label and message strings.
			bool ret = o.showGuiInspector;
			LuaDLL.lua_pushboolean(L, ret);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index showGuiInspector on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_showSelectInspector(System.IntPtr L)
	{
        object obj = null;

		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.showSelectInspector");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch o = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			bool ret = o.showSelectInspector;
			LuaDLL.lua_pushboolean(L, ret);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index showSelectInspector on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_showGestureInspector(System.IntPtr L)
	{
        object obj = null;

		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.showGestureInspector");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch o = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			bool ret = o.showGestureInspector;
			LuaDLL.lua_pushboolean(L, ret);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index showGestureInspector on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_showTwoFingerInspector(System.IntPtr L)
	{
        object obj = null;

		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.showTwoFingerInspector");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch o = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			bool ret = o.showTwoFingerInspector;
			LuaDLL.lua_pushboolean(L, ret);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index showTwoFingerInspector on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_showSecondFingerInspector(System.IntPtr L)
	{
        object obj = null;

		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.showSecondFingerInspector");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch o = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			bool ret = o.showSecondFingerInspector;
			LuaDLL.lua_pushboolean(L, ret);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index showSecondFingerInspector on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_secondFingerTexture(System.IntPtr L)
	{
        object obj = null;

		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.secondFingerTexture");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch o = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// The texture reference is handed to ToLua.Push with no null check here, so an
			// unassigned texture is passed to Push as it is.
			UnityEngine.Texture ret = o.secondFingerTexture;
			ToLua.Push(L, ret);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index secondFingerTexture on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_instance(System.IntPtr L)
	{
		// instance is static, so no object is read from the stack and there is no obj for the
		// catch; toluaL_exception gets only the exception, without a nil-index message.
		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.instance");
			// The static member is read afresh on each call; nothing is cached by this method, so
			// Lua sees whatever instance holds at that moment.
			ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.instance);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_current(System.IntPtr L)
	{
		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.EasyTouch.current");
			// current is pushed with PushObject rather than the ToLua.Push used for instance; a
			// change to the type of current must keep this call in step.
			ToLua.PushObject(L, HedgehogTeam.EasyTouch.EasyTouch.current);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_Cancel(System.IntPtr L)
	{
        // Event getters have no try block and read no stack slot: they never touch the EasyTouch
        // event itself and only build an EventObject carrying the handler delegate type for the
        // Lua side.
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_Cancel");
		// A new EventObject is allocated on every access, so two reads of On_Cancel return two
		// distinct objects that share only the delegate type.
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_Cancel2Fingers(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_Cancel2Fingers");
		// Cancel2FingersHandler is a separate delegate type from TouchCancelHandler, so the
		// wrapper pushed for each cancel event records a different type.
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_TouchStart(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_TouchStart");
		// Each event getter maps one event name to one handler delegate type nested in EasyTouch;
		// the profile label carries the event name, and the type follows the matching Handler
		// name.
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_TouchDown(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_TouchDown");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_TouchUp(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_TouchUp");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_SimpleTap(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_SimpleTap");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_DoubleTap(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_DoubleTap");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_LongTapStart(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_LongTapStart");
		// Long-tap start, ongoing and end are three getters with three delegate types, so each
		// phase is wrapped as its own event.
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_LongTap(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_LongTap");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_LongTapEnd(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_LongTapEnd");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_DragStart(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_DragStart");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_Drag(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_Drag");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_DragEnd(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_DragEnd");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_SwipeStart(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_SwipeStart");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_Swipe(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_Swipe");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_SwipeEnd(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_SwipeEnd");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_TouchStart2Fingers(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_TouchStart2Fingers");
		// From here the events carry the 2Fingers suffix and pair each one-finger getter above
		// with its own two-finger handler type, using the same allocate-and-push steps.
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_TouchDown2Fingers(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_TouchDown2Fingers");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_TouchUp2Fingers(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_TouchUp2Fingers");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_SimpleTap2Fingers(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_SimpleTap2Fingers");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_DoubleTap2Fingers(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_DoubleTap2Fingers");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_LongTapStart2Fingers(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_LongTapStart2Fingers");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_LongTap2Fingers(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_LongTap2Fingers");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_LongTapEnd2Fingers(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_LongTapEnd2Fingers");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_Twist(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_Twist");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.TwistHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_TwistEnd(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_TwistEnd");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_Pinch(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_Pinch");
		// PinchIn, PinchOut and PinchEnd each get their own getter and delegate type next to the
		// general PinchHandler, so four distinct event wrappers are available.
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.PinchHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_PinchIn(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_PinchIn");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_PinchOut(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_PinchOut");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_PinchEnd(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_PinchEnd");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_DragStart2Fingers(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_DragStart2Fingers");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_Drag2Fingers(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_Drag2Fingers");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_DragEnd2Fingers(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_DragEnd2Fingers");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_SwipeStart2Fingers(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_SwipeStart2Fingers");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_Swipe2Fingers(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_Swipe2Fingers");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_SwipeEnd2Fingers(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_SwipeEnd2Fingers");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_EasyTouchIsReady(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_EasyTouchIsReady");
		// The getter does not check whether the component is ready; like the others it only
		// describes the handler type.
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_OverUIElement(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_OverUIElement");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_On_UIElementTouchUp(System.IntPtr L)
	{
        ToLuaProfile.AddProfileBeginSample("l2c:getevent On_UIElementTouchUp");
		ToLua.Push(L, new EventObject(typeof(HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler)));
        ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_enable(System.IntPtr L)
	{
        // As in the getters, obj is declared outside the try so a failure in the cast, the
        // argument read or the assignment can still report the object to toluaL_exception.
        object obj = null;

		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch enable");
			obj = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch o = (HedgehogTeam.EasyTouch.EasyTouch)obj;
			// luaL_checkboolean takes the new value from slot 2, the argument after the component;
			// slot 1 is read and cast first, so obj is already set when this line runs.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// The assignment goes straight to enable; unlike the getters above, no value is read
			// back or pushed.
			o.enable = arg0;
            ToLuaProfile.AddProfileEndSample();
			// Returning 0 tells Lua the setter leaves no results on the stack.
			return 0;
		}
		catch (Exception e)
		{
			// The nil-index wording is reused for the setter, so a failed write is reported as an
			// index of enable.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index enable on a nil value");
		}
	}
}
