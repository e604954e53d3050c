/*
 * Exposes UnityEngine.UI.InputField to Lua through ToLua. Register attaches each method and
 * property to a Lua class. Every other method is a static callback that native Lua invokes with
 * the state pointer. Each callback reads its arguments from the Lua stack by position, with slot 1
 * holding the InputField for instance members. It then calls the matching C# member, pushes any
 * result, and returns how many values it pushed. Each callback wraps its work in a named profiler
 * sample and routes any thrown exception through LuaDLL.toluaL_exception. Register must run on the
 * LuaState before Lua code can reach any of these callbacks.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no fields; every call gets its state from the Lua stack behind the IntPtr it receives, so
/// no data is shared between callbacks.
/// </summary>
public class UnityEngine_UI_InputFieldWrap
{
	/// <summary>
	/// Empty constructor. Register and every callback are static, so no instance is needed to use
	/// them.
	/// </summary>
	public UnityEngine_UI_InputFieldWrap()
	{
	}

	/// <summary>
	/// Builds the Lua-side class for InputField. Every RegFunction and RegVar between BeginClass
	/// and EndClass is attached to that class, so any new binding must be added inside that pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Selectable is passed as the base type of the Lua class, and members that InputField
		// inherits from Selectable are not registered again here.
		L.BeginClass(typeof(UnityEngine.UI.InputField), typeof(UnityEngine.UI.Selectable));
		// Each RegFunction binds a Lua-visible name, the string, to one static callback. Lua
		// scripts call the string name, so renaming the C# callback alone does not change what
		// scripts call.
		L.RegFunction("MoveTextEnd", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.MoveTextEnd));
		L.RegFunction("MoveTextStart", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.MoveTextStart));
		L.RegFunction("OnBeginDrag", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.OnBeginDrag));
		L.RegFunction("OnDrag", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.OnDrag));
		L.RegFunction("OnEndDrag", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.OnEndDrag));
		L.RegFunction("OnPointerDown", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.OnPointerDown));
		// ProcessEvent, OnUpdateSelected and the pointer and drag handlers are the same entry
		// points the event system calls; binding them lets Lua drive the field with its own event
		// data.
		L.RegFunction("ProcessEvent", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.ProcessEvent));
		L.RegFunction("OnUpdateSelected", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.OnUpdateSelected));
		L.RegFunction("ForceLabelUpdate", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.ForceLabelUpdate));
		L.RegFunction("Rebuild", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.Rebuild));
		L.RegFunction("LayoutComplete", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.LayoutComplete));
		L.RegFunction("GraphicUpdateComplete", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.GraphicUpdateComplete));
		L.RegFunction("ActivateInputField", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.ActivateInputField));
		L.RegFunction("OnSelect", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.OnSelect));
		L.RegFunction("OnPointerClick", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.OnPointerClick));
		L.RegFunction("DeactivateInputField", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.DeactivateInputField));
		L.RegFunction("OnDeselect", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.OnDeselect));
		L.RegFunction("OnSubmit", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.OnSubmit));
		L.RegFunction("CalculateLayoutInputHorizontal", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.CalculateLayoutInputHorizontal));
		L.RegFunction("CalculateLayoutInputVertical", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.CalculateLayoutInputVertical));
		// AddEndEditListener is not an InputField member; its callback forwards to
		// InputFieldExtensions, yet Lua calls it like any other method on the field.
		L.RegFunction("AddEndEditListener", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.AddEndEditListener));
		// __eq and __tostring are Lua metamethods: == between two wrapped fields runs op_Equality,
		// and tostring uses ToLua's shared op_ToString.
		L.RegFunction("__eq", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so reading field.shouldHideMobileInput in Lua runs
		// the getter and assigning to it runs the setter.
		L.RegVar("shouldHideMobileInput", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_shouldHideMobileInput), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_shouldHideMobileInput));
		L.RegVar("text", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_text), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_text));
		// A null setter makes isFocused read-only from Lua; multiLine, wasCanceled and the layout
		// values further down are registered the same way.
		L.RegVar("isFocused", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_isFocused), null);
		L.RegVar("caretBlinkRate", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_caretBlinkRate), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_caretBlinkRate));
		L.RegVar("caretWidth", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_caretWidth), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_caretWidth));
		L.RegVar("textComponent", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_textComponent), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_textComponent));
		L.RegVar("placeholder", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_placeholder), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_placeholder));
		L.RegVar("caretColor", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_caretColor), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_caretColor));
		L.RegVar("customCaretColor", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_customCaretColor), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_customCaretColor));
		L.RegVar("selectionColor", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_selectionColor), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_selectionColor));
		L.RegVar("onEndEdit", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_onEndEdit), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_onEndEdit));
		L.RegVar("onValueChanged", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_onValueChanged), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_onValueChanged));
		L.RegVar("onValidateInput", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_onValidateInput), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_onValidateInput));
		L.RegVar("characterLimit", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_characterLimit), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_characterLimit));
		L.RegVar("contentType", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_contentType), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_contentType));
		L.RegVar("lineType", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_lineType), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_lineType));
		L.RegVar("inputType", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_inputType), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_inputType));
		L.RegVar("keyboardType", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_keyboardType), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_keyboardType));
		L.RegVar("characterValidation", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_characterValidation), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_characterValidation));
		L.RegVar("readOnly", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_readOnly), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_readOnly));
		// multiLine has no Lua setter; Lua code that needs to change it assigns lineType instead.
		L.RegVar("multiLine", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_multiLine), null);
		L.RegVar("asteriskChar", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_asteriskChar), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_asteriskChar));
		L.RegVar("wasCanceled", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_wasCanceled), null);
		L.RegVar("caretPosition", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_caretPosition), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_caretPosition));
		L.RegVar("selectionAnchorPosition", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_selectionAnchorPosition), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_selectionAnchorPosition));
		L.RegVar("selectionFocusPosition", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_selectionFocusPosition), new LuaCSFunction(UnityEngine_UI_InputFieldWrap.set_selectionFocusPosition));
		// The seven values from minWidth to layoutPriority are getter-only, so Lua can read the
		// field's layout sizes but never assign them.
		L.RegVar("minWidth", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_minWidth), null);
		L.RegVar("preferredWidth", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_preferredWidth), null);
		L.RegVar("flexibleWidth", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_flexibleWidth), null);
		L.RegVar("minHeight", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_minHeight), null);
		L.RegVar("preferredHeight", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_preferredHeight), null);
		L.RegVar("flexibleHeight", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_flexibleHeight), null);
		L.RegVar("layoutPriority", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.get_layoutPriority), null);
		// OnValidateInput is registered as a function, not a variable. Calling it builds an
		// InputField.OnValidateInput delegate from a Lua function, and that delegate can then be
		// assigned to the onValidateInput variable.
		L.RegFunction("OnValidateInput", new LuaCSFunction(UnityEngine_UI_InputFieldWrap.UnityEngine_UI_InputField_OnValidateInput));
		// Closes the class; a registration placed after this call would not be attached to
		// InputField.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets native Lua call this static method through a function pointer on
	/// AOT platforms such as IL2CPP. It moves the caret of the field in slot 1 to the end of its
	/// text, with the shift flag taken from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveTextEnd(IntPtr L)
	{
		int result;
		try
		{
			// The sample name is the method name with an l2c prefix; the matching
			// AddProfileEndSample comes just before the result is set.
			ToLuaProfile.AddProfileBeginSample("l2c:MoveTextEnd");
			// The Lua call must supply exactly two values, the field and the flag; a colon call
			// such as field:MoveTextEnd(true) supplies both.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject reads slot 1 as an InputField, so a value of another type fails here
			// before any member is touched.
			UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 1);
			// With shift true, InputField extends the selection to the end instead of only moving
			// the caret.
			bool shift = LuaDLL.luaL_checkboolean(L, 2);
			inputField.MoveTextEnd(shift);
			ToLuaProfile.AddProfileEndSample();
			// Zero values are left for Lua, so the Lua call returns nothing.
			result = 0;
		}
		catch (Exception e)
		{
			// No receiver or message is passed here. The value toluaL_exception returns becomes
			// the callback's result, so the failure reaches Lua through the Lua stack rather than
			// as a C# exception.
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Same shape as MoveTextEnd, two arguments with a shift flag, but it moves the caret to the
	/// start of the text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveTextStart(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:MoveTextStart");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 1);
			bool shift = LuaDLL.luaL_checkboolean(L, 2);
			inputField.MoveTextStart(shift);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Feeds a PointerEventData from slot 2 into the field's drag-begin handler; slot 1 is the
	/// field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnBeginDrag(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnBeginDrag");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 1);
			// The generic CheckObject requires slot 2 to hold a PointerEventData; a plain
			// BaseEventData would not match this type.
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			inputField.OnBeginDrag(eventData);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Forwards each drag step from Lua to the field; it takes the same two arguments as
	/// OnBeginDrag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnDrag");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			inputField.OnDrag(eventData);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Ends a drag begun through OnBeginDrag. The wrapper checks only argument types and count, not
	/// whether a drag was started.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEndDrag(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnEndDrag");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			inputField.OnEndDrag(eventData);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Passes a pointer-down event from slot 2 to the field, which is the same handler the event
	/// system calls on press.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerDown(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnPointerDown");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			inputField.OnPointerDown(eventData);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Hands an IMGUI UnityEngine.Event to the field. Unlike the pointer wrappers, slot 2 is read
	/// with the Type-based CheckObject overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ProcessEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ProcessEvent");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 1);
			UnityEngine.Event e = (UnityEngine.Event)ToLua.CheckObject(L, 2, typeof(UnityEngine.Event));
			inputField.ProcessEvent(e);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e2)
		{
			result = LuaDLL.toluaL_exception(L, e2, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Sends per-frame selected-update event data, typed as BaseEventData, to the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnUpdateSelected(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnUpdateSelected");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 1);
			UnityEngine.EventSystems.BaseEventData eventData = (UnityEngine.EventSystems.BaseEventData)ToLua.CheckObject<UnityEngine.EventSystems.BaseEventData>(L, 2);
			inputField.OnUpdateSelected(eventData);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Needs only the field, so the count check is 1; it refreshes the displayed label from the
	/// current text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForceLabelUpdate(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ForceLabelUpdate");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 1);
			inputField.ForceLabelUpdate();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Runs one canvas rebuild pass on the field for the CanvasUpdate stage given in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Rebuild(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Rebuild");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 1);
			// CanvasUpdate is an enum; the Type-based CheckObject returns it boxed and the cast
			// unboxes it, so a Lua value that is not that enum fails before Rebuild runs.
			UnityEngine.UI.CanvasUpdate executing = (UnityEngine.UI.CanvasUpdate)ToLua.CheckObject(L, 2, typeof(UnityEngine.UI.CanvasUpdate));
			inputField.Rebuild(executing);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// One-argument notifier that forwards the layout-complete call to the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LayoutComplete(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:LayoutComplete");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 1);
			inputField.LayoutComplete();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// One-argument notifier that forwards the graphic-update-complete call to the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GraphicUpdateComplete(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GraphicUpdateComplete");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 1);
			inputField.GraphicUpdateComplete();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Starts editing on the field in slot 1; takes no other arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ActivateInputField(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ActivateInputField");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 1);
			inputField.ActivateInputField();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Forwards a select event from slot 2; the field itself stays in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnSelect(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnSelect");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 1);
			UnityEngine.EventSystems.BaseEventData eventData = (UnityEngine.EventSystems.BaseEventData)ToLua.CheckObject<UnityEngine.EventSystems.BaseEventData>(L, 2);
			inputField.OnSelect(eventData);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Forwards a click event typed as PointerEventData, like the other pointer wrappers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerClick(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnPointerClick");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			inputField.OnPointerClick(eventData);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Stops editing on the field; the counterpart of ActivateInputField with the same one-argument
	/// shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeactivateInputField(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DeactivateInputField");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 1);
			inputField.DeactivateInputField();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Forwards a deselect event, typed BaseEventData, to the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDeselect(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnDeselect");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 1);
			UnityEngine.EventSystems.BaseEventData eventData = (UnityEngine.EventSystems.BaseEventData)ToLua.CheckObject<UnityEngine.EventSystems.BaseEventData>(L, 2);
			inputField.OnDeselect(eventData);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Forwards a submit event, typed BaseEventData, to the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnSubmit(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnSubmit");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 1);
			UnityEngine.EventSystems.BaseEventData eventData = (UnityEngine.EventSystems.BaseEventData)ToLua.CheckObject<UnityEngine.EventSystems.BaseEventData>(L, 2);
			inputField.OnSubmit(eventData);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Runs the horizontal layout calculation and returns nothing; Lua then reads the results
	/// through the getter-only minWidth, preferredWidth and flexibleWidth.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalculateLayoutInputHorizontal(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:CalculateLayoutInputHorizontal");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 1);
			inputField.CalculateLayoutInputHorizontal();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Vertical counterpart; its results are read through minHeight, preferredHeight and
	/// flexibleHeight.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalculateLayoutInputVertical(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:CalculateLayoutInputVertical");
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 1);
			inputField.CalculateLayoutInputVertical();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Adds a Lua callback to the field's end-edit handling through InputFieldExtensions. Slot 2
	/// must be something CheckDelegate can turn into a UnityAction&lt;string&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddEndEditListener(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddEndEditListener");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 1);
			// CheckDelegate yields a delegate, and the intermediate object cast lets the result be
			// cast to UnityAction<string> at runtime.
			UnityEngine.Events.UnityAction<string> call = (UnityEngine.Events.UnityAction<string>)(object)ToLua.CheckDelegate<UnityEngine.Events.UnityAction<string>>(L, 2);
			// The extension method is called in its static form, with the field and the callback
			// passed explicitly.
			InputFieldExtensions.AddEndEditListener(inputField, call);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Backs the __eq metamethod. Both operands are read with ToObject and cast to
	/// UnityEngine.Object, so a value of any other type throws in the cast and is reported through
	/// the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's overloaded ==, so two wrappers of the same field give
			// true, and a destroyed field compares equal to null.
			bool flag = lhs == rhs;
			LuaDLL.lua_pushboolean(L, flag);
			ToLuaProfile.AddProfileEndSample();
			// A single boolean was pushed, so the count is 1.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Getter pattern shared by every get_ method: obj is declared outside the try so the catch can
	/// pass whatever was read from slot 1 to toluaL_exception, with a message naming the property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shouldHideMobileInput(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.shouldHideMobileInput");
			// ToObject does no type check. If slot 1 is nil, the cast yields null and the property
			// read throws, and the catch then reports it with the text "attempt to index ... on a
			// nil value".
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			bool shouldHideMobileInput = inputField.shouldHideMobileInput;
			LuaDLL.lua_pushboolean(L, shouldHideMobileInput);
			ToLuaProfile.AddProfileEndSample();
			// One value, the boolean, was pushed for Lua to receive.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index shouldHideMobileInput on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the field's current text as a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_text(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.text");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			string text = inputField.text;
			LuaDLL.lua_pushstring(L, text);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index text on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reports whether the field currently has input focus; the value is read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isFocused(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.isFocused");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			bool isFocused = inputField.isFocused;
			LuaDLL.lua_pushboolean(L, isFocused);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isFocused on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The float blink rate is widened to a Lua number; its setter narrows the Lua number back to
	/// float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_caretBlinkRate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.caretBlinkRate");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			float caretBlinkRate = inputField.caretBlinkRate;
			LuaDLL.lua_pushnumber(L, caretBlinkRate);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index caretBlinkRate on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The caret width is an int and goes out through lua_pushinteger, so Lua sees a whole number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_caretWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.caretWidth");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			int caretWidth = inputField.caretWidth;
			LuaDLL.lua_pushinteger(L, caretWidth);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index caretWidth on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the Text component that displays the field's content; ToLua.Push wraps the reference
	/// for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_textComponent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.textComponent");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			UnityEngine.UI.Text textComponent = inputField.textComponent;
			ToLua.Push(L, textComponent);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index textComponent on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The placeholder is typed as Graphic, so any Graphic assigned in C# comes back through this
	/// getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_placeholder(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.placeholder");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			UnityEngine.UI.Graphic placeholder = inputField.placeholder;
			ToLua.Push(L, placeholder);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index placeholder on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Color is a struct, so Lua receives a value converted by ToLua.Push; changing it in Lua does
	/// not affect the field until it is assigned back through the setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_caretColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.caretColor");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			UnityEngine.Color caretColor = inputField.caretColor;
			ToLua.Push(L, caretColor);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index caretColor on a nil value");
		}
		return result;
	}

	/// <summary>
	/// When this is false, the field does not use caretColor for its caret.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_customCaretColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.customCaretColor");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			bool customCaretColor = inputField.customCaretColor;
			LuaDLL.lua_pushboolean(L, customCaretColor);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index customCaretColor on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the highlight color used for selected text, converted the same way as caretColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selectionColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.selectionColor");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			UnityEngine.Color selectionColor = inputField.selectionColor;
			ToLua.Push(L, selectionColor);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index selectionColor on a nil value");
		}
		return result;
	}

	/// <summary>
	/// PushObject pushes the field's own SubmitEvent instance, so Lua works with the same event
	/// object the field raises rather than a copy.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onEndEdit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.onEndEdit");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			UnityEngine.UI.InputField.SubmitEvent onEndEdit = inputField.onEndEdit;
			ToLua.PushObject(L, onEndEdit);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onEndEdit on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the field's own OnChangeEvent instance with PushObject, in the same way as onEndEdit.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onValueChanged(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.onValueChanged");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			UnityEngine.UI.InputField.OnChangeEvent onValueChanged = inputField.onValueChanged;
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
	/// Pushes whatever OnValidateInput delegate is currently assigned to the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onValidateInput(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.onValidateInput");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			UnityEngine.UI.InputField.OnValidateInput onValidateInput = inputField.onValidateInput;
			ToLua.Push(L, onValidateInput);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onValidateInput on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushed as an integer; for InputField, 0 means the length is unlimited.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_characterLimit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.characterLimit");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			int characterLimit = inputField.characterLimit;
			LuaDLL.lua_pushinteger(L, characterLimit);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index characterLimit on a nil value");
		}
		return result;
	}

	/// <summary>
	/// ContentType is an enum and goes to Lua through ToLua.Push; the setter reads it back with the
	/// Type-based CheckObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_contentType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.contentType");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			UnityEngine.UI.InputField.ContentType contentType = inputField.contentType;
			ToLua.Push(L, contentType);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index contentType on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same enum pattern as contentType, for the LineType that also decides multiLine.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lineType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.lineType");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			UnityEngine.UI.InputField.LineType lineType = inputField.lineType;
			ToLua.Push(L, lineType);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lineType on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same enum pattern, for InputType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_inputType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.inputType");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			UnityEngine.UI.InputField.InputType inputType = inputField.inputType;
			ToLua.Push(L, inputType);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index inputType on a nil value");
		}
		return result;
	}

	/// <summary>
	/// TouchScreenKeyboardType lives in the UnityEngine namespace rather than UI, but it is pushed
	/// the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_keyboardType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.keyboardType");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			UnityEngine.TouchScreenKeyboardType keyboardType = inputField.keyboardType;
			ToLua.Push(L, keyboardType);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index keyboardType on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same enum pattern, for CharacterValidation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_characterValidation(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.characterValidation");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			UnityEngine.UI.InputField.CharacterValidation characterValidation = inputField.characterValidation;
			ToLua.Push(L, characterValidation);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index characterValidation on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the read-only flag as a boolean; the setter changes it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_readOnly(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.readOnly");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			bool readOnly = inputField.readOnly;
			LuaDLL.lua_pushboolean(L, readOnly);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index readOnly on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only from Lua; Lua changes it through lineType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_multiLine(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.multiLine");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			bool multiLine = inputField.multiLine;
			LuaDLL.lua_pushboolean(L, multiLine);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index multiLine on a nil value");
		}
		return result;
	}

	/// <summary>
	/// A char has no Lua type, so it is pushed as its numeric UTF-16 code. For example, '*' reaches
	/// Lua as 42.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_asteriskChar(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.asteriskChar");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			char asteriskChar = inputField.asteriskChar;
			LuaDLL.lua_pushnumber(L, (double)asteriskChar);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index asteriskChar on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only flag telling whether the last edit was cancelled.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wasCanceled(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.wasCanceled");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			bool wasCanceled = inputField.wasCanceled;
			LuaDLL.lua_pushboolean(L, wasCanceled);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index wasCanceled on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Lua receives the C# index unchanged. It is 0-based, unlike Lua string indices, so a caret
	/// before the first character reads as 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_caretPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.caretPosition");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			int caretPosition = inputField.caretPosition;
			LuaDLL.lua_pushinteger(L, caretPosition);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index caretPosition on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The anchor is the fixed end of a selection, returned as a 0-based integer like
	/// caretPosition.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selectionAnchorPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.selectionAnchorPosition");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			int selectionAnchorPosition = inputField.selectionAnchorPosition;
			LuaDLL.lua_pushinteger(L, selectionAnchorPosition);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index selectionAnchorPosition on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The focus is the moving end of a selection. When it equals the anchor, no text is selected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selectionFocusPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.selectionFocusPosition");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			int selectionFocusPosition = inputField.selectionFocusPosition;
			LuaDLL.lua_pushinteger(L, selectionFocusPosition);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index selectionFocusPosition on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Layout size value pushed as a Lua number; Lua has no setter for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.minWidth");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			float minWidth = inputField.minWidth;
			LuaDLL.lua_pushnumber(L, minWidth);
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
	/// Preferred width from InputField's layout support, pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preferredWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.preferredWidth");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			float preferredWidth = inputField.preferredWidth;
			LuaDLL.lua_pushnumber(L, preferredWidth);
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
	/// Flexible width, pushed as a Lua number like the other layout values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_flexibleWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.flexibleWidth");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			float flexibleWidth = inputField.flexibleWidth;
			LuaDLL.lua_pushnumber(L, flexibleWidth);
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
	/// Minimum height, pushed as a Lua number like the other layout values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.minHeight");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			float minHeight = inputField.minHeight;
			LuaDLL.lua_pushnumber(L, minHeight);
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
	/// Preferred height, pushed as a Lua number like the other layout values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preferredHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.preferredHeight");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			float preferredHeight = inputField.preferredHeight;
			LuaDLL.lua_pushnumber(L, preferredHeight);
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
	/// Flexible height, pushed as a Lua number like the other layout values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_flexibleHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.flexibleHeight");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			float flexibleHeight = inputField.flexibleHeight;
			LuaDLL.lua_pushnumber(L, flexibleHeight);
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
	/// Unlike the other layout values, layoutPriority is an int and goes through lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_layoutPriority(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.InputField.layoutPriority");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			int layoutPriority = inputField.layoutPriority;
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
	/// Setter pattern shared by every set_ method: the receiver comes from slot 1 and the new value
	/// from slot 2, then it is assigned. The count is 0 because a Lua assignment expects no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shouldHideMobileInput(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField shouldHideMobileInput");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			// luaL_checkboolean reads slot 2 as a boolean and rejects other Lua types instead of
			// applying Lua truthiness.
			bool shouldHideMobileInput = LuaDLL.luaL_checkboolean(L, 2);
			inputField.shouldHideMobileInput = shouldHideMobileInput;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index shouldHideMobileInput on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns through InputField.text, so whatever the field's own setter does on a text change
	/// also happens for assignments made from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_text(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField text");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			// CheckString reads slot 2 as a string before the assignment is made.
			string text = ToLua.CheckString(L, 2);
			inputField.text = text;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index text on a nil value");
		}
		return result;
	}

	/// <summary>
	/// luaL_checknumber returns a double, which is narrowed to float before the assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_caretBlinkRate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField caretBlinkRate");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			float caretBlinkRate = (float)LuaDLL.luaL_checknumber(L, 2);
			inputField.caretBlinkRate = caretBlinkRate;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index caretBlinkRate on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The (int) cast truncates toward zero, so 2.9 from Lua becomes 2 and -1.5 becomes -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_caretWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField caretWidth");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			int caretWidth = (int)LuaDLL.luaL_checknumber(L, 2);
			inputField.caretWidth = caretWidth;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index caretWidth on a nil value");
		}
		return result;
	}

	/// <summary>
	/// CheckObject&lt;Text&gt; requires slot 2 to hold a Text component before it replaces the
	/// field's display component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_textComponent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField textComponent");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			UnityEngine.UI.Text textComponent = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
			inputField.textComponent = textComponent;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index textComponent on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Slot 2 is checked as a Graphic, the same type the getter returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_placeholder(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField placeholder");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			UnityEngine.UI.Graphic placeholder = (UnityEngine.UI.Graphic)ToLua.CheckObject<UnityEngine.UI.Graphic>(L, 2);
			inputField.placeholder = placeholder;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index placeholder on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_caretColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField caretColor");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			// ToColor converts the Lua value in slot 2 into a Color struct, which is then copied
			// into the field.
			UnityEngine.Color caretColor = ToLua.ToColor(L, 2);
			inputField.caretColor = caretColor;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index caretColor on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Turning this on makes the caret use caretColor; the assignment order against caretColor does
	/// not matter since both are stored separately.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_customCaretColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField customCaretColor");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			bool customCaretColor = LuaDLL.luaL_checkboolean(L, 2);
			inputField.customCaretColor = customCaretColor;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index customCaretColor on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Converted with ToColor, the same way as caretColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selectionColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField selectionColor");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			UnityEngine.Color selectionColor = ToLua.ToColor(L, 2);
			inputField.selectionColor = selectionColor;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index selectionColor on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the whole SubmitEvent object, so listeners added to the previous event object no
	/// longer fire from this field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onEndEdit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField onEndEdit");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			UnityEngine.UI.InputField.SubmitEvent onEndEdit = (UnityEngine.UI.InputField.SubmitEvent)ToLua.CheckObject<UnityEngine.UI.InputField.SubmitEvent>(L, 2);
			inputField.onEndEdit = onEndEdit;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onEndEdit on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the whole OnChangeEvent object; listeners registered on the old instance stay with
	/// that object, not the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onValueChanged(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField onValueChanged");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			UnityEngine.UI.InputField.OnChangeEvent onValueChanged = (UnityEngine.UI.InputField.OnChangeEvent)ToLua.CheckObject<UnityEngine.UI.InputField.OnChangeEvent>(L, 2);
			inputField.onValueChanged = onValueChanged;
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
	/// CheckDelegate turns slot 2 into an OnValidateInput delegate. A delegate built by the
	/// registered OnValidateInput function can be passed here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onValidateInput(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField onValidateInput");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			UnityEngine.UI.InputField.OnValidateInput onValidateInput = (UnityEngine.UI.InputField.OnValidateInput)ToLua.CheckDelegate<UnityEngine.UI.InputField.OnValidateInput>(L, 2);
			inputField.onValidateInput = onValidateInput;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onValidateInput on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The number is truncated toward zero as with caretWidth, so 10.7 sets a limit of 10.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_characterLimit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField characterLimit");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			int characterLimit = (int)LuaDLL.luaL_checknumber(L, 2);
			inputField.characterLimit = characterLimit;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index characterLimit on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_contentType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField contentType");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			// The Type-based CheckObject returns the enum boxed, and the cast unboxes it; a value
			// of another enum type fails in the cast and is reported through the catch.
			UnityEngine.UI.InputField.ContentType contentType = (UnityEngine.UI.InputField.ContentType)ToLua.CheckObject(L, 2, typeof(UnityEngine.UI.InputField.ContentType));
			inputField.contentType = contentType;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index contentType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lineType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField lineType");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			// Changing lineType also changes what the read-only multiLine getter reports.
			UnityEngine.UI.InputField.LineType lineType = (UnityEngine.UI.InputField.LineType)ToLua.CheckObject(L, 2, typeof(UnityEngine.UI.InputField.LineType));
			inputField.lineType = lineType;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lineType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_inputType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField inputType");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			// Same Type-based check-and-unbox as contentType, for InputType.
			UnityEngine.UI.InputField.InputType inputType = (UnityEngine.UI.InputField.InputType)ToLua.CheckObject(L, 2, typeof(UnityEngine.UI.InputField.InputType));
			inputField.inputType = inputType;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index inputType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_keyboardType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField keyboardType");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			// Same Type-based check-and-unbox, for the UnityEngine keyboard enum.
			UnityEngine.TouchScreenKeyboardType keyboardType = (UnityEngine.TouchScreenKeyboardType)ToLua.CheckObject(L, 2, typeof(UnityEngine.TouchScreenKeyboardType));
			inputField.keyboardType = keyboardType;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index keyboardType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_characterValidation(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField characterValidation");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			// Same Type-based check-and-unbox, for CharacterValidation.
			UnityEngine.UI.InputField.CharacterValidation characterValidation = (UnityEngine.UI.InputField.CharacterValidation)ToLua.CheckObject(L, 2, typeof(UnityEngine.UI.InputField.CharacterValidation));
			inputField.characterValidation = characterValidation;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index characterValidation on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_readOnly(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField readOnly");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			// Takes the new read-only flag from slot 2 as a strict boolean.
			bool readOnly = LuaDLL.luaL_checkboolean(L, 2);
			inputField.readOnly = readOnly;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index readOnly on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_asteriskChar(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField asteriskChar");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			// The Lua number is cast to char, truncating any fraction first. For example, 65 and
			// 65.9 both give 'A', which mirrors the getter's numeric form.
			char asteriskChar = (char)LuaDLL.luaL_checknumber(L, 2);
			inputField.asteriskChar = asteriskChar;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index asteriskChar on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_caretPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField caretPosition");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			// Takes a 0-based index; a fractional Lua number is truncated by the int cast before
			// the field receives it.
			int caretPosition = (int)LuaDLL.luaL_checknumber(L, 2);
			inputField.caretPosition = caretPosition;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index caretPosition on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selectionAnchorPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField selectionAnchorPosition");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			// Sets the fixed end of the selection; Lua code usually pairs it with
			// selectionFocusPosition to mark a range.
			int selectionAnchorPosition = (int)LuaDLL.luaL_checknumber(L, 2);
			inputField.selectionAnchorPosition = selectionAnchorPosition;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index selectionAnchorPosition on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selectionFocusPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.InputField selectionFocusPosition");
			obj = ToLua.ToObject(L, 1);
			var inputField = (UnityEngine.UI.InputField)obj;
			// Sets the moving end of the selection, using the same 0-based, truncated index as the
			// anchor.
			int selectionFocusPosition = (int)LuaDLL.luaL_checknumber(L, 2);
			inputField.selectionFocusPosition = selectionFocusPosition;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index selectionFocusPosition on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Factory that Lua calls as OnValidateInput(fn) or OnValidateInput(fn, tbl); it returns a C#
	/// OnValidateInput delegate that invokes the Lua function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_UI_InputField_OnValidateInput(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UnityEngine_UI_InputField_OnValidateInput");
			// lua_gettop counts every argument on the stack, and that count selects which delegate
			// form is built.
			int num = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function in both forms.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			// A single argument builds the delegate from the function alone. Any larger count goes
			// to the else branch, where slot 2 must be a table.
			if (num == 1)
			{
				Delegate arg = DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Create(func);
				ToLua.Push(L, arg);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// The table from slot 2 is passed to the factory as self together with the
				// function.
				Delegate arg2 = DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Create(func, self);
				ToLua.Push(L, arg2);
			}
			ToLuaProfile.AddProfileEndSample();
			// Exactly one value, the new delegate, is left for Lua.
			result = 1;
		}
		catch (Exception e)
		{
			// The Lua-side stack state is not kept, so no receiver is passed to toluaL_exception;
			// only the exception itself is reported.
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}
}
