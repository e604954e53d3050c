/*
 * Exposes ListViewCell to tolua scripts with EnhancedScrollerCellView as its base, a
 * RefreshCellView method, __eq, __tostring and a refreshCell variable. Scripts read or assign
 * refreshCell like a field. The setter turns a Lua value into a ListViewCell.RefreshCell delegate,
 * and the getter hands the stored delegate back.
 */
using System;
using LuaInterface;

public class ListViewCellWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ListViewCell), typeof(EnhancedUI.EnhancedScroller.EnhancedScrollerCellView), null);
		L.RegFunction("RefreshCellView", RefreshCellView);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar pairs the two accessors under one name, so reads call get_refreshCell and
		// assignments call set_refreshCell.
		L.RegVar("refreshCell", get_refreshCell, set_refreshCell);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RefreshCellView(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RefreshCellView");
			ToLua.CheckArgsCount(L, 1);
			ListViewCell listViewCell = (ListViewCell)ToLua.CheckObject<ListViewCell>(L, 1);
			listViewCell.RefreshCellView();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed cell compares equal to
			// null.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_refreshCell(IntPtr L)
	{
		// It is declared before try so the catch can pass whatever was read to toluaL_exception,
		// along with the nil-index message.
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ListViewCell.refreshCell");
			obj = ToLua.ToObject(L, 1);
			ListViewCell listViewCell = (ListViewCell)obj;
			ListViewCell.RefreshCell o = listViewCell.refreshCell;
			// The cast selects ToLua's Delegate overload of Push.
			ToLua.Push(L, (Delegate)o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index refreshCell on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_refreshCell(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ListViewCell refreshCell");
			obj = ToLua.ToObject(L, 1);
			ListViewCell listViewCell = (ListViewCell)obj;
			// The assigned value sits at slot 2, after the cell, and CheckDelegate converts it to
			// a RefreshCell.
			ListViewCell.RefreshCell refreshCell = (ListViewCell.RefreshCell)ToLua.CheckDelegate<ListViewCell.RefreshCell>(L, 2);
			listViewCell.refreshCell = refreshCell;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index refreshCell on a nil value");
		}
	}
}
