/*
 * Exposes the EventTriggerListener UI event component to Lua scripts through ToLua. Register runs
 * once per LuaState and builds a Lua class whose base is the EventTrigger binding. It maps names
 * to the static callbacks below: event handlers, listener-adding helpers, equality, ToString,
 * fourteen event properties and three delegate constructors. Each callback reads its arguments
 * from the Lua stack of the state handed to it, type-checks them and calls into C#. It then
 * returns how many values it pushed back, and any exception is turned into a Lua error by
 * toluaL_exception. Event properties work in pairs: the getter pushes a fresh EventObject, and the
 * setter expects that object back after Lua's += or -= to add or remove the carried delegate.
 */
using System;
using LuaInterface;
using Nirvana;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Static binding table for EventTriggerListener; it holds no state of its own, so every call works
/// only on the objects passed in from Lua.
/// </summary>
public class Nirvana_EventTriggerListenerWrap
{
	/// <summary>
	/// Builds the Lua-side class for EventTriggerListener on the given state; the
	/// BeginClass/EndClass pair brackets all registrations, so anything registered outside that
	/// pair does not land on this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing typeof(EventTrigger) as the base ties this class to the EventTrigger binding, so
		// Lua code can also reach members registered there that are not redeclared below.
		L.BeginClass(typeof(EventTriggerListener), typeof(EventTrigger), null);
		// The On* entries let Lua raise each UI event on a listener directly; each takes the
		// listener as self plus one event-data argument.
		L.RegFunction("OnBeginDrag", OnBeginDrag);
		L.RegFunction("OnCancel", OnCancel);
		L.RegFunction("OnDrag", OnDrag);
		L.RegFunction("OnDrop", OnDrop);
		L.RegFunction("OnEndDrag", OnEndDrag);
		L.RegFunction("OnPointerClick", OnPointerClick);
		L.RegFunction("OnPointerDown", OnPointerDown);
		L.RegFunction("OnPointerEnter", OnPointerEnter);
		L.RegFunction("OnPointerExit", OnPointerExit);
		L.RegFunction("OnPointerUp", OnPointerUp);
		L.RegFunction("OnSelect", OnSelect);
		L.RegFunction("OnDeselect", OnDeselect);
		L.RegFunction("OnUpdateSelected", OnUpdateSelected);
		L.RegFunction("OnMove", OnMove);
		// The Add*Listener entries route through EventTriggerListenerExtensions rather than
		// through the event properties, and each expects a delegate of the type that matches its
		// event.
		L.RegFunction("AddUpdateSelectedListener", AddUpdateSelectedListener);
		L.RegFunction("AddSelectListener", AddSelectListener);
		L.RegFunction("AddPointerUpListener", AddPointerUpListener);
		L.RegFunction("AddPointerExitListener", AddPointerExitListener);
		L.RegFunction("AddPointerEnterListener", AddPointerEnterListener);
		L.RegFunction("AddPointerDownListener", AddPointerDownListener);
		L.RegFunction("AddPointerClickListener", AddPointerClickListener);
		L.RegFunction("AddMoveListener", AddMoveListener);
		L.RegFunction("AddEndDragListener", AddEndDragListener);
		L.RegFunction("AddDropListener", AddDropListener);
		L.RegFunction("AddDragListener", AddDragListener);
		L.RegFunction("AddDeselectListener", AddDeselectListener);
		L.RegFunction("AddCancelListener", AddCancelListener);
		L.RegFunction("AddBeginDragListener", AddBeginDragListener);
		// __eq makes Lua's == compare two wrapped objects with Unity's Object equality instead of
		// userdata identity.
		L.RegFunction("__eq", op_Equality);
		// __tostring uses ToLua's shared string conversion, so printing a listener in Lua shows
		// the C# object's ToString result.
		L.RegFunction("__tostring", ToLua.op_ToString);

