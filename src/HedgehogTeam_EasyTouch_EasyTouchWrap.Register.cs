/*
 * Maps the touch manager type into a Lua class. Register runs once against a LuaState and names
 * every function, property and event type that scripts may use. The static callbacks below do the
 * per-call work: each reads its arguments from the Lua stack, calls the matching static method on
 * the touch manager, pushes the result back and returns how many values it pushed. Register must
 * run before any script touches the class, because until EndClass the names do not exist on the
 * Lua side. Every callback here catches all exceptions and turns them into Lua errors.
 */
using System;
using LuaInterface;

public partial class HedgehogTeam_EasyTouch_EasyTouchWrap
{
	/// <summary>
	/// Builds the Lua class table in one pass. Every RegFunction and RegVar call between BeginClass
	/// and EndClass attaches to that table, so adding a binding means adding a line here and a
	/// matching static callback.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the second type links this class to the MonoBehaviour binding
		// as its base, so inherited Unity members stay reachable from scripts without being
		// registered again here.
		L.BeginClass(typeof(HedgehogTeam.EasyTouch.EasyTouch), typeof(UnityEngine.MonoBehaviour));
		// The first argument of each RegFunction is the exact key a script indexes, and the second
		// is the static callback that runs when the script calls it.
		L.RegFunction("IsFingerOverUIElement", IsFingerOverUIElement);
		L.RegFunction("GetCurrentPickedUIElement", GetCurrentPickedUIElement);
		L.RegFunction("GetCurrentPickedObject", GetCurrentPickedObject);
		L.RegFunction("GetGameObjectAt", GetGameObjectAt);
		L.RegFunction("GetTouchCount", GetTouchCount);
		L.RegFunction("ResetTouch", ResetTouch);
		L.RegFunction("SetEnabled", SetEnabled);
		L.RegFunction("GetEnabled", GetEnabled);
		L.RegFunction("SetEnableUIDetection", SetEnableUIDetection);
		L.RegFunction("GetEnableUIDetection", GetEnableUIDetection);
		// Keys such as SetUICompatibily, GetUIComptability, GetlongTapTime and
		// GetSecondeFingerSimulation must be written exactly this way in scripts, because any
		// other spelling finds no entry in the table.
		L.RegFunction("SetUICompatibily", SetUICompatibily);
		L.RegFunction("GetUIComptability", GetUIComptability);
		L.RegFunction("SetAutoUpdateUI", SetAutoUpdateUI);
		L.RegFunction("GetAutoUpdateUI", GetAutoUpdateUI);
		L.RegFunction("SetNGUICompatibility", SetNGUICompatibility);
		L.RegFunction("GetNGUICompatibility", GetNGUICompatibility);
		L.RegFunction("SetEnableAutoSelect", SetEnableAutoSelect);
		L.RegFunction("GetEnableAutoSelect", GetEnableAutoSelect);
		L.RegFunction("SetAutoUpdatePickedObject", SetAutoUpdatePickedObject);
		L.RegFunction("GetAutoUpdatePickedObject", GetAutoUpdatePickedObject);
		L.RegFunction("Set3DPickableLayer", Set3DPickableLayer);
		L.RegFunction("Get3DPickableLayer", Get3DPickableLayer);
		L.RegFunction("AddCamera", AddCamera);
		L.RegFunction("RemoveCamera", RemoveCamera);
		L.RegFunction("GetCamera", GetCamera);
		L.RegFunction("SetEnable2DCollider", SetEnable2DCollider);
		L.RegFunction("GetEnable2DCollider", GetEnable2DCollider);
		L.RegFunction("Set2DPickableLayer", Set2DPickableLayer);
		L.RegFunction("Get2DPickableLayer", Get2DPickableLayer);
		L.RegFunction("SetGesturePriority", SetGesturePriority);
		L.RegFunction("GetGesturePriority", GetGesturePriority);
		L.RegFunction("SetStationaryTolerance", SetStationaryTolerance);
		L.RegFunction("GetStationaryTolerance", GetStationaryTolerance);
		L.RegFunction("SetLongTapTime", SetLongTapTime);
		L.RegFunction("GetlongTapTime", GetlongTapTime);
		L.RegFunction("SetDoubleTapTime", SetDoubleTapTime);
		L.RegFunction("GetDoubleTapTime", GetDoubleTapTime);
		L.RegFunction("SetDoubleTapMethod", SetDoubleTapMethod);
		L.RegFunction("GetDoubleTapMethod", GetDoubleTapMethod);
		L.RegFunction("SetSwipeTolerance", SetSwipeTolerance);
		L.RegFunction("GetSwipeTolerance", GetSwipeTolerance);
		L.RegFunction("SetEnable2FingersGesture", SetEnable2FingersGesture);
		L.RegFunction("GetEnable2FingersGesture", GetEnable2FingersGesture);
		L.RegFunction("SetTwoFingerPickMethod", SetTwoFingerPickMethod);
		L.RegFunction("GetTwoFingerPickMethod", GetTwoFingerPickMethod);
		L.RegFunction("SetEnablePinch", SetEnablePinch);
		L.RegFunction("GetEnablePinch", GetEnablePinch);
		L.RegFunction("SetMinPinchLength", SetMinPinchLength);
		L.RegFunction("GetMinPinchLength", GetMinPinchLength);
		L.RegFunction("SetEnableTwist", SetEnableTwist);
		L.RegFunction("GetEnableTwist", GetEnableTwist);
		L.RegFunction("SetMinTwistAngle", SetMinTwistAngle);
		L.RegFunction("GetMinTwistAngle", GetMinTwistAngle);
		L.RegFunction("GetSecondeFingerSimulation", GetSecondeFingerSimulation);
		L.RegFunction("SetSecondFingerSimulation", SetSecondFingerSimulation);
		// __eq is a Lua metamethod, so == between two wrapped instances goes through op_Equality
		// instead of comparing the raw userdata.
		L.RegFunction("__eq", op_Equality);
		// __tostring makes tostring() and print on an instance use ToLua's shared string
		// conversion.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter callback with a setter callback, so scripts use plain field
		// syntax: reading enable runs get_enable and assigning it runs set_enable.
		L.RegVar("enable", get_enable, set_enable);
		L.RegVar("enableRemote", get_enableRemote, set_enableRemote);
		L.RegVar("gesturePriority", get_gesturePriority, set_gesturePriority);
		L.RegVar("StationaryTolerance", get_StationaryTolerance, set_StationaryTolerance);
		L.RegVar("longTapTime", get_longTapTime, set_longTapTime);
		L.RegVar("swipeTolerance", get_swipeTolerance, set_swipeTolerance);
		L.RegVar("minPinchLength", get_minPinchLength, set_minPinchLength);
		L.RegVar("minTwistAngle", get_minTwistAngle, set_minTwistAngle);
		L.RegVar("doubleTapDetection", get_doubleTapDetection, set_doubleTapDetection);
		L.RegVar("doubleTapTime", get_doubleTapTime, set_doubleTapTime);
		L.RegVar("alwaysSendSwipe", get_alwaysSendSwipe, set_alwaysSendSwipe);
		L.RegVar("enable2FingersGesture", get_enable2FingersGesture, set_enable2FingersGesture);
		L.RegVar("enableTwist", get_enableTwist, set_enableTwist);
		L.RegVar("enablePinch", get_enablePinch, set_enablePinch);
		L.RegVar("enable2FingersSwipe", get_enable2FingersSwipe, set_enable2FingersSwipe);
		L.RegVar("twoFingerPickMethod", get_twoFingerPickMethod, set_twoFingerPickMethod);
		L.RegVar("touchCameras", get_touchCameras, set_touchCameras);
		L.RegVar("autoSelect", get_autoSelect, set_autoSelect);
		L.RegVar("pickableLayers3D", get_pickableLayers3D, set_pickableLayers3D);
		L.RegVar("enable2D", get_enable2D, set_enable2D);
		L.RegVar("pickableLayers2D", get_pickableLayers2D, set_pickableLayers2D);
		L.RegVar("autoUpdatePickedObject", get_autoUpdatePickedObject, set_autoUpdatePickedObject);
		L.RegVar("allowUIDetection", get_allowUIDetection, set_allowUIDetection);
		L.RegVar("enableUIMode", get_enableUIMode, set_enableUIMode);
		L.RegVar("autoUpdatePickedUI", get_autoUpdatePickedUI, set_autoUpdatePickedUI);
		L.RegVar("enabledNGuiMode", get_enabledNGuiMode, set_enabledNGuiMode);
		L.RegVar("nGUILayers", get_nGUILayers, set_nGUILayers);
		L.RegVar("nGUICameras", get_nGUICameras, set_nGUICameras);
		L.RegVar("enableSimulation", get_enableSimulation, set_enableSimulation);
		L.RegVar("twistKey", get_twistKey, set_twistKey);
		L.RegVar("swipeKey", get_swipeKey, set_swipeKey);
		L.RegVar("showGuiInspector", get_showGuiInspector, set_showGuiInspector);
		L.RegVar("showSelectInspector", get_showSelectInspector, set_showSelectInspector);
		L.RegVar("showGestureInspector", get_showGestureInspector, set_showGestureInspector);
		L.RegVar("showTwoFingerInspector", get_showTwoFingerInspector, set_showTwoFingerInspector);
		L.RegVar("showSecondFingerInspector", get_showSecondFingerInspector, set_showSecondFingerInspector);
		L.RegVar("secondFingerTexture", get_secondFingerTexture, set_secondFingerTexture);
		// instance and current are given a null setter, so Lua can read them but has no assignment
		// path for them.
		L.RegVar("instance", get_instance, null);
		L.RegVar("current", get_current, null);
		// Events are exposed as variables with both accessors, so scripts subscribe through these
		// entries rather than through named methods.
		L.RegVar("On_Cancel", get_On_Cancel, set_On_Cancel);
		L.RegVar("On_Cancel2Fingers", get_On_Cancel2Fingers, set_On_Cancel2Fingers);
		L.RegVar("On_TouchStart", get_On_TouchStart, set_On_TouchStart);
		L.RegVar("On_TouchDown", get_On_TouchDown, set_On_TouchDown);
		L.RegVar("On_TouchUp", get_On_TouchUp, set_On_TouchUp);
		L.RegVar("On_SimpleTap", get_On_SimpleTap, set_On_SimpleTap);
		L.RegVar("On_DoubleTap", get_On_DoubleTap, set_On_DoubleTap);
		L.RegVar("On_LongTapStart", get_On_LongTapStart, set_On_LongTapStart);
		L.RegVar("On_LongTap", get_On_LongTap, set_On_LongTap);
		L.RegVar("On_LongTapEnd", get_On_LongTapEnd, set_On_LongTapEnd);
		L.RegVar("On_DragStart", get_On_DragStart, set_On_DragStart);
		L.RegVar("On_Drag", get_On_Drag, set_On_Drag);
		L.RegVar("On_DragEnd", get_On_DragEnd, set_On_DragEnd);
		L.RegVar("On_SwipeStart", get_On_SwipeStart, set_On_SwipeStart);
		L.RegVar("On_Swipe", get_On_Swipe, set_On_Swipe);
		L.RegVar("On_SwipeEnd", get_On_SwipeEnd, set_On_SwipeEnd);
		L.RegVar("On_TouchStart2Fingers", get_On_TouchStart2Fingers, set_On_TouchStart2Fingers);
		L.RegVar("On_TouchDown2Fingers", get_On_TouchDown2Fingers, set_On_TouchDown2Fingers);
		L.RegVar("On_TouchUp2Fingers", get_On_TouchUp2Fingers, set_On_TouchUp2Fingers);
		L.RegVar("On_SimpleTap2Fingers", get_On_SimpleTap2Fingers, set_On_SimpleTap2Fingers);
		L.RegVar("On_DoubleTap2Fingers", get_On_DoubleTap2Fingers, set_On_DoubleTap2Fingers);
		L.RegVar("On_LongTapStart2Fingers", get_On_LongTapStart2Fingers, set_On_LongTapStart2Fingers);
		L.RegVar("On_LongTap2Fingers", get_On_LongTap2Fingers, set_On_LongTap2Fingers);
		L.RegVar("On_LongTapEnd2Fingers", get_On_LongTapEnd2Fingers, set_On_LongTapEnd2Fingers);
		L.RegVar("On_Twist", get_On_Twist, set_On_Twist);
		L.RegVar("On_TwistEnd", get_On_TwistEnd, set_On_TwistEnd);
		L.RegVar("On_Pinch", get_On_Pinch, set_On_Pinch);
		L.RegVar("On_PinchIn", get_On_PinchIn, set_On_PinchIn);
		L.RegVar("On_PinchOut", get_On_PinchOut, set_On_PinchOut);
		L.RegVar("On_PinchEnd", get_On_PinchEnd, set_On_PinchEnd);
		L.RegVar("On_DragStart2Fingers", get_On_DragStart2Fingers, set_On_DragStart2Fingers);
		L.RegVar("On_Drag2Fingers", get_On_Drag2Fingers, set_On_Drag2Fingers);
		L.RegVar("On_DragEnd2Fingers", get_On_DragEnd2Fingers, set_On_DragEnd2Fingers);
		L.RegVar("On_SwipeStart2Fingers", get_On_SwipeStart2Fingers, set_On_SwipeStart2Fingers);
		L.RegVar("On_Swipe2Fingers", get_On_Swipe2Fingers, set_On_Swipe2Fingers);
		L.RegVar("On_SwipeEnd2Fingers", get_On_SwipeEnd2Fingers, set_On_SwipeEnd2Fingers);
		L.RegVar("On_EasyTouchIsReady", get_On_EasyTouchIsReady, set_On_EasyTouchIsReady);
		L.RegVar("On_OverUIElement", get_On_OverUIElement, set_On_OverUIElement);
		L.RegVar("On_UIElementTouchUp", get_On_UIElementTouchUp, set_On_UIElementTouchUp);
		// These entries expose the event delegate types under short names. The callback bound to
		// each key carries the full nested type path, and each key must keep pointing at the
		// handler type of the event with the same stem above.
		L.RegFunction("UIElementTouchUpHandler", HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler);
		L.RegFunction("OverUIElementHandler", HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler);
		L.RegFunction("EasyTouchIsReadyHandler", HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler);
		L.RegFunction("SwipeEnd2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler);
		L.RegFunction("Swipe2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler);
		L.RegFunction("SwipeStart2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler);
		L.RegFunction("DragEnd2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler);
		L.RegFunction("Drag2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler);
		L.RegFunction("DragStart2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler);
		L.RegFunction("PinchEndHandler", HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler);
		L.RegFunction("PinchOutHandler", HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler);
		L.RegFunction("PinchInHandler", HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler);
		L.RegFunction("PinchHandler", HedgehogTeam_EasyTouch_EasyTouch_PinchHandler);
		L.RegFunction("TwistEndHandler", HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler);
		L.RegFunction("TwistHandler", HedgehogTeam_EasyTouch_EasyTouch_TwistHandler);
		L.RegFunction("LongTapEnd2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler);
		L.RegFunction("LongTap2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler);
		L.RegFunction("LongTapStart2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler);
		L.RegFunction("DoubleTap2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler);
		L.RegFunction("SimpleTap2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler);
		L.RegFunction("TouchUp2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler);
		L.RegFunction("TouchDown2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler);
		L.RegFunction("TouchStart2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler);
		L.RegFunction("SwipeEndHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler);
		L.RegFunction("SwipeHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler);
		L.RegFunction("SwipeStartHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler);
		L.RegFunction("DragEndHandler", HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler);
		L.RegFunction("DragHandler", HedgehogTeam_EasyTouch_EasyTouch_DragHandler);
		L.RegFunction("DragStartHandler", HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler);
		L.RegFunction("LongTapEndHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler);
		L.RegFunction("LongTapHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler);
		L.RegFunction("LongTapStartHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler);
		L.RegFunction("DoubleTapHandler", HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler);
		L.RegFunction("SimpleTapHandler", HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler);
		L.RegFunction("TouchUpHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler);
		L.RegFunction("TouchDownHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler);
		L.RegFunction("TouchStartHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler);
		L.RegFunction("Cancel2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler);
		L.RegFunction("TouchCancelHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler);
		// EndClass closes the table opened by BeginClass, so any registration placed after it
		// would not land on this class.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a C function pointer under
	/// ahead-of-time compilation such as IL2CPP, where native code can only call back into static
	/// methods marked this way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsFingerOverUIElement(IntPtr L)
	{
		try
		{
			// The profiler sample is opened before the argument checks, so its timing includes
			// argument reading as well as the touch query.
			ToLuaProfile.AddProfileBeginSample("l2c:IsFingerOverUIElement");
			// Exactly one argument is required, so a call with no arguments or with extra values
			// raises a Lua error instead of silently ignoring them.
			ToLua.CheckArgsCount(L, 1);
			// Lua numbers arrive as doubles and the cast truncates toward zero: 1.9 becomes finger
			// 1 and -0.5 becomes 0. A value that is not a number raises a Lua error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// The index is passed straight through with no range check in this wrapper, so an
			// index with no active finger is left for the touch manager to handle.
			bool o = HedgehogTeam.EasyTouch.EasyTouch.IsFingerOverUIElement(arg0);
			LuaDLL.lua_pushboolean(L, o);

			ToLuaProfile.AddProfileEndSample();
			// Returning 1 tells Lua that exactly one value, the boolean pushed above, is the
			// result of the call.
			return 1;
		}
		catch(Exception e)
		{
			// Converts any .NET exception from the checks or the touch call into a Lua error, so
			// it reaches the calling script instead of unwinding through native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Follows the same pattern as IsFingerOverUIElement but takes a finger index and a flag, and
	/// returns the UI object picked for that finger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurrentPickedUIElement(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetCurrentPickedUIElement");
			// Both arguments are mandatory here; unlike GetGameObjectAt, there is no one-argument
			// form that supplies a default for the flag.
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// The flag is read from slot 2 and passed through unchanged, and its meaning is
			// decided by the touch manager.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			UnityEngine.GameObject o = HedgehogTeam.EasyTouch.EasyTouch.GetCurrentPickedUIElement(arg0, arg1);
			// PushSealed pushes the GameObject without looking up a more derived type, since
			// GameObject cannot be subclassed.
			ToLua.PushSealed(L, o);

			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirrors GetCurrentPickedUIElement but asks for the picked scene object rather than a UI
	/// element. The argument rules and the single return value are the same.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurrentPickedObject(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetCurrentPickedObject");
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			// Both values go straight to the static lookup, so no touch manager instance is needed
			// on the Lua side.
			UnityEngine.GameObject o = HedgehogTeam.EasyTouch.EasyTouch.GetCurrentPickedObject(arg0, arg1);
			ToLua.PushSealed(L, o);

			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Resolves the object at a screen position and chooses a form by argument count, because Lua
	/// calls carry no overload information.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGameObjectAt(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override GetGameObjectAt");
			// lua_gettop gives the number of arguments the script passed, and that number selects
			// the branch below.
			int count = LuaDLL.lua_gettop(L);

			// With one argument only the position is given and false is supplied for the flag, so
			// GetGameObjectAt(pos) behaves the same as GetGameObjectAt(pos, false).
			if (count == 1)
			{
				// ToVector2 converts the Lua value in slot 1 into a Unity Vector2 screen position.
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 1);
				UnityEngine.GameObject o = HedgehogTeam.EasyTouch.EasyTouch.GetGameObjectAt(arg0, false);
				ToLua.PushSealed(L, o);

				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2)
			{
				// With two arguments the script passes the position and an explicit flag from slot
				// 2.
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				// The flag chosen by the script replaces the false default used in the
				// one-argument branch.
				UnityEngine.GameObject o = HedgehogTeam.EasyTouch.EasyTouch.GetGameObjectAt(arg0, arg1);
				ToLua.PushSealed(L, o);

				ToLuaProfile.AddProfileEndSample();
				return 1;
			}

			// Any other count, zero or three or more, reaches this line and raises a Lua error
			// naming the method, and nothing is pushed.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: HedgehogTeam.EasyTouch.EasyTouch.GetGameObjectAt");
		}
		catch(Exception e)
		{
			// Errors from ToVector2, the boolean read or the lookup itself are reported to Lua the
			// same way as in the other callbacks.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTouchCount(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetTouchCount");
			ToLua.CheckArgsCount(L, 0);
			System.Int32 o;
			o = HedgehogTeam.EasyTouch.EasyTouch.GetTouchCount();
			LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetTouch(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ResetTouch");
			ToLua.CheckArgsCount(L, 1);
			System.Int32 arg0;
			arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.ResetTouch(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetEnabled(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetEnabled");
			ToLua.CheckArgsCount(L, 1);
			System.Boolean arg0;
			arg0 = LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetEnabled(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnabled(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetEnabled");
			ToLua.CheckArgsCount(L, 0);
			System.Boolean o;
			o = HedgehogTeam.EasyTouch.EasyTouch.GetEnabled();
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
	static int SetEnableUIDetection(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetEnableUIDetection");
			ToLua.CheckArgsCount(L, 1);
			System.Boolean arg0;
			arg0 = LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetEnableUIDetection(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnableUIDetection(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetEnableUIDetection");
			ToLua.CheckArgsCount(L, 0);
			System.Boolean o;
			o = HedgehogTeam.EasyTouch.EasyTouch.GetEnableUIDetection();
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
	static int SetUICompatibily(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetUICompatibily");
			ToLua.CheckArgsCount(L, 1);
			System.Boolean arg0;
			arg0 = LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetUICompatibily(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUIComptability(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetUIComptability");
			ToLua.CheckArgsCount(L, 0);
			System.Boolean o;
			o = HedgehogTeam.EasyTouch.EasyTouch.GetUIComptability();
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
	static int SetAutoUpdateUI(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetAutoUpdateUI");
			ToLua.CheckArgsCount(L, 1);
			System.Boolean arg0;
			arg0 = LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetAutoUpdateUI(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAutoUpdateUI(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetAutoUpdateUI");
			ToLua.CheckArgsCount(L, 0);
			System.Boolean o;
			o = HedgehogTeam.EasyTouch.EasyTouch.GetAutoUpdateUI();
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
	static int SetNGUICompatibility(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetNGUICompatibility");
			ToLua.CheckArgsCount(L, 1);
			System.Boolean arg0;
			arg0 = LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetNGUICompatibility(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNGUICompatibility(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetNGUICompatibility");
			ToLua.CheckArgsCount(L, 0);
			System.Boolean o;
			o = HedgehogTeam.EasyTouch.EasyTouch.GetNGUICompatibility();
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
	static int SetEnableAutoSelect(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetEnableAutoSelect");
			ToLua.CheckArgsCount(L, 1);
			System.Boolean arg0;
			arg0 = LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetEnableAutoSelect(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnableAutoSelect(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetEnableAutoSelect");
			ToLua.CheckArgsCount(L, 0);
			System.Boolean o;
			o = HedgehogTeam.EasyTouch.EasyTouch.GetEnableAutoSelect();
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
	static int SetAutoUpdatePickedObject(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetAutoUpdatePickedObject");
			ToLua.CheckArgsCount(L, 1);
			System.Boolean arg0;
			arg0 = LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetAutoUpdatePickedObject(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAutoUpdatePickedObject(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetAutoUpdatePickedObject");
			ToLua.CheckArgsCount(L, 0);
			System.Boolean o;
			o = HedgehogTeam.EasyTouch.EasyTouch.GetAutoUpdatePickedObject();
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
	static int Set3DPickableLayer(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Set3DPickableLayer");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.LayerMask arg0;
			arg0 = ToLua.ToLayerMask(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.Set3DPickableLayer(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get3DPickableLayer(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Get3DPickableLayer");
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.LayerMask o;
			o = HedgehogTeam.EasyTouch.EasyTouch.Get3DPickableLayer();
			ToLua.PushLayerMask(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddCamera(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override AddCamera");
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(UnityEngine.Camera));
				HedgehogTeam.EasyTouch.EasyTouch.AddCamera(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 2)
			{
				UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(UnityEngine.Camera));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				HedgehogTeam.EasyTouch.EasyTouch.AddCamera(arg0, arg1);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: HedgehogTeam.EasyTouch.EasyTouch.AddCamera");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveCamera(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RemoveCamera");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Camera arg0;
			arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(UnityEngine.Camera));
			HedgehogTeam.EasyTouch.EasyTouch.RemoveCamera(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCamera(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override GetCamera");
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.Camera o = HedgehogTeam.EasyTouch.EasyTouch.GetCamera();
				ToLua.Push(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 1)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				UnityEngine.Camera o = HedgehogTeam.EasyTouch.EasyTouch.GetCamera(arg0);
				ToLua.Push(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: HedgehogTeam.EasyTouch.EasyTouch.GetCamera");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetEnable2DCollider(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetEnable2DCollider");
			ToLua.CheckArgsCount(L, 1);
			System.Boolean arg0;
			arg0 = LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetEnable2DCollider(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnable2DCollider(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetEnable2DCollider");
			ToLua.CheckArgsCount(L, 0);
			System.Boolean o;
			o = HedgehogTeam.EasyTouch.EasyTouch.GetEnable2DCollider();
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
	static int Set2DPickableLayer(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Set2DPickableLayer");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.LayerMask arg0;
			arg0 = ToLua.ToLayerMask(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.Set2DPickableLayer(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get2DPickableLayer(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Get2DPickableLayer");
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.LayerMask o;
			o = HedgehogTeam.EasyTouch.EasyTouch.Get2DPickableLayer();
			ToLua.PushLayerMask(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGesturePriority(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetGesturePriority");
			ToLua.CheckArgsCount(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.GesturePriority arg0;
			arg0 = (HedgehogTeam.EasyTouch.EasyTouch.GesturePriority)ToLua.CheckObject(L, 1, typeof(HedgehogTeam.EasyTouch.EasyTouch.GesturePriority));
			HedgehogTeam.EasyTouch.EasyTouch.SetGesturePriority(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGesturePriority(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetGesturePriority");
			ToLua.CheckArgsCount(L, 0);
			HedgehogTeam.EasyTouch.EasyTouch.GesturePriority o;
			o = HedgehogTeam.EasyTouch.EasyTouch.GetGesturePriority();
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetStationaryTolerance(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetStationaryTolerance");
			ToLua.CheckArgsCount(L, 1);
			System.Single arg0;
			arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetStationaryTolerance(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStationaryTolerance(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetStationaryTolerance");
			ToLua.CheckArgsCount(L, 0);
			System.Single o;
			o = HedgehogTeam.EasyTouch.EasyTouch.GetStationaryTolerance();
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
	static int SetLongTapTime(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetLongTapTime");
			ToLua.CheckArgsCount(L, 1);
			System.Single arg0;
			arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetLongTapTime(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetlongTapTime(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetlongTapTime");
			ToLua.CheckArgsCount(L, 0);
			System.Single o;
			o = HedgehogTeam.EasyTouch.EasyTouch.GetlongTapTime();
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
	static int SetDoubleTapTime(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetDoubleTapTime");
			ToLua.CheckArgsCount(L, 1);
			System.Single arg0;
			arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetDoubleTapTime(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDoubleTapTime(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetDoubleTapTime");
			ToLua.CheckArgsCount(L, 0);
			System.Single o;
			o = HedgehogTeam.EasyTouch.EasyTouch.GetDoubleTapTime();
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
	static int SetDoubleTapMethod(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetDoubleTapMethod");
			ToLua.CheckArgsCount(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.DoubleTapDetection arg0;
			arg0 = (HedgehogTeam.EasyTouch.EasyTouch.DoubleTapDetection)ToLua.CheckObject(L, 1, typeof(HedgehogTeam.EasyTouch.EasyTouch.DoubleTapDetection));
			HedgehogTeam.EasyTouch.EasyTouch.SetDoubleTapMethod(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDoubleTapMethod(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetDoubleTapMethod");
			ToLua.CheckArgsCount(L, 0);
			HedgehogTeam.EasyTouch.EasyTouch.DoubleTapDetection o;
			o = HedgehogTeam.EasyTouch.EasyTouch.GetDoubleTapMethod();
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSwipeTolerance(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetSwipeTolerance");
			ToLua.CheckArgsCount(L, 1);
			System.Single arg0;
			arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetSwipeTolerance(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSwipeTolerance(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetSwipeTolerance");
			ToLua.CheckArgsCount(L, 0);
			System.Single o;
			o = HedgehogTeam.EasyTouch.EasyTouch.GetSwipeTolerance();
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
	static int SetEnable2FingersGesture(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetEnable2FingersGesture");
			ToLua.CheckArgsCount(L, 1);
			System.Boolean arg0;
			arg0 = LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetEnable2FingersGesture(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnable2FingersGesture(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetEnable2FingersGesture");
			ToLua.CheckArgsCount(L, 0);
			System.Boolean o;
			o = HedgehogTeam.EasyTouch.EasyTouch.GetEnable2FingersGesture();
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
	static int SetTwoFingerPickMethod(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetTwoFingerPickMethod");
			ToLua.CheckArgsCount(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.TwoFingerPickMethod arg0;
			arg0 = (HedgehogTeam.EasyTouch.EasyTouch.TwoFingerPickMethod)ToLua.CheckObject(L, 1, typeof(HedgehogTeam.EasyTouch.EasyTouch.TwoFingerPickMethod));
			HedgehogTeam.EasyTouch.EasyTouch.SetTwoFingerPickMethod(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTwoFingerPickMethod(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetTwoFingerPickMethod");
			ToLua.CheckArgsCount(L, 0);
			HedgehogTeam.EasyTouch.EasyTouch.TwoFingerPickMethod o;
			o = HedgehogTeam.EasyTouch.EasyTouch.GetTwoFingerPickMethod();
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetEnablePinch(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetEnablePinch");
			ToLua.CheckArgsCount(L, 1);
			System.Boolean arg0;
			arg0 = LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetEnablePinch(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
