/*
 * Exposes a UI3DDisplay component to Lua through ToLua, so scripts can call its display, rotation,
 * scale and drag methods and read or write its FitScaleRoot and DisplayCamera properties. Register
 * binds each Lua-visible name to one of the static callbacks below. Each callback reads its
 * arguments from the Lua stack by position, with the component always at index 1, then forwards
 * them to the component and returns the number of values it pushed back to Lua. Any exception
 * raised while checking arguments or running the call is caught and turned into a Lua error by
 * toluaL_exception. Register must run on a LuaState before scripts can resolve these names.
 */
using System;
using LuaInterface;
using Nirvana;
using UnityEngine;
using Object = UnityEngine.Object;

public class Nirvana_UI3DDisplayWrap
{
	/// <summary>
	/// Registers UI3DDisplay with MonoBehaviour as its base type; every RegFunction and RegVar call
	/// must sit between BeginClass and EndClass to be attached to this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UI3DDisplay), typeof(MonoBehaviour));
		L.RegFunction("SetDragSpeed", new LuaCSFunction(Nirvana_UI3DDisplayWrap.SetDragSpeed));
		L.RegFunction("DisplayPerspective", new LuaCSFunction(Nirvana_UI3DDisplayWrap.DisplayPerspective));
		L.RegFunction("DisplayPerspectiveSimple", new LuaCSFunction(Nirvana_UI3DDisplayWrap.DisplayPerspectiveSimple));
		L.RegFunction("DisplayPerspectiveWithOffset", new LuaCSFunction(Nirvana_UI3DDisplayWrap.DisplayPerspectiveWithOffset));
		L.RegFunction("DisplayOrthographic", new LuaCSFunction(Nirvana_UI3DDisplayWrap.DisplayOrthographic));
		L.RegFunction("DisplayOrthographicSimple", new LuaCSFunction(Nirvana_UI3DDisplayWrap.DisplayOrthographicSimple));
		L.RegFunction("Display", new LuaCSFunction(Nirvana_UI3DDisplayWrap.Display));
		L.RegFunction("ClearDisplay", new LuaCSFunction(Nirvana_UI3DDisplayWrap.ClearDisplay));
		L.RegFunction("ResetRotation", new LuaCSFunction(Nirvana_UI3DDisplayWrap.ResetRotation));
		L.RegFunction("SetRotation", new LuaCSFunction(Nirvana_UI3DDisplayWrap.SetRotation));
		L.RegFunction("SetScale", new LuaCSFunction(Nirvana_UI3DDisplayWrap.SetScale));
		L.RegFunction("OnDrag", new LuaCSFunction(Nirvana_UI3DDisplayWrap.OnDrag));
		// Lua's == on two wrapped objects is routed to op_Equality, and tostring uses ToLua's
		// generic conversion.
		L.RegFunction("__eq", new LuaCSFunction(Nirvana_UI3DDisplayWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// FitScaleRoot gets no setter, so Lua can only read it; DisplayCamera gets both a getter
		// and a setter.
		L.RegVar("FitScaleRoot", new LuaCSFunction(Nirvana_UI3DDisplayWrap.get_FitScaleRoot), null);
		L.RegVar("DisplayCamera", new LuaCSFunction(Nirvana_UI3DDisplayWrap.get_DisplayCamera), new LuaCSFunction(Nirvana_UI3DDisplayWrap.set_DisplayCamera));
		L.EndClass();
	}
	/// <summary>
	/// The attribute marks the method as a native callback so it can be handed to Lua when code is
	/// compiled ahead of time; every callback here carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDragSpeed(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetDragSpeed");
			// Exactly two stack values are required: the component and the speed.
			ToLua.CheckArgsCount(L, 2);
			UI3DDisplay uI3DDisplay = (UI3DDisplay)ToLua.CheckObject(L, 1, typeof(UI3DDisplay));
			// The Lua number arrives as a double and the int cast truncates toward zero, so 2.9
			// becomes 2 and -1.5 becomes -1.
			int speed = (int)LuaDLL.luaL_checknumber(L, 2);
			uI3DDisplay.SetDragSpeed(speed);
			ToLuaProfile.AddProfileEndSample();
			// Returning 0 tells Lua that no values were pushed.
			result = 0;
		}
		catch (Exception e)
		{
			// toluaL_exception raises the error on the Lua side, and its return value is what the
			// callback hands back.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisplayPerspective(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DisplayPerspective");
			// The stack layout is fixed: component, model, position, angle, then the three camera
			// rect numbers at indices 5 to 7.
			ToLua.CheckArgsCount(L, 7);
			UI3DDisplay uI3DDisplay = (UI3DDisplay)ToLua.CheckObject(L, 1, typeof(UI3DDisplay));
			GameObject go = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			Vector3 position = ToLua.ToVector3(L, 3);
			Vector3 angle = ToLua.ToVector3(L, 4);
			// luaL_checknumber raises a Lua error when the value is not a number; accepted doubles
			// are narrowed to float.
			float cameraRectX = (float)LuaDLL.luaL_checknumber(L, 5);
			float cameraRectY = (float)LuaDLL.luaL_checknumber(L, 6);
			float cameraRectR = (float)LuaDLL.luaL_checknumber(L, 7);
			uI3DDisplay.DisplayPerspective(go, position, angle, cameraRectX, cameraRectY, cameraRectR);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisplayPerspectiveSimple(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DisplayPerspectiveSimple");
			// The simple variant takes only four values and passes no camera rect numbers.
			ToLua.CheckArgsCount(L, 4);
			UI3DDisplay uI3DDisplay = (UI3DDisplay)ToLua.CheckObject(L, 1, typeof(UI3DDisplay));
			GameObject go = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			Vector3 position = ToLua.ToVector3(L, 3);
			Vector3 angle = ToLua.ToVector3(L, 4);
			uI3DDisplay.DisplayPerspectiveSimple(go, position, angle);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisplayPerspectiveWithOffset(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DisplayPerspectiveWithOffset");
			// Same as DisplayPerspectiveSimple plus an offset Vector3 at index 5, so five values
			// are required.
			ToLua.CheckArgsCount(L, 5);
			UI3DDisplay uI3DDisplay = (UI3DDisplay)ToLua.CheckObject(L, 1, typeof(UI3DDisplay));
			GameObject go = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			Vector3 position = ToLua.ToVector3(L, 3);
			Vector3 angle = ToLua.ToVector3(L, 4);
			Vector3 offset = ToLua.ToVector3(L, 5);
			uI3DDisplay.DisplayPerspectiveWithOffset(go, position, angle, offset);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisplayOrthographic(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DisplayOrthographic");
			// Uses the same seven-value layout as DisplayPerspective but calls the orthographic
			// method.
			ToLua.CheckArgsCount(L, 7);
			UI3DDisplay uI3DDisplay = (UI3DDisplay)ToLua.CheckObject(L, 1, typeof(UI3DDisplay));
			GameObject go = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			Vector3 position = ToLua.ToVector3(L, 3);
			Vector3 angle = ToLua.ToVector3(L, 4);
			float cameraRectX = (float)LuaDLL.luaL_checknumber(L, 5);
			float cameraRectY = (float)LuaDLL.luaL_checknumber(L, 6);
			float cameraRectR = (float)LuaDLL.luaL_checknumber(L, 7);
			uI3DDisplay.DisplayOrthographic(go, position, angle, cameraRectX, cameraRectY, cameraRectR);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisplayOrthographicSimple(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DisplayOrthographicSimple");
			// Four values, laid out the same way as DisplayPerspectiveSimple.
			ToLua.CheckArgsCount(L, 4);
			UI3DDisplay uI3DDisplay = (UI3DDisplay)ToLua.CheckObject(L, 1, typeof(UI3DDisplay));
			GameObject go = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			Vector3 position = ToLua.ToVector3(L, 3);
			Vector3 angle = ToLua.ToVector3(L, 4);
			uI3DDisplay.DisplayOrthographicSimple(go, position, angle);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Display(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Display");
			// In place of camera numbers, the caller supplies a Camera at index 3, which is
			// type-checked like the other objects.
			ToLua.CheckArgsCount(L, 3);
			UI3DDisplay uI3DDisplay = (UI3DDisplay)ToLua.CheckObject(L, 1, typeof(UI3DDisplay));
			GameObject go = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			Camera camera = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
			uI3DDisplay.Display(go, camera);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearDisplay(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ClearDisplay");
			// Only the component itself is expected on the stack.
			ToLua.CheckArgsCount(L, 1);
			UI3DDisplay uI3DDisplay = (UI3DDisplay)ToLua.CheckObject(L, 1, typeof(UI3DDisplay));
			uI3DDisplay.ClearDisplay();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetRotation(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ResetRotation");
			// Only the component is expected on the stack; SetRotation below instead takes a
			// Vector3 at index 2.
			ToLua.CheckArgsCount(L, 1);
			UI3DDisplay uI3DDisplay = (UI3DDisplay)ToLua.CheckObject(L, 1, typeof(UI3DDisplay));
			uI3DDisplay.ResetRotation();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRotation(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetRotation");
			ToLua.CheckArgsCount(L, 2);
			UI3DDisplay uI3DDisplay = (UI3DDisplay)ToLua.CheckObject(L, 1, typeof(UI3DDisplay));
			Vector3 rot = ToLua.ToVector3(L, 2);
			uI3DDisplay.SetRotation(rot);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetScale(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetScale");
			// The scale is read as a Vector3, so Lua passes all three axes at once.
			ToLua.CheckArgsCount(L, 2);
			UI3DDisplay uI3DDisplay = (UI3DDisplay)ToLua.CheckObject(L, 1, typeof(UI3DDisplay));
			Vector3 scale = ToLua.ToVector3(L, 2);
			uI3DDisplay.SetScale(scale);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDrag(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnDrag");
			ToLua.CheckArgsCount(L, 2);
			UI3DDisplay uI3DDisplay = (UI3DDisplay)ToLua.CheckObject(L, 1, typeof(UI3DDisplay));
			// The drag event is read with the generic CheckObject, which lets Lua forward a
			// PointerEventData it received to this component.
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			uI3DDisplay.OnDrag(eventData);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so an argument that is not a UnityEngine.Object fails
			// at the cast and ends in the catch below.
			Object left = (Object)ToLua.ToObject(L, 1);
			Object right = (Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == operator, which treats a destroyed object as equal
			// to null, so comparing a destroyed component with nil gives true.
			bool isEqual = left == right;
			LuaDLL.lua_pushboolean(L, isEqual);
			ToLuaProfile.AddProfileEndSample();
			// Returns 1 because one boolean was pushed.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FitScaleRoot(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to toluaL_exception along with
		// the message for the nil case.
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.UI3DDisplay.FitScaleRoot");
			// The getter reads self with ToObject rather than CheckObject, so a nil self becomes a
			// null reference whose property access throws and is reported through the catch.
			obj = ToLua.ToObject(L, 1);
			UI3DDisplay uI3DDisplay = (UI3DDisplay)obj;
			Transform fitScaleRoot = uI3DDisplay.FitScaleRoot;
			// The cast to UnityEngine.Object selects the Push overload meant for Unity objects.
			ToLua.Push(L, (Object)fitScaleRoot);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FitScaleRoot on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DisplayCamera(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.UI3DDisplay.DisplayCamera");
			obj = ToLua.ToObject(L, 1);
			UI3DDisplay uI3DDisplay = (UI3DDisplay)obj;
			Camera displayCamera = uI3DDisplay.DisplayCamera;
			// PushSealed is used because Camera is a sealed type, so its exact runtime type is
			// known.
			ToLua.PushSealed(L, displayCamera);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DisplayCamera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DisplayCamera(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.UI3DDisplay DisplayCamera");
			obj = ToLua.ToObject(L, 1);
			UI3DDisplay uI3DDisplay = (UI3DDisplay)obj;
			// Unlike self, the assigned value is type-checked as a Camera, so assigning a value of
			// another type raises a Lua error.
			Camera displayCamera = (Camera)ToLua.CheckObject(L, 2, typeof(Camera));
			uI3DDisplay.DisplayCamera = displayCamera;
			ToLuaProfile.AddProfileEndSample();
			// A setter pushes nothing, so it returns 0.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DisplayCamera on a nil value");
		}
		return result;
	}
}