		// Each event is a property whose getter and setter together emulate C# += and -= from Lua;
		// plain assignment of a non-userdata value is rejected by the setter.
		L.RegVar("BeginDragEvent", get_BeginDragEvent, set_BeginDragEvent);
		L.RegVar("CancelEvent", get_CancelEvent, set_CancelEvent);
		L.RegVar("DragEvent", get_DragEvent, set_DragEvent);
		L.RegVar("DropEvent", get_DropEvent, set_DropEvent);
		L.RegVar("EndDragEvent", get_EndDragEvent, set_EndDragEvent);
		L.RegVar("PointerClickEvent", get_PointerClickEvent, set_PointerClickEvent);
		L.RegVar("PointerDownEvent", get_PointerDownEvent, set_PointerDownEvent);
		L.RegVar("PointerEnterEvent", get_PointerEnterEvent, set_PointerEnterEvent);
		L.RegVar("PointerExitEvent", get_PointerExitEvent, set_PointerExitEvent);
		L.RegVar("PointerUpEvent", get_PointerUpEvent, set_PointerUpEvent);
		L.RegVar("SelectEvent", get_SelectEvent, set_SelectEvent);
		L.RegVar("DeselectEvent", get_DeselectEvent, set_DeselectEvent);
		L.RegVar("UpdateSelectedEvent", get_UpdateSelectedEvent, set_UpdateSelectedEvent);
		L.RegVar("MoveEvent", get_MoveEvent, set_MoveEvent);
		// These three entries are callable constructors that wrap a Lua function, optionally with
		// a self table, into the matching C# delegate type, which the listener methods and event
		// setters require.
		L.RegFunction("AxisEventDelegate", Nirvana_EventTriggerListener_AxisEventDelegate);
		L.RegFunction("BaseEventDelegate", Nirvana_EventTriggerListener_BaseEventDelegate);
		L.RegFunction("PointerEventDelegate", Nirvana_EventTriggerListener_PointerEventDelegate);
		// Closes the class opened by BeginClass; registering further members after this point
		// would not attach them to EventTriggerListener.
		L.EndClass();
	}

	/// <summary>
	/// Lua call listener:OnBeginDrag(data): forwards a PointerEventData to the listener's
	/// begin-drag handler and returns no values to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnBeginDrag(IntPtr L)
	{
		// Any exception below, including a failed argument check, is caught and turned into a Lua
		// error instead of crossing the native boundary.
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnBeginDrag");
			// Exactly two stack values are required because a Lua method call with ':' passes the
			// listener as argument 1 and the event data as argument 2.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject raises an error if argument 1 is not an EventTriggerListener, which the
			// catch block reports back to Lua.
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			// The second argument must be a PointerEventData; a BaseEventData of another kind
			// fails the check.
			PointerEventData eventData = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
			((EventTrigger)eventTriggerListener).OnBeginDrag(eventData);
			ToLuaProfile.AddProfileEndSample();
			// Zero tells Lua that nothing was pushed as a result.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:OnCancel(data): passes a BaseEventData to the cancel handler; unlike the
	/// pointer handlers, any BaseEventData is accepted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnCancel(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnCancel");
			// Two arguments: self and the event data; any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			// Cancel uses the general BaseEventData type, so pointer or axis data also pass this
			// check as subclasses.
			BaseEventData eventData = (BaseEventData)ToLua.CheckObject<BaseEventData>(L, 2);
			((EventTrigger)eventTriggerListener).OnCancel(eventData);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:OnDrag(data): forwards a PointerEventData to the drag handler, with the
	/// same two-argument shape as OnBeginDrag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDrag(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnDrag");
			// The count check runs before either object is read, so a missing event argument fails
			// here rather than in CheckObject.
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			// The call below is made through the EventTrigger type; if that member is virtual, C#
			// dispatch still runs the listener's override.
			PointerEventData eventData = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
			((EventTrigger)eventTriggerListener).OnDrag(eventData);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:OnDrop(data): forwards a PointerEventData to the drop handler and pushes
	/// nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDrop(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnDrop");
			// Same argument contract as the other pointer handlers: self plus one
			// PointerEventData.
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			PointerEventData eventData = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
			((EventTrigger)eventTriggerListener).OnDrop(eventData);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:OnEndDrag(data): forwards a PointerEventData to the end-drag handler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnEndDrag(IntPtr L)
	{
		try
		{
			// The profile label names the bound method, so samples from Lua-driven calls can be
			// told apart in the profiler.
			ToLuaProfile.AddProfileBeginSample("l2c:OnEndDrag");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			PointerEventData eventData = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
			((EventTrigger)eventTriggerListener).OnEndDrag(eventData);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:OnPointerClick(data): lets Lua raise a click on the listener with a
	/// PointerEventData it already holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerClick(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnPointerClick");
			// Self and one PointerEventData are expected; a call with '.' instead of ':' leaves
			// out self and so fails this count check.
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			PointerEventData eventData = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
			((EventTrigger)eventTriggerListener).OnPointerClick(eventData);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:OnPointerDown(data): forwards a PointerEventData to the pointer-down
	/// handler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerDown(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnPointerDown");
			ToLua.CheckArgsCount(L, 2);
			// Argument 1 is checked against EventTriggerListener, so a plain EventTrigger passed
			// from Lua is rejected here.
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			PointerEventData eventData = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
			((EventTrigger)eventTriggerListener).OnPointerDown(eventData);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:OnPointerEnter(data): forwards a PointerEventData to the pointer-enter
	/// handler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerEnter(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnPointerEnter");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			// The cast on the result of CheckObject cannot fail once the check has passed, since
			// the check already matched the type.
			PointerEventData eventData = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
			((EventTrigger)eventTriggerListener).OnPointerEnter(eventData);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:OnPointerExit(data): forwards a PointerEventData to the pointer-exit
	/// handler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerExit(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnPointerExit");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			PointerEventData eventData = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
			((EventTrigger)eventTriggerListener).OnPointerExit(eventData);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:OnPointerUp(data): forwards a PointerEventData to the pointer-up handler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerUp(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnPointerUp");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			PointerEventData eventData = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
			((EventTrigger)eventTriggerListener).OnPointerUp(eventData);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:OnSelect(data): forwards a BaseEventData to the select handler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnSelect(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnSelect");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			// Selection events take the base data type, so any EventSystems event data object
			// passes.
			BaseEventData eventData = (BaseEventData)ToLua.CheckObject<BaseEventData>(L, 2);
			((EventTrigger)eventTriggerListener).OnSelect(eventData);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:OnDeselect(data): forwards a BaseEventData to the deselect handler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDeselect(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnDeselect");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			BaseEventData eventData = (BaseEventData)ToLua.CheckObject<BaseEventData>(L, 2);
			((EventTrigger)eventTriggerListener).OnDeselect(eventData);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:OnUpdateSelected(data): forwards a BaseEventData to the update-selected
	/// handler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnUpdateSelected(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnUpdateSelected");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			BaseEventData eventData = (BaseEventData)ToLua.CheckObject<BaseEventData>(L, 2);
			((EventTrigger)eventTriggerListener).OnUpdateSelected(eventData);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:OnMove(data): the only handler here that needs AxisEventData, so pointer
	/// data is rejected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnMove(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnMove");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			// AxisEventData is required here; passing a PointerEventData raises a Lua error
			// through the catch block.
			AxisEventData eventData = (AxisEventData)ToLua.CheckObject<AxisEventData>(L, 2);
			((EventTrigger)eventTriggerListener).OnMove(eventData);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:AddUpdateSelectedListener(fn): registers a BaseEventDelegate through the
	/// extension helper and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddUpdateSelectedListener(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddUpdateSelectedListener");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			// CheckDelegate accepts a delegate of this exact type, for example one built with the
			// BaseEventDelegate constructor registered above; a mismatched type raises a Lua
			// error.
			EventTriggerListener.BaseEventDelegate listener = (EventTriggerListener.BaseEventDelegate)ToLua.CheckDelegate<EventTriggerListener.BaseEventDelegate>(L, 2);
			// The extension method is called statically, with the listener passed as its first
			// argument.
			EventTriggerListenerExtensions.AddUpdateSelectedListener(eventTriggerListener, listener);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:AddSelectListener(fn): registers a BaseEventDelegate for selection through
	/// the extension helper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSelectListener(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddSelectListener");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventTriggerListener.BaseEventDelegate listener = (EventTriggerListener.BaseEventDelegate)ToLua.CheckDelegate<EventTriggerListener.BaseEventDelegate>(L, 2);
			EventTriggerListenerExtensions.AddSelectListener(eventTriggerListener, listener);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:AddPointerUpListener(fn): registers a PointerEventDelegate; all pointer
	/// and drag adders in this class take this delegate type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddPointerUpListener(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddPointerUpListener");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			// A BaseEventDelegate or AxisEventDelegate in this slot fails the check even though
			// the event is related.
			EventTriggerListener.PointerEventDelegate listener = (EventTriggerListener.PointerEventDelegate)ToLua.CheckDelegate<EventTriggerListener.PointerEventDelegate>(L, 2);
			EventTriggerListenerExtensions.AddPointerUpListener(eventTriggerListener, listener);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:AddPointerExitListener(fn): registers a PointerEventDelegate for pointer
	/// exit.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddPointerExitListener(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddPointerExitListener");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventTriggerListener.PointerEventDelegate listener = (EventTriggerListener.PointerEventDelegate)ToLua.CheckDelegate<EventTriggerListener.PointerEventDelegate>(L, 2);
			EventTriggerListenerExtensions.AddPointerExitListener(eventTriggerListener, listener);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:AddPointerEnterListener(fn): registers a PointerEventDelegate for pointer
	/// enter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddPointerEnterListener(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddPointerEnterListener");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventTriggerListener.PointerEventDelegate listener = (EventTriggerListener.PointerEventDelegate)ToLua.CheckDelegate<EventTriggerListener.PointerEventDelegate>(L, 2);
			EventTriggerListenerExtensions.AddPointerEnterListener(eventTriggerListener, listener);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:AddPointerDownListener(fn): registers a PointerEventDelegate for pointer
	/// down.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddPointerDownListener(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddPointerDownListener");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventTriggerListener.PointerEventDelegate listener = (EventTriggerListener.PointerEventDelegate)ToLua.CheckDelegate<EventTriggerListener.PointerEventDelegate>(L, 2);
			EventTriggerListenerExtensions.AddPointerDownListener(eventTriggerListener, listener);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:AddPointerClickListener(fn): registers a PointerEventDelegate for clicks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddPointerClickListener(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddPointerClickListener");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventTriggerListener.PointerEventDelegate listener = (EventTriggerListener.PointerEventDelegate)ToLua.CheckDelegate<EventTriggerListener.PointerEventDelegate>(L, 2);
			EventTriggerListenerExtensions.AddPointerClickListener(eventTriggerListener, listener);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:AddMoveListener(fn): the only adder that takes an AxisEventDelegate,
	/// matching OnMove's AxisEventData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddMoveListener(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddMoveListener");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			// The delegate must be an AxisEventDelegate, for example one made with the
			// AxisEventDelegate constructor registered above.
			EventTriggerListener.AxisEventDelegate listener = (EventTriggerListener.AxisEventDelegate)ToLua.CheckDelegate<EventTriggerListener.AxisEventDelegate>(L, 2);
			EventTriggerListenerExtensions.AddMoveListener(eventTriggerListener, listener);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:AddEndDragListener(fn): registers a PointerEventDelegate for end-drag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEndDragListener(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddEndDragListener");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventTriggerListener.PointerEventDelegate listener = (EventTriggerListener.PointerEventDelegate)ToLua.CheckDelegate<EventTriggerListener.PointerEventDelegate>(L, 2);
			EventTriggerListenerExtensions.AddEndDragListener(eventTriggerListener, listener);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:AddDropListener(fn): registers a PointerEventDelegate for drop.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddDropListener(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddDropListener");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventTriggerListener.PointerEventDelegate listener = (EventTriggerListener.PointerEventDelegate)ToLua.CheckDelegate<EventTriggerListener.PointerEventDelegate>(L, 2);
			EventTriggerListenerExtensions.AddDropListener(eventTriggerListener, listener);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:AddDragListener(fn): registers a PointerEventDelegate for drag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddDragListener(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddDragListener");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventTriggerListener.PointerEventDelegate listener = (EventTriggerListener.PointerEventDelegate)ToLua.CheckDelegate<EventTriggerListener.PointerEventDelegate>(L, 2);
			EventTriggerListenerExtensions.AddDragListener(eventTriggerListener, listener);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:AddDeselectListener(fn): registers a BaseEventDelegate for deselection.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddDeselectListener(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddDeselectListener");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventTriggerListener.BaseEventDelegate listener = (EventTriggerListener.BaseEventDelegate)ToLua.CheckDelegate<EventTriggerListener.BaseEventDelegate>(L, 2);
			EventTriggerListenerExtensions.AddDeselectListener(eventTriggerListener, listener);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:AddCancelListener(fn): registers a BaseEventDelegate for cancel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddCancelListener(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddCancelListener");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventTriggerListener.BaseEventDelegate listener = (EventTriggerListener.BaseEventDelegate)ToLua.CheckDelegate<EventTriggerListener.BaseEventDelegate>(L, 2);
			EventTriggerListenerExtensions.AddCancelListener(eventTriggerListener, listener);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua call listener:AddBeginDragListener(fn): registers a PointerEventDelegate for begin-drag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddBeginDragListener(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddBeginDragListener");
			ToLua.CheckArgsCount(L, 2);
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventTriggerListener.PointerEventDelegate listener = (EventTriggerListener.PointerEventDelegate)ToLua.CheckDelegate<EventTriggerListener.PointerEventDelegate>(L, 2);
			EventTriggerListenerExtensions.AddBeginDragListener(eventTriggerListener, listener);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs Lua's __eq for this class; it pushes one boolean, so it returns 1 instead of 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check of its own; a value that is not a UnityEngine.Object
			// makes the cast throw, and that becomes a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used here, so a destroyed object compares equal to null
			// rather than being compared only by reference.
			bool o = obj == obj2;
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for BeginDragEvent: it does not read the current handlers but pushes a new
	/// EventObject tagged with PointerEventDelegate, which Lua's += or -= then fills in.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BeginDragEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent BeginDragEvent");
		// A new EventObject is made on every read, and the listener argument is never looked at,
		// so the getter cannot fail on a bad self.
		ToLua.Push(L, new EventObject(typeof(EventTriggerListener.PointerEventDelegate)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	/// <summary>
	/// Getter for CancelEvent: pushes a fresh EventObject tagged with BaseEventDelegate for use
	/// with += or -=.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CancelEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent CancelEvent");
		ToLua.Push(L, new EventObject(typeof(EventTriggerListener.BaseEventDelegate)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	/// <summary>
	/// Getter for DragEvent: pushes a fresh EventObject tagged with PointerEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DragEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent DragEvent");
		ToLua.Push(L, new EventObject(typeof(EventTriggerListener.PointerEventDelegate)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	/// <summary>
	/// Getter for DropEvent: pushes a fresh EventObject tagged with PointerEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DropEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent DropEvent");
		ToLua.Push(L, new EventObject(typeof(EventTriggerListener.PointerEventDelegate)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	/// <summary>
	/// Getter for EndDragEvent: pushes a fresh EventObject tagged with PointerEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EndDragEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent EndDragEvent");
		ToLua.Push(L, new EventObject(typeof(EventTriggerListener.PointerEventDelegate)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	/// <summary>
	/// Getter for PointerClickEvent: pushes a fresh EventObject tagged with PointerEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PointerClickEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent PointerClickEvent");
		ToLua.Push(L, new EventObject(typeof(EventTriggerListener.PointerEventDelegate)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	/// <summary>
	/// Getter for PointerDownEvent: pushes a fresh EventObject tagged with PointerEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PointerDownEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent PointerDownEvent");
		ToLua.Push(L, new EventObject(typeof(EventTriggerListener.PointerEventDelegate)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	/// <summary>
	/// Getter for PointerEnterEvent: pushes a fresh EventObject tagged with PointerEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PointerEnterEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent PointerEnterEvent");
		ToLua.Push(L, new EventObject(typeof(EventTriggerListener.PointerEventDelegate)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	/// <summary>
	/// Getter for PointerExitEvent: pushes a fresh EventObject tagged with PointerEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PointerExitEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent PointerExitEvent");
		ToLua.Push(L, new EventObject(typeof(EventTriggerListener.PointerEventDelegate)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	/// <summary>
	/// Getter for PointerUpEvent: pushes a fresh EventObject tagged with PointerEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PointerUpEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent PointerUpEvent");
		ToLua.Push(L, new EventObject(typeof(EventTriggerListener.PointerEventDelegate)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	/// <summary>
	/// Getter for SelectEvent: pushes a fresh EventObject tagged with BaseEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SelectEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent SelectEvent");
		ToLua.Push(L, new EventObject(typeof(EventTriggerListener.BaseEventDelegate)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	/// <summary>
	/// Getter for DeselectEvent: pushes a fresh EventObject tagged with BaseEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DeselectEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent DeselectEvent");
		ToLua.Push(L, new EventObject(typeof(EventTriggerListener.BaseEventDelegate)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	/// <summary>
	/// Getter for UpdateSelectedEvent: pushes a fresh EventObject tagged with BaseEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UpdateSelectedEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent UpdateSelectedEvent");
		ToLua.Push(L, new EventObject(typeof(EventTriggerListener.BaseEventDelegate)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	/// <summary>
	/// Getter for MoveEvent: the only getter tagged with AxisEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MoveEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent MoveEvent");
		ToLua.Push(L, new EventObject(typeof(EventTriggerListener.AxisEventDelegate)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	/// <summary>
	/// Setter for BeginDragEvent: expects the EventObject produced by the getter after += or -=,
	/// then adds or removes its delegate on the listener.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BeginDragEvent(IntPtr L)
	{
		// result is kept in one variable so that the throw path, the success path and the catch
		// block all leave through the same return.
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent BeginDragEvent");
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventObject eventObject = null;
			// A non-userdata value, such as a Lua function assigned directly with '=', takes the
			// else branch and is refused.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				// Userdata that is not an EventObject makes this cast throw, and that is reported
				// through the catch block.
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				// The profiler sample is closed before the throw so it does not stay open on this
				// exit path.
				ToLuaProfile.AddProfileEndSample();
				result = LuaDLL.luaL_throw(L, "The event 'Nirvana.EventTriggerListener.BeginDragEvent' can only appear on the left hand side of += or -= when used outside of the type 'Nirvana.EventTriggerListener'");
				return result;
			}
			// With op Add the delegate is combined into the event; with Sub it is removed; any
			// other op leaves the event unchanged and still returns 0.
			if (eventObject.op == EventOp.Add)
			{
				// The cast requires the stored func to be a PointerEventDelegate; a delegate of
				// another type throws InvalidCastException, which becomes a Lua error.
				EventTriggerListener.PointerEventDelegate value = (EventTriggerListener.PointerEventDelegate)eventObject.func;
				eventTriggerListener.BeginDragEvent += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				// Removing a delegate that was never added leaves the event unchanged, as C# -=
				// does.
				EventTriggerListener.PointerEventDelegate value2 = (EventTriggerListener.PointerEventDelegate)eventObject.func;
				eventTriggerListener.BeginDragEvent -= value2;
			}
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
	/// Setter for CancelEvent: applies an EventObject's BaseEventDelegate with += or -= on the
	/// listener.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CancelEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent CancelEvent");
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventObject eventObject = null;
			// Only userdata can be an EventObject, so any other Lua value is refused with the
			// error below.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				result = LuaDLL.luaL_throw(L, "The event 'Nirvana.EventTriggerListener.CancelEvent' can only appear on the left hand side of += or -= when used outside of the type 'Nirvana.EventTriggerListener'");
				return result;
			}
			// Add subscribes and Sub unsubscribes; for example, Add then Sub with the same
			// delegate leaves CancelEvent with no extra handler.
			if (eventObject.op == EventOp.Add)
			{
				// The stored func must be a BaseEventDelegate, matching the type the CancelEvent
				// getter tagged.
				EventTriggerListener.BaseEventDelegate value = (EventTriggerListener.BaseEventDelegate)eventObject.func;
				eventTriggerListener.CancelEvent += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				EventTriggerListener.BaseEventDelegate value2 = (EventTriggerListener.BaseEventDelegate)eventObject.func;
				eventTriggerListener.CancelEvent -= value2;
			}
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
	/// Setter for DragEvent: applies a PointerEventDelegate from an EventObject with += or -=.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DragEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent DragEvent");
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventObject eventObject = null;
			// The same userdata check as the other setters guards against plain assignment.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				result = LuaDLL.luaL_throw(L, "The event 'Nirvana.EventTriggerListener.DragEvent' can only appear on the left hand side of += or -= when used outside of the type 'Nirvana.EventTriggerListener'");
				return result;
			}
			// Only Add and Sub change DragEvent.
			if (eventObject.op == EventOp.Add)
			{
				EventTriggerListener.PointerEventDelegate value = (EventTriggerListener.PointerEventDelegate)eventObject.func;
				eventTriggerListener.DragEvent += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				EventTriggerListener.PointerEventDelegate value2 = (EventTriggerListener.PointerEventDelegate)eventObject.func;
				eventTriggerListener.DragEvent -= value2;
			}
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
	/// Setter for DropEvent: applies a PointerEventDelegate from an EventObject with += or -=.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DropEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent DropEvent");
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				result = LuaDLL.luaL_throw(L, "The event 'Nirvana.EventTriggerListener.DropEvent' can only appear on the left hand side of += or -= when used outside of the type 'Nirvana.EventTriggerListener'");
				return result;
			}
			// Add subscribes and Sub unsubscribes the delegate on DropEvent.
			if (eventObject.op == EventOp.Add)
			{
				EventTriggerListener.PointerEventDelegate value = (EventTriggerListener.PointerEventDelegate)eventObject.func;
				eventTriggerListener.DropEvent += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				EventTriggerListener.PointerEventDelegate value2 = (EventTriggerListener.PointerEventDelegate)eventObject.func;
				eventTriggerListener.DropEvent -= value2;
			}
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
	/// Setter for EndDragEvent: applies a PointerEventDelegate from an EventObject with += or -=.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EndDragEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent EndDragEvent");
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				result = LuaDLL.luaL_throw(L, "The event 'Nirvana.EventTriggerListener.EndDragEvent' can only appear on the left hand side of += or -= when used outside of the type 'Nirvana.EventTriggerListener'");
				return result;
			}
			// Add subscribes and Sub unsubscribes the delegate on EndDragEvent.
			if (eventObject.op == EventOp.Add)
			{
				EventTriggerListener.PointerEventDelegate value = (EventTriggerListener.PointerEventDelegate)eventObject.func;
				eventTriggerListener.EndDragEvent += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				EventTriggerListener.PointerEventDelegate value2 = (EventTriggerListener.PointerEventDelegate)eventObject.func;
				eventTriggerListener.EndDragEvent -= value2;
			}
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
	/// Setter for PointerClickEvent: applies a PointerEventDelegate from an EventObject with += or
	/// -=.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PointerClickEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent PointerClickEvent");
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				result = LuaDLL.luaL_throw(L, "The event 'Nirvana.EventTriggerListener.PointerClickEvent' can only appear on the left hand side of += or -= when used outside of the type 'Nirvana.EventTriggerListener'");
				return result;
			}
			// Adding the same delegate twice subscribes it twice, per C# multicast rules, so each
			// click then calls it twice.
			if (eventObject.op == EventOp.Add)
			{
				EventTriggerListener.PointerEventDelegate value = (EventTriggerListener.PointerEventDelegate)eventObject.func;
				eventTriggerListener.PointerClickEvent += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				EventTriggerListener.PointerEventDelegate value2 = (EventTriggerListener.PointerEventDelegate)eventObject.func;
				eventTriggerListener.PointerClickEvent -= value2;
			}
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
	/// Setter for PointerDownEvent: applies a PointerEventDelegate from an EventObject with += or
	/// -=.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PointerDownEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent PointerDownEvent");
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				result = LuaDLL.luaL_throw(L, "The event 'Nirvana.EventTriggerListener.PointerDownEvent' can only appear on the left hand side of += or -= when used outside of the type 'Nirvana.EventTriggerListener'");
				return result;
			}
			// Add subscribes and Sub unsubscribes the delegate on PointerDownEvent.
			if (eventObject.op == EventOp.Add)
			{
				EventTriggerListener.PointerEventDelegate value = (EventTriggerListener.PointerEventDelegate)eventObject.func;
				eventTriggerListener.PointerDownEvent += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				EventTriggerListener.PointerEventDelegate value2 = (EventTriggerListener.PointerEventDelegate)eventObject.func;
				eventTriggerListener.PointerDownEvent -= value2;
			}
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
	/// Setter for PointerEnterEvent: applies a PointerEventDelegate from an EventObject with += or
	/// -=.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PointerEnterEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent PointerEnterEvent");
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				result = LuaDLL.luaL_throw(L, "The event 'Nirvana.EventTriggerListener.PointerEnterEvent' can only appear on the left hand side of += or -= when used outside of the type 'Nirvana.EventTriggerListener'");
				return result;
			}
			// Add subscribes and Sub unsubscribes the delegate on PointerEnterEvent.
			if (eventObject.op == EventOp.Add)
			{
				EventTriggerListener.PointerEventDelegate value = (EventTriggerListener.PointerEventDelegate)eventObject.func;
				eventTriggerListener.PointerEnterEvent += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				EventTriggerListener.PointerEventDelegate value2 = (EventTriggerListener.PointerEventDelegate)eventObject.func;
				eventTriggerListener.PointerEnterEvent -= value2;
			}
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
	/// Setter for PointerExitEvent: applies a PointerEventDelegate from an EventObject with += or
	/// -=.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PointerExitEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent PointerExitEvent");
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				result = LuaDLL.luaL_throw(L, "The event 'Nirvana.EventTriggerListener.PointerExitEvent' can only appear on the left hand side of += or -= when used outside of the type 'Nirvana.EventTriggerListener'");
				return result;
			}
			// Add subscribes and Sub unsubscribes the delegate on PointerExitEvent.
			if (eventObject.op == EventOp.Add)
			{
				EventTriggerListener.PointerEventDelegate value = (EventTriggerListener.PointerEventDelegate)eventObject.func;
				eventTriggerListener.PointerExitEvent += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				EventTriggerListener.PointerEventDelegate value2 = (EventTriggerListener.PointerEventDelegate)eventObject.func;
				eventTriggerListener.PointerExitEvent -= value2;
			}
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
	/// Setter for PointerUpEvent: applies a PointerEventDelegate from an EventObject with += or -=.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PointerUpEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent PointerUpEvent");
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				result = LuaDLL.luaL_throw(L, "The event 'Nirvana.EventTriggerListener.PointerUpEvent' can only appear on the left hand side of += or -= when used outside of the type 'Nirvana.EventTriggerListener'");
				return result;
			}
			// Add subscribes and Sub unsubscribes the delegate on PointerUpEvent.
			if (eventObject.op == EventOp.Add)
			{
				EventTriggerListener.PointerEventDelegate value = (EventTriggerListener.PointerEventDelegate)eventObject.func;
				eventTriggerListener.PointerUpEvent += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				EventTriggerListener.PointerEventDelegate value2 = (EventTriggerListener.PointerEventDelegate)eventObject.func;
				eventTriggerListener.PointerUpEvent -= value2;
			}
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
	/// Setter for SelectEvent: applies a BaseEventDelegate from an EventObject with += or -=.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SelectEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent SelectEvent");
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				result = LuaDLL.luaL_throw(L, "The event 'Nirvana.EventTriggerListener.SelectEvent' can only appear on the left hand side of += or -= when used outside of the type 'Nirvana.EventTriggerListener'");
				return result;
			}
			// Add subscribes and Sub unsubscribes the delegate on SelectEvent.
			if (eventObject.op == EventOp.Add)
			{
				EventTriggerListener.BaseEventDelegate value = (EventTriggerListener.BaseEventDelegate)eventObject.func;
				eventTriggerListener.SelectEvent += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				EventTriggerListener.BaseEventDelegate value2 = (EventTriggerListener.BaseEventDelegate)eventObject.func;
				eventTriggerListener.SelectEvent -= value2;
			}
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
	/// Setter for DeselectEvent: applies a BaseEventDelegate from an EventObject with += or -=.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DeselectEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent DeselectEvent");
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				result = LuaDLL.luaL_throw(L, "The event 'Nirvana.EventTriggerListener.DeselectEvent' can only appear on the left hand side of += or -= when used outside of the type 'Nirvana.EventTriggerListener'");
				return result;
			}
			// Add subscribes and Sub unsubscribes the delegate on DeselectEvent.
			if (eventObject.op == EventOp.Add)
			{
				EventTriggerListener.BaseEventDelegate value = (EventTriggerListener.BaseEventDelegate)eventObject.func;
				eventTriggerListener.DeselectEvent += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				EventTriggerListener.BaseEventDelegate value2 = (EventTriggerListener.BaseEventDelegate)eventObject.func;
				eventTriggerListener.DeselectEvent -= value2;
			}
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
	/// Setter for UpdateSelectedEvent: applies a BaseEventDelegate from an EventObject with += or
	/// -=.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UpdateSelectedEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent UpdateSelectedEvent");
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				result = LuaDLL.luaL_throw(L, "The event 'Nirvana.EventTriggerListener.UpdateSelectedEvent' can only appear on the left hand side of += or -= when used outside of the type 'Nirvana.EventTriggerListener'");
				return result;
			}
			// Add subscribes and Sub unsubscribes the delegate on UpdateSelectedEvent.
			if (eventObject.op == EventOp.Add)
			{
				EventTriggerListener.BaseEventDelegate value = (EventTriggerListener.BaseEventDelegate)eventObject.func;
				eventTriggerListener.UpdateSelectedEvent += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				EventTriggerListener.BaseEventDelegate value2 = (EventTriggerListener.BaseEventDelegate)eventObject.func;
				eventTriggerListener.UpdateSelectedEvent -= value2;
			}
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
	/// Setter for MoveEvent: the only setter that casts to AxisEventDelegate, matching its getter's
	/// tag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MoveEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent MoveEvent");
			EventTriggerListener eventTriggerListener = (EventTriggerListener)ToLua.CheckObject(L, 1, typeof(EventTriggerListener));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				result = LuaDLL.luaL_throw(L, "The event 'Nirvana.EventTriggerListener.MoveEvent' can only appear on the left hand side of += or -= when used outside of the type 'Nirvana.EventTriggerListener'");
				return result;
			}
			// Add subscribes and Sub unsubscribes; a Pointer or Base delegate stored in the
			// EventObject fails the cast below.
			if (eventObject.op == EventOp.Add)
			{
				EventTriggerListener.AxisEventDelegate value = (EventTriggerListener.AxisEventDelegate)eventObject.func;
				eventTriggerListener.MoveEvent += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				EventTriggerListener.AxisEventDelegate value2 = (EventTriggerListener.AxisEventDelegate)eventObject.func;
				eventTriggerListener.MoveEvent -= value2;
			}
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
	/// Lua constructor AxisEventDelegate(fn [, self]): wraps a Lua function as an AxisEventDelegate
	/// and pushes it, returning one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Nirvana_EventTriggerListener_AxisEventDelegate(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Nirvana_EventTriggerListener_AxisEventDelegate");
			// The stack size decides the form: 1 means a bare function, and anything larger means
			// a self table is expected at index 2.
			int num = LuaDLL.lua_gettop(L);
			// Argument 1 must be a Lua function; calling the constructor with no arguments fails
			// here.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				// With only fn, e.g. AxisEventDelegate(onMove), the delegate calls the function
				// with just the event data.
				Delegate obj = DelegateTraits<EventTriggerListener.AxisEventDelegate>.Create(func);
				ToLua.Push(L, obj);
			}
			else
			{
				// With a second argument, e.g. AxisEventDelegate(obj.onMove, obj), index 2 must be
				// a table; values past index 2 are not read.
				LuaTable luaSelf = ToLua.CheckLuaTable(L, 2);
				Delegate obj2 = DelegateTraits<EventTriggerListener.AxisEventDelegate>.Create(func, luaSelf);
				ToLua.Push(L, obj2);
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
	/// Lua constructor BaseEventDelegate(fn [, self]): wraps a Lua function as a BaseEventDelegate
	/// for the select, deselect, update-selected and cancel events.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Nirvana_EventTriggerListener_BaseEventDelegate(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Nirvana_EventTriggerListener_BaseEventDelegate");
			// One argument gives a plain function delegate; two or more take the table at index 2
			// as self.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				// The bare form is for functions that do not need an object context.
				Delegate obj = DelegateTraits<EventTriggerListener.BaseEventDelegate>.Create(func);
				ToLua.Push(L, obj);
			}
			else
			{
				// A non-table second argument, such as a number, raises a Lua error here.
				LuaTable luaSelf = ToLua.CheckLuaTable(L, 2);
				Delegate obj2 = DelegateTraits<EventTriggerListener.BaseEventDelegate>.Create(func, luaSelf);
				ToLua.Push(L, obj2);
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
	/// Lua constructor PointerEventDelegate(fn [, self]): wraps a Lua function as a
	/// PointerEventDelegate for the click, pointer and drag events.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Nirvana_EventTriggerListener_PointerEventDelegate(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Nirvana_EventTriggerListener_PointerEventDelegate");
			// For example, PointerEventDelegate(f) gives a top of 1 and takes the first branch,
			// while PointerEventDelegate(f, t) gives 2 and binds t as self.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				// The pushed delegate can then be passed to an Add*Listener call or combined into
				// a pointer event with +=.
				Delegate obj = DelegateTraits<EventTriggerListener.PointerEventDelegate>.Create(func);
				ToLua.Push(L, obj);
			}
			else
			{
				// Binding a table lets one Lua function serve several objects, each delegate
				// carrying its own self.
				LuaTable luaSelf = ToLua.CheckLuaTable(L, 2);
				Delegate obj2 = DelegateTraits<EventTriggerListener.PointerEventDelegate>.Create(func, luaSelf);
				ToLua.Push(L, obj2);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
