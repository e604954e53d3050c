/*
 * Makes UnityEngine.UI.ScrollRect usable from Lua through ToLua. Register builds a Lua class whose
 * functions and properties point at the static callbacks below. Each callback reads its arguments
 * off the Lua stack, calls the matching ScrollRect member, and pushes any result back. Every
 * callback returns the number of values it left on the stack: 0 for actions and setters, 1 for
 * queries. Any C# exception inside one is caught and turned into a Lua error by
 * LuaDLL.toluaL_exception, so it does not travel up through the native Lua caller. Methods take
 * the ScrollRect from stack slot 1, so Lua calls them with colon syntax; property accessors get
 * the object in slot 1 and, for setters, the new value in slot 2.
 */
using LuaInterface;
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Stateless holder: every member is static, only Register is public, and the private callbacks
/// reach Lua solely as the function pointers handed over in Register.
/// </summary>
public class UnityEngine_UI_ScrollRectWrap
{
	/// <summary>
	/// Runs while a LuaState is building its class tables. BeginClass opens the ScrollRect class
	/// with UIBehaviour as its declared base type, and EndClass closes it. Every RegFunction and
	/// RegVar call therefore has to stay between those two calls, or the name is not attached to
	/// this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.ScrollRect), typeof(UnityEngine.EventSystems.UIBehaviour));
		// Each RegFunction binds a Lua-visible name to one callback, so obj:Rebuild(x) in Lua
		// lands in the Rebuild method of this wrapper.
		L.RegFunction("Rebuild", Rebuild);
		L.RegFunction("LayoutComplete", LayoutComplete);
		L.RegFunction("GraphicUpdateComplete", GraphicUpdateComplete);
		L.RegFunction("IsActive", IsActive);
		L.RegFunction("StopMovement", StopMovement);
		L.RegFunction("OnScroll", OnScroll);
		L.RegFunction("OnInitializePotentialDrag", OnInitializePotentialDrag);
		L.RegFunction("OnBeginDrag", OnBeginDrag);
		L.RegFunction("OnEndDrag", OnEndDrag);
		L.RegFunction("OnDrag", OnDrag);
		L.RegFunction("CalculateLayoutInputHorizontal", CalculateLayoutInputHorizontal);
		L.RegFunction("CalculateLayoutInputVertical", CalculateLayoutInputVertical);
		L.RegFunction("SetLayoutHorizontal", SetLayoutHorizontal);
		L.RegFunction("SetLayoutVertical", SetLayoutVertical);
		L.RegFunction("DoHorizontalPosition", DoHorizontalPosition);
		L.RegFunction("DoVerticalPosition", DoVerticalPosition);
		// __eq and __tostring are Lua metamethod names. Writing a == b on wrapped objects of this
		// class runs op_Equality, and tostring(obj) runs the formatter shared from ToLua.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter with a setter under one property name: reading obj.content calls
		// get_content, and assigning obj.content = x calls set_content.
		L.RegVar("content", get_content, set_content);
		L.RegVar("horizontal", get_horizontal, set_horizontal);
		L.RegVar("vertical", get_vertical, set_vertical);
		L.RegVar("movementType", get_movementType, set_movementType);
		L.RegVar("elasticity", get_elasticity, set_elasticity);
		L.RegVar("inertia", get_inertia, set_inertia);
		L.RegVar("decelerationRate", get_decelerationRate, set_decelerationRate);
		L.RegVar("scrollSensitivity", get_scrollSensitivity, set_scrollSensitivity);
		L.RegVar("viewport", get_viewport, set_viewport);
		L.RegVar("horizontalScrollbar", get_horizontalScrollbar, set_horizontalScrollbar);
		L.RegVar("verticalScrollbar", get_verticalScrollbar, set_verticalScrollbar);
		L.RegVar("horizontalScrollbarVisibility", get_horizontalScrollbarVisibility, set_horizontalScrollbarVisibility);
		L.RegVar("verticalScrollbarVisibility", get_verticalScrollbarVisibility, set_verticalScrollbarVisibility);
		L.RegVar("horizontalScrollbarSpacing", get_horizontalScrollbarSpacing, set_horizontalScrollbarSpacing);
		L.RegVar("verticalScrollbarSpacing", get_verticalScrollbarSpacing, set_verticalScrollbarSpacing);
		L.RegVar("onValueChanged", get_onValueChanged, set_onValueChanged);
		L.RegVar("velocity", get_velocity, set_velocity);
		L.RegVar("normalizedPosition", get_normalizedPosition, set_normalizedPosition);
		L.RegVar("horizontalNormalizedPosition", get_horizontalNormalizedPosition, set_horizontalNormalizedPosition);
		L.RegVar("verticalNormalizedPosition", get_verticalNormalizedPosition, set_verticalNormalizedPosition);
		// The seven layout values get a null setter, so this class registers no way to assign them
		// from Lua; only reading is wired up.
		L.RegVar("minWidth", get_minWidth, null);
		L.RegVar("preferredWidth", get_preferredWidth, null);
		L.RegVar("flexibleWidth", get_flexibleWidth, null);
		L.RegVar("minHeight", get_minHeight, null);
		L.RegVar("preferredHeight", get_preferredHeight, null);
		L.RegVar("flexibleHeight", get_flexibleHeight, null);
		L.RegVar("layoutPriority", get_layoutPriority, null);
		L.EndClass();
	}

	/// <summary>
	/// Expects exactly the ScrollRect and a CanvasUpdate value. It forwards them to
	/// ScrollRect.Rebuild and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Rebuild(IntPtr L)
	{
		// Declared outside the try so that both the success path and the catch can assign it
		// before the single return.
		int result;
		try
		{
			// Opens a profiler sample labelled with the member name; the matching end call comes
			// only after the work has finished.
			ToLuaProfile.AddProfileBeginSample("l2c:Rebuild");
			// The count includes self, so 2 means one real argument. For example, sr:Rebuild(u)
			// passes 2 and is accepted, while sr:Rebuild() passes 1 and raises an error before
			// anything runs.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 1);
			// The non-generic CheckObject returns the enum boxed, and the cast unboxes it; a value
			// of another type in slot 2 fails the check and goes to the catch.
			UnityEngine.UI.CanvasUpdate executing = (UnityEngine.UI.CanvasUpdate)ToLua.CheckObject(L, 2, typeof(UnityEngine.UI.CanvasUpdate));
			scrollRect.Rebuild(executing);
			ToLuaProfile.AddProfileEndSample();
			// Zero tells Lua the call produced no return values.
			result = 0;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the C# exception into a Lua error, and its return value
			// becomes this callback's result.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes only the ScrollRect, so any extra Lua argument makes CheckArgsCount fail. On success
	/// it calls LayoutComplete and returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LayoutComplete(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:LayoutComplete");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 1);
			scrollRect.LayoutComplete();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same shape as LayoutComplete: one slot for self, a direct forward, and nothing pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GraphicUpdateComplete(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GraphicUpdateComplete");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 1);
			scrollRect.GraphicUpdateComplete();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the bool from IsActive as a Lua boolean, and returns 1 so Lua receives exactly that
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsActive(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsActive");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 1);
			bool value = scrollRect.IsActive();
			LuaDLL.lua_pushboolean(L, value);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// One-slot call that forwards to StopMovement; the effect stays inside the ScrollRect, so
	/// nothing is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopMovement(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:StopMovement");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 1);
			scrollRect.StopMovement();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Lets Lua hand a PointerEventData to the ScrollRect's scroll handler. The event object must
	/// already be wrapped userdata of that type in slot 2, or the generic CheckObject rejects it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnScroll(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnScroll");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 1);
			// The generic CheckObject both checks and returns the object, and the cast only
			// restores the static type.
			UnityEngine.EventSystems.PointerEventData data = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			scrollRect.OnScroll(data);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards a PointerEventData to OnInitializePotentialDrag. This wrapper and the three drag
	/// wrappers after it enforce no call order between themselves; each one simply passes its event
	/// through.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnInitializePotentialDrag(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnInitializePotentialDrag");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			scrollRect.OnInitializePotentialDrag(eventData);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Two slots, self and a PointerEventData, are forwarded to OnBeginDrag; nothing comes back to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnBeginDrag(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnBeginDrag");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			scrollRect.OnBeginDrag(eventData);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Mirrors OnBeginDrag, forwarding the event to OnEndDrag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnEndDrag(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnEndDrag");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			scrollRect.OnEndDrag(eventData);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards one drag step's event to OnDrag; a script that simulates a drag calls this once per
	/// step.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDrag(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnDrag");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			scrollRect.OnDrag(eventData);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards to the horizontal layout-input calculation with only self on the stack. No ordering
	/// between the Calculate and Set wrappers is checked here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalculateLayoutInputHorizontal(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:CalculateLayoutInputHorizontal");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 1);
			scrollRect.CalculateLayoutInputHorizontal();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Vertical counterpart of CalculateLayoutInputHorizontal: a one-slot forward with no return
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalculateLayoutInputVertical(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:CalculateLayoutInputVertical");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 1);
			scrollRect.CalculateLayoutInputVertical();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Calls SetLayoutHorizontal on the ScrollRect in slot 1; extra arguments are rejected by the
	/// count check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLayoutHorizontal(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetLayoutHorizontal");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 1);
			scrollRect.SetLayoutHorizontal();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Calls SetLayoutVertical on the ScrollRect in slot 1. Like the other layout wrappers, it
	/// returns 0 values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLayoutVertical(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetLayoutVertical");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 1);
			scrollRect.SetLayoutVertical();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Needs exactly five slots: the ScrollRect, a target position, a duration, a snapping
	/// threshold and a callback. It starts the tween through DoHorizontalPosition and returns the
	/// resulting DOTween Tweener to Lua as its single value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoHorizontalPosition(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DoHorizontalPosition");
			ToLua.CheckArgsCount(L, 5);
			UnityEngine.UI.ScrollRect self = (UnityEngine.UI.ScrollRect)ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 1);
			// luaL_checknumber raises a Lua error for a non-number and returns a double, which is
			// narrowed here to float. For example, 0.1 from Lua arrives as the nearest float,
			// about 0.100000001.
			float position = (float)LuaDLL.luaL_checknumber(L, 2);
			float duration = (float)LuaDLL.luaL_checknumber(L, 3);
			float snappingThreshold = (float)LuaDLL.luaL_checknumber(L, 4);
			// CheckDelegate converts the Lua value in slot 5 into a C# Action, which is then
			// passed along as onComplete.
			Action onComplete = (Action)ToLua.CheckDelegate<Action>(L, 5);
			DG.Tweening.Tweener o = self.DoHorizontalPosition(position, duration, snappingThreshold, onComplete);
			// PushObject puts the Tweener on the stack as userdata, which matches result = 1.
			ToLua.PushObject(L, o);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same five-slot layout and the same double-to-float narrowing as DoHorizontalPosition; it
	/// calls DoVerticalPosition instead and likewise returns the Tweener.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoVerticalPosition(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DoVerticalPosition");
			ToLua.CheckArgsCount(L, 5);
			UnityEngine.UI.ScrollRect self = (UnityEngine.UI.ScrollRect)ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 1);
			float position = (float)LuaDLL.luaL_checknumber(L, 2);
			float duration = (float)LuaDLL.luaL_checknumber(L, 3);
			float snappingThreshold = (float)LuaDLL.luaL_checknumber(L, 4);
			Action onComplete = (Action)ToLua.CheckDelegate<Action>(L, 5);
			DG.Tweening.Tweener o = self.DoVerticalPosition(position, duration, snappingThreshold, onComplete);
			ToLua.PushObject(L, o);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Implements the __eq metamethod. Both operands are read with ToObject rather than a checked
	/// read, then cast to UnityEngine.Object, so the comparison uses Unity's overloaded ==
	/// operator. That operator treats a destroyed object as equal to null, and it does not simply
	/// compare references.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			// An operand that is not a UnityEngine.Object makes this cast throw, and the
			// comparison then ends as a Lua error rather than returning false.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool value = obj == obj2;
			// The bool result is pushed as a Lua boolean, and returning 1 hands that value to the
			// == expression.
			LuaDLL.lua_pushboolean(L, value);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Property getter. It has no argument-count check, because Lua supplies the object in slot 1
	/// when the property is read. obj is declared before the try so the catch can give
	/// toluaL_exception the object together with an "attempt to index … on a nil value" message
	/// that names this property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_content(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.content");
			// ToObject does no type check. A wrong type makes the next cast throw
			// InvalidCastException, and a nil self makes the property read throw; both go to the
			// catch.
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			RectTransform content = scrollRect.content;
			// RectTransform is a sealed type, so the pushing call can use the static type
			// directly.
			ToLua.PushSealed<RectTransform>(L, content);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			// The message text and obj go together to the error path, so a failed read on a nil
			// object is reported in Lua's usual wording for indexing nil.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index content on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads the horizontal flag and pushes it as a Lua boolean; the object slot is handled as in
	/// get_content.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_horizontal(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.horizontal");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			bool horizontal = scrollRect.horizontal;
			LuaDLL.lua_pushboolean(L, horizontal);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontal on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Boolean getter for the vertical flag, following the same read, cast and push steps as
	/// get_horizontal.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_vertical(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.vertical");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			bool vertical = scrollRect.vertical;
			LuaDLL.lua_pushboolean(L, vertical);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index vertical on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The MovementType enum value goes through ToLua.Push's general path, so Lua receives it in
	/// ToLua's enum representation rather than as a raw integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_movementType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.movementType");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			ScrollRect.MovementType movementType = scrollRect.movementType;
			ToLua.Push(L, movementType);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index movementType on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The float is widened to double before pushing. The widening is exact, so Lua sees the
	/// float's precise value; 0.1f shows up as 0.100000001490116.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_elasticity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.elasticity");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			float elasticity = scrollRect.elasticity;
			LuaDLL.lua_pushnumber(L, (double)elasticity);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index elasticity on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the inertia flag as a Lua boolean and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_inertia(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.inertia");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			bool inertia = scrollRect.inertia;
			LuaDLL.lua_pushboolean(L, inertia);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index inertia on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Float getter: the value is widened to double for Lua, following the same steps as
	/// get_elasticity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_decelerationRate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.decelerationRate");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			float decelerationRate = scrollRect.decelerationRate;
			LuaDLL.lua_pushnumber(L, (double)decelerationRate);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index decelerationRate on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes scrollSensitivity as a Lua number after widening it from float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scrollSensitivity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.scrollSensitivity");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			float scrollSensitivity = scrollRect.scrollSensitivity;
			LuaDLL.lua_pushnumber(L, (double)scrollSensitivity);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollSensitivity on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the viewport RectTransform through the same sealed-type call as get_content.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_viewport(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.viewport");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			RectTransform viewport = scrollRect.viewport;
			ToLua.PushSealed<RectTransform>(L, viewport);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index viewport on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Scrollbar values go through the general ToLua.Push overload; only the RectTransform getters
	/// use the sealed-type call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_horizontalScrollbar(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.horizontalScrollbar");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			UnityEngine.UI.Scrollbar horizontalScrollbar = scrollRect.horizontalScrollbar;
			ToLua.Push(L, horizontalScrollbar);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontalScrollbar on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Vertical counterpart of get_horizontalScrollbar: it reads the reference and pushes it
	/// through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_verticalScrollbar(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.verticalScrollbar");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			UnityEngine.UI.Scrollbar verticalScrollbar = scrollRect.verticalScrollbar;
			ToLua.Push(L, verticalScrollbar);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index verticalScrollbar on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the horizontal ScrollbarVisibility enum value through ToLua.Push;
	/// set_horizontalScrollbarVisibility reads it back with CheckObject and a cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_horizontalScrollbarVisibility(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.horizontalScrollbarVisibility");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			ScrollRect.ScrollbarVisibility horizontalScrollbarVisibility = scrollRect.horizontalScrollbarVisibility;
			ToLua.Push(L, horizontalScrollbarVisibility);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontalScrollbarVisibility on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same enum push as get_horizontalScrollbarVisibility, for the vertical bar.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_verticalScrollbarVisibility(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.verticalScrollbarVisibility");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			ScrollRect.ScrollbarVisibility verticalScrollbarVisibility = scrollRect.verticalScrollbarVisibility;
			ToLua.Push(L, verticalScrollbarVisibility);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index verticalScrollbarVisibility on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Float spacing widened to double and pushed as one Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_horizontalScrollbarSpacing(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.horizontalScrollbarSpacing");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			float horizontalScrollbarSpacing = scrollRect.horizontalScrollbarSpacing;
			LuaDLL.lua_pushnumber(L, (double)horizontalScrollbarSpacing);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontalScrollbarSpacing on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes verticalScrollbarSpacing as a Lua number, following the same steps as the horizontal
	/// spacing getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_verticalScrollbarSpacing(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.verticalScrollbarSpacing");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			float verticalScrollbarSpacing = scrollRect.verticalScrollbarSpacing;
			LuaDLL.lua_pushnumber(L, (double)verticalScrollbarSpacing);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index verticalScrollbarSpacing on a nil value");
		}
		return result;
	}

	/// <summary>
	/// ScrollRectEvent is a class, so PushObject hands Lua a reference to the ScrollRect's own
	/// event object. Calls made on the returned value act on the event this ScrollRect holds, not
	/// on a copy.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onValueChanged(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.onValueChanged");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			ScrollRect.ScrollRectEvent onValueChanged = scrollRect.onValueChanged;
			ToLua.PushObject(L, onValueChanged);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onValueChanged on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Vector2 is a struct, so Lua receives a snapshot. Changing its x or y in Lua does not move
	/// the ScrollRect until the value is assigned back through the velocity setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_velocity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.velocity");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			Vector2 velocity = scrollRect.velocity;
			ToLua.Push(L, velocity);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index velocity on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Also a Vector2 snapshot. To change the position from Lua, assign a whole new value through
	/// set_normalizedPosition.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_normalizedPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.normalizedPosition");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			Vector2 normalizedPosition = scrollRect.normalizedPosition;
			ToLua.Push(L, normalizedPosition);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index normalizedPosition on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Single-axis form of normalizedPosition, pushed as a number after widening from float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_horizontalNormalizedPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.horizontalNormalizedPosition");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			float horizontalNormalizedPosition = scrollRect.horizontalNormalizedPosition;
			LuaDLL.lua_pushnumber(L, (double)horizontalNormalizedPosition);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontalNormalizedPosition on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Vertical single-axis position, pushed as one Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_verticalNormalizedPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.verticalNormalizedPosition");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			float verticalNormalizedPosition = scrollRect.verticalNormalizedPosition;
			LuaDLL.lua_pushnumber(L, (double)verticalNormalizedPosition);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index verticalNormalizedPosition on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The layout getters from here through get_flexibleHeight each read one float and push it as a
	/// number; Register gives them no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_minWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.minWidth");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			float minWidth = scrollRect.minWidth;
			LuaDLL.lua_pushnumber(L, (double)minWidth);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index minWidth on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only from Lua: it pushes preferredWidth as a double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_preferredWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.preferredWidth");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			float preferredWidth = scrollRect.preferredWidth;
			LuaDLL.lua_pushnumber(L, (double)preferredWidth);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index preferredWidth on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes flexibleWidth; its behaviour on failure matches the other getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_flexibleWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.flexibleWidth");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			float flexibleWidth = scrollRect.flexibleWidth;
			LuaDLL.lua_pushnumber(L, (double)flexibleWidth);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index flexibleWidth on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only height counterpart of get_minWidth.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_minHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.minHeight");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			float minHeight = scrollRect.minHeight;
			LuaDLL.lua_pushnumber(L, (double)minHeight);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index minHeight on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes preferredHeight as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_preferredHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.preferredHeight");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			float preferredHeight = scrollRect.preferredHeight;
			LuaDLL.lua_pushnumber(L, (double)preferredHeight);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index preferredHeight on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes flexibleHeight as a Lua number; no setter is registered for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_flexibleHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.flexibleHeight");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			float flexibleHeight = scrollRect.flexibleHeight;
			LuaDLL.lua_pushnumber(L, (double)flexibleHeight);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index flexibleHeight on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The only integer property here, so it uses lua_pushinteger instead of widening to double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_layoutPriority(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.ScrollRect.layoutPriority");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			int layoutPriority = scrollRect.layoutPriority;
			LuaDLL.lua_pushinteger(L, layoutPriority);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index layoutPriority on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Property setter. Slot 1 is the object and slot 2 the value being assigned. It returns 0
	/// because an assignment gives nothing back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_content(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ScrollRect content");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			// The non-generic CheckObject validates slot 2 against RectTransform before the field
			// is touched; on failure the ScrollRect is left unchanged.
			RectTransform content = (RectTransform)ToLua.CheckObject(L, 2, typeof(RectTransform));
			scrollRect.content = content;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index content on a nil value");
		}
		return result;
	}

	/// <summary>
	/// luaL_checkboolean reads slot 2 with a checking call, so a failed check raises an error
	/// before horizontal is written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_horizontal(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ScrollRect horizontal");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			bool horizontal = LuaDLL.luaL_checkboolean(L, 2);
			scrollRect.horizontal = horizontal;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontal on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Boolean setter for vertical, with the same checked read of slot 2 as set_horizontal.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_vertical(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ScrollRect vertical");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			bool vertical = LuaDLL.luaL_checkboolean(L, 2);
			scrollRect.vertical = vertical;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index vertical on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads the enum boxed from slot 2 and unboxes it with the cast; a value of another type fails
	/// in CheckObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_movementType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ScrollRect movementType");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			ScrollRect.MovementType movementType = (ScrollRect.MovementType)ToLua.CheckObject(L, 2, typeof(ScrollRect.MovementType));
			scrollRect.movementType = movementType;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index movementType on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The Lua double is narrowed to float before storing. For example, 0.1 is stored as about
	/// 0.100000001, and reading it back through get_elasticity gives 0.100000001490116, not 0.1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_elasticity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ScrollRect elasticity");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			float elasticity = (float)LuaDLL.luaL_checknumber(L, 2);
			scrollRect.elasticity = elasticity;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index elasticity on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Checked boolean read from slot 2, then assigned to inertia.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_inertia(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ScrollRect inertia");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			bool inertia = LuaDLL.luaL_checkboolean(L, 2);
			scrollRect.inertia = inertia;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index inertia on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Number from slot 2 is narrowed to float, as in set_elasticity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_decelerationRate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ScrollRect decelerationRate");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			float decelerationRate = (float)LuaDLL.luaL_checknumber(L, 2);
			scrollRect.decelerationRate = decelerationRate;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index decelerationRate on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Number from slot 2 is narrowed to float and stored as scrollSensitivity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scrollSensitivity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ScrollRect scrollSensitivity");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			float scrollSensitivity = (float)LuaDLL.luaL_checknumber(L, 2);
			scrollRect.scrollSensitivity = scrollSensitivity;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollSensitivity on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Validates slot 2 as a RectTransform with the non-generic CheckObject, then assigns it as the
	/// viewport.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_viewport(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ScrollRect viewport");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			RectTransform viewport = (RectTransform)ToLua.CheckObject(L, 2, typeof(RectTransform));
			scrollRect.viewport = viewport;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index viewport on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Uses the generic CheckObject to validate that slot 2 holds a Scrollbar before assigning it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_horizontalScrollbar(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ScrollRect horizontalScrollbar");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			UnityEngine.UI.Scrollbar horizontalScrollbar = (UnityEngine.UI.Scrollbar)ToLua.CheckObject<UnityEngine.UI.Scrollbar>(L, 2);
			scrollRect.horizontalScrollbar = horizontalScrollbar;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontalScrollbar on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Vertical counterpart of set_horizontalScrollbar, with the same generic checked read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_verticalScrollbar(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ScrollRect verticalScrollbar");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			UnityEngine.UI.Scrollbar verticalScrollbar = (UnityEngine.UI.Scrollbar)ToLua.CheckObject<UnityEngine.UI.Scrollbar>(L, 2);
			scrollRect.verticalScrollbar = verticalScrollbar;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index verticalScrollbar on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Unboxes a ScrollbarVisibility from slot 2 after the type check in CheckObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_horizontalScrollbarVisibility(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ScrollRect horizontalScrollbarVisibility");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			ScrollRect.ScrollbarVisibility horizontalScrollbarVisibility = (ScrollRect.ScrollbarVisibility)ToLua.CheckObject(L, 2, typeof(ScrollRect.ScrollbarVisibility));
			scrollRect.horizontalScrollbarVisibility = horizontalScrollbarVisibility;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontalScrollbarVisibility on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same checked enum read as the horizontal visibility setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_verticalScrollbarVisibility(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ScrollRect verticalScrollbarVisibility");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			ScrollRect.ScrollbarVisibility verticalScrollbarVisibility = (ScrollRect.ScrollbarVisibility)ToLua.CheckObject(L, 2, typeof(ScrollRect.ScrollbarVisibility));
			scrollRect.verticalScrollbarVisibility = verticalScrollbarVisibility;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index verticalScrollbarVisibility on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Narrows the Lua number to float and stores it as the horizontal spacing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_horizontalScrollbarSpacing(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ScrollRect horizontalScrollbarSpacing");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			float horizontalScrollbarSpacing = (float)LuaDLL.luaL_checknumber(L, 2);
			scrollRect.horizontalScrollbarSpacing = horizontalScrollbarSpacing;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontalScrollbarSpacing on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Narrows the Lua number to float and stores it as the vertical spacing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_verticalScrollbarSpacing(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ScrollRect verticalScrollbarSpacing");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			float verticalScrollbarSpacing = (float)LuaDLL.luaL_checknumber(L, 2);
			scrollRect.verticalScrollbarSpacing = verticalScrollbarSpacing;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index verticalScrollbarSpacing on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the ScrollRect's whole event object instead of adding to it. Whatever was attached
	/// to the previous ScrollRectEvent is no longer reached through onValueChanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onValueChanged(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ScrollRect onValueChanged");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			ScrollRect.ScrollRectEvent onValueChanged = (ScrollRect.ScrollRectEvent)ToLua.CheckObject<ScrollRect.ScrollRectEvent>(L, 2);
			scrollRect.onValueChanged = onValueChanged;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onValueChanged on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads slot 2 with ToVector2, which produces a Vector2 value. This is the path for writing
	/// back a velocity that was read and changed in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_velocity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ScrollRect velocity");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			Vector2 velocity = ToLua.ToVector2(L, 2);
			scrollRect.velocity = velocity;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index velocity on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Takes a whole Vector2 from slot 2; it is the write-back path for the copy returned by
	/// get_normalizedPosition.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_normalizedPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ScrollRect normalizedPosition");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			Vector2 normalizedPosition = ToLua.ToVector2(L, 2);
			scrollRect.normalizedPosition = normalizedPosition;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index normalizedPosition on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Single-axis setter: the number in slot 2 is narrowed to float and assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_horizontalNormalizedPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ScrollRect horizontalNormalizedPosition");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			float horizontalNormalizedPosition = (float)LuaDLL.luaL_checknumber(L, 2);
			scrollRect.horizontalNormalizedPosition = horizontalNormalizedPosition;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontalNormalizedPosition on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Vertical single-axis setter, with the same checked number read and float narrowing as the
	/// horizontal one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_verticalNormalizedPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.ScrollRect verticalNormalizedPosition");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect scrollRect = (UnityEngine.UI.ScrollRect)obj;
			float verticalNormalizedPosition = (float)LuaDLL.luaL_checknumber(L, 2);
			scrollRect.verticalNormalizedPosition = verticalNormalizedPosition;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index verticalNormalizedPosition on a nil value");
		}
		return result;
	}
}
