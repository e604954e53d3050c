/*
 * Exposes a paging scroll component to Lua through the ToLua binding. Register declares the class
 * to a Lua state with MonoBehaviour as its base and maps Lua names to the static callbacks below.
 * Each callback reads the component from stack slot 1 and its arguments from later slots, checks
 * their count and types, calls the component, pushes any result and returns how many values it
 * pushed. The callbacks wrap their work in profiler begin and end samples. Exceptions are caught
 * and raised as Lua errors instead of crossing the native boundary.
 */
using System;
using LuaInterface;
using UnityEngine.EventSystems;

public class ListViewPageScrollWrap
{
	public ListViewPageScrollWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// BeginClass opens the class that the following RegFunction and RegVar calls attach to,
		// and EndClass closes it, so every registration must sit between the two.
		L.BeginClass(typeof(ListViewPageScroll), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("JumpToPage", JumpToPage);
		L.RegFunction("GetNowPage", GetNowPage);
		L.RegFunction("SetPageCellNumBer", SetPageCellNumBer);
		L.RegFunction("SetPageCount", SetPageCount);
		L.RegFunction("SetChangeAction", SetChangeAction);
		L.RegFunction("JumpToPageImmidate", JumpToPageImmidate);
		L.RegFunction("OnBeginDrag", OnBeginDrag);
		L.RegFunction("OnEndDrag", OnEndDrag);
		// Lua's == on two of these objects is routed to op_Equality, which compares them as
		// UnityEngine.Object values.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The event is exposed as a variable with a getter and a setter, so Lua's += and -= on it
		// reach set_JumpToPageEvent.
		L.RegVar("JumpToPageEvent", get_JumpToPageEvent, set_JumpToPageEvent);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int JumpToPage(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:JumpToPage");
			// Exactly two stack values are required: the component and the page; any other count
			// raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			ListViewPageScroll listViewPageScroll = (ListViewPageScroll)ToLua.CheckObject(L, 1, typeof(ListViewPageScroll));
			// luaL_checknumber returns a double, and the cast truncates toward zero, so a Lua
			// value of 2.9 becomes page 2.
			int page = (int)LuaDLL.luaL_checknumber(L, 2);
			listViewPageScroll.JumpToPage(page);
			ToLuaProfile.AddProfileEndSample();
			// Returning 0 tells Lua that no values were pushed.
			return 0;
		}
		catch (Exception e)
		{
			// The exception becomes a Lua error, and the returned count is handed back to Lua.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNowPage(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetNowPage");
			ToLua.CheckArgsCount(L, 1);
			ListViewPageScroll listViewPageScroll = (ListViewPageScroll)ToLua.CheckObject(L, 1, typeof(ListViewPageScroll));
			int nowPage = listViewPageScroll.GetNowPage();
			// The page index is pushed as a Lua integer, and the return value of 1 reports that
			// one value was pushed.
			LuaDLL.lua_pushinteger(L, nowPage);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPageCellNumBer(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetPageCellNumBer");
			ToLua.CheckArgsCount(L, 2);
			ListViewPageScroll listViewPageScroll = (ListViewPageScroll)ToLua.CheckObject(L, 1, typeof(ListViewPageScroll));
			int page_num = (int)LuaDLL.luaL_checknumber(L, 2);
			listViewPageScroll.SetPageCellNumBer(page_num);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPageCount(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetPageCount");
			ToLua.CheckArgsCount(L, 2);
			ListViewPageScroll listViewPageScroll = (ListViewPageScroll)ToLua.CheckObject(L, 1, typeof(ListViewPageScroll));
			int allPageCnt = (int)LuaDLL.luaL_checknumber(L, 2);
			listViewPageScroll.SetPageCount(allPageCnt);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetChangeAction(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetChangeAction");
			ToLua.CheckArgsCount(L, 2);
			ListViewPageScroll listViewPageScroll = (ListViewPageScroll)ToLua.CheckObject(L, 1, typeof(ListViewPageScroll));
            // CheckDelegate turns the Lua function in slot 2 into a C# Func that takes a float and
            // returns a bool. A value of the wrong kind raises a Lua error.
            Func<float, bool> predicate = (Func<float, bool>)ToLua.CheckDelegate<Func<float, bool>>(L, 2);
			listViewPageScroll.SetChangeAction(predicate);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int JumpToPageImmidate(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:JumpToPageImmidate");
			ToLua.CheckArgsCount(L, 2);
			ListViewPageScroll listViewPageScroll = (ListViewPageScroll)ToLua.CheckObject(L, 1, typeof(ListViewPageScroll));
			int page = (int)LuaDLL.luaL_checknumber(L, 2);
			listViewPageScroll.JumpToPageImmidate(page);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnBeginDrag(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnBeginDrag");
			ToLua.CheckArgsCount(L, 2);
			ListViewPageScroll listViewPageScroll = (ListViewPageScroll)ToLua.CheckObject(L, 1, typeof(ListViewPageScroll));
			// Slot 2 must hold PointerEventData, typically passed through from Lua's own drag
			// handling.
			PointerEventData evntDta = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
			listViewPageScroll.OnBeginDrag(evntDta);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnEndDrag(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnEndDrag");
			ToLua.CheckArgsCount(L, 2);
			ListViewPageScroll listViewPageScroll = (ListViewPageScroll)ToLua.CheckObject(L, 1, typeof(ListViewPageScroll));
			PointerEventData evntDta = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
			listViewPageScroll.OnEndDrag(evntDta);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so either operand may be nil. Unity's ==
			// then treats a destroyed object as equal to null.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool flag = obj == object2;
			LuaDLL.lua_pushboolean(L, flag);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_JumpToPageEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent JumpToPageEvent");
		// A fresh EventObject typed as Action is pushed, carrying the event's delegate type but
		// none of its current handlers.
		ToLua.Push(L, new EventObject(typeof(Action)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_JumpToPageEvent(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent JumpToPageEvent");
			// No argument-count check is made here. The component must still be in slot 1.
			ListViewPageScroll listViewPageScroll = (ListViewPageScroll)ToLua.CheckObject(L, 1, typeof(ListViewPageScroll));
			EventObject v = null;
			// A += or -= from Lua arrives as EventObject userdata. A plain assignment of a
			// function or nil is not userdata and is rejected with the error below.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				v = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'ListViewPageScroll.JumpToPageEvent' can only appear on the left hand side of += or -= when used outside of the type 'ListViewPageScroll'");
			}
			// On Add, the wrapped Lua function is cast to Action and subscribed. Adding the same
			// function twice subscribes it twice, as with any C# event.
			if (v.op == EventOp.Add)
			{
				Action action = (Action)v.func;
				listViewPageScroll.JumpToPageEvent += action;
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else
			{
				// An EventObject whose op is neither Add nor Sub leaves the event unchanged and
				// returns without error.
				if (v.op != EventOp.Sub)
				{
					ToLuaProfile.AddProfileEndSample();
					return 0;
				}
				Action action2 = (Action)v.func;
				listViewPageScroll.JumpToPageEvent -= action2;
				ToLuaProfile.AddProfileEndSample();
			}
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
