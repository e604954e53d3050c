/*
 * Lets Lua scripts drive a ListViewSimpleDelegate: Register binds each Lua name to a static
 * callback, and each callback reads its arguments from the Lua stack, calls the matching member
 * and pushes any result back. Every callback opens a profiler sample labelled with the call,
 * returns how many values it left for Lua, and turns any C# exception into a Lua error with
 * LuaDLL.toluaL_exception. The cell-count, cell-size and refresh callbacks can be read and
 * replaced through properties, and three factory functions build them from a Lua function,
 * optionally bound to a table as self.
 */
using System;
using LuaInterface;

public class ListViewSimpleDelegateWrap
{
	/// <summary>
	/// Must run against the LuaState before any script touches ListViewSimpleDelegate. Everything
	/// between BeginClass and EndClass is added to that class's Lua table, with MonoBehaviour given
	/// as its base type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ListViewSimpleDelegate), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("GetNumberOfCells", new LuaCSFunction(ListViewSimpleDelegateWrap.GetNumberOfCells));
		L.RegFunction("GetCellViewSize", new LuaCSFunction(ListViewSimpleDelegateWrap.GetCellViewSize));
		L.RegFunction("GetCellView", new LuaCSFunction(ListViewSimpleDelegateWrap.GetCellView));
		L.RegFunction("CreateCell", new LuaCSFunction(ListViewSimpleDelegateWrap.CreateCell));
		// Binding __eq makes Lua's == on two wrapped objects use the Unity equality in
		// op_Equality.
		L.RegFunction("__eq", new LuaCSFunction(ListViewSimpleDelegateWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter and a setter, so scripts read and assign these like plain fields.
		L.RegVar("CellPrefab", new LuaCSFunction(ListViewSimpleDelegateWrap.get_CellPrefab), new LuaCSFunction(ListViewSimpleDelegateWrap.set_CellPrefab));
		L.RegVar("NumberOfCellsDel", new LuaCSFunction(ListViewSimpleDelegateWrap.get_NumberOfCellsDel), new LuaCSFunction(ListViewSimpleDelegateWrap.set_NumberOfCellsDel));
		L.RegVar("CellSizeDel", new LuaCSFunction(ListViewSimpleDelegateWrap.get_CellSizeDel), new LuaCSFunction(ListViewSimpleDelegateWrap.set_CellSizeDel));
		L.RegVar("CellRefreshDel", new LuaCSFunction(ListViewSimpleDelegateWrap.get_CellRefreshDel), new LuaCSFunction(ListViewSimpleDelegateWrap.set_CellRefreshDel));
		// These register under the delegate type names, so a script calls, for example,
		// CellSizeDelegate(fn) to get a C# delegate it can assign to CellSizeDel.
		L.RegFunction("CellRefreshDelegate", new LuaCSFunction(ListViewSimpleDelegateWrap.ListViewSimpleDelegate_CellRefreshDelegate));
		L.RegFunction("CellSizeDelegate", new LuaCSFunction(ListViewSimpleDelegateWrap.ListViewSimpleDelegate_CellSizeDelegate));
		L.RegFunction("NumberOfCellsDelegate", new LuaCSFunction(ListViewSimpleDelegateWrap.ListViewSimpleDelegate_NumberOfCellsDelegate));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNumberOfCells(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetNumberOfCells");
			ToLua.CheckArgsCount(L, 2);
			ListViewSimpleDelegate listViewSimpleDelegate = (ListViewSimpleDelegate)ToLua.CheckObject(L, 1, typeof(ListViewSimpleDelegate));
			global::EnhancedUI.EnhancedScroller.EnhancedScroller scroller = (global::EnhancedUI.EnhancedScroller.EnhancedScroller)ToLua.CheckObject<global::EnhancedUI.EnhancedScroller.EnhancedScroller>(L, 2);
			int numberOfCells = listViewSimpleDelegate.GetNumberOfCells(scroller);
			LuaDLL.lua_pushinteger(L, numberOfCells);
			ToLuaProfile.AddProfileEndSample();
			// One value, the cell count, is left on the stack for Lua.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCellViewSize(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetCellViewSize");
			ToLua.CheckArgsCount(L, 3);
			ListViewSimpleDelegate listViewSimpleDelegate = (ListViewSimpleDelegate)ToLua.CheckObject(L, 1, typeof(ListViewSimpleDelegate));
			global::EnhancedUI.EnhancedScroller.EnhancedScroller scroller = (global::EnhancedUI.EnhancedScroller.EnhancedScroller)ToLua.CheckObject<global::EnhancedUI.EnhancedScroller.EnhancedScroller>(L, 2);
			// The Lua number is cast to int, which drops any fraction: 2.7 becomes data index 2.
			int dataIndex = (int)LuaDLL.luaL_checknumber(L, 3);
			float cellViewSize = listViewSimpleDelegate.GetCellViewSize(scroller, dataIndex);
			// The float size is widened to double because Lua numbers are doubles.
			LuaDLL.lua_pushnumber(L, (double)cellViewSize);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCellView(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetCellView");
			ToLua.CheckArgsCount(L, 4);
			ListViewSimpleDelegate listViewSimpleDelegate = (ListViewSimpleDelegate)ToLua.CheckObject(L, 1, typeof(ListViewSimpleDelegate));
			global::EnhancedUI.EnhancedScroller.EnhancedScroller scroller = (global::EnhancedUI.EnhancedScroller.EnhancedScroller)ToLua.CheckObject<global::EnhancedUI.EnhancedScroller.EnhancedScroller>(L, 2);
			int dataIndex = (int)LuaDLL.luaL_checknumber(L, 3);
			int cellIndex = (int)LuaDLL.luaL_checknumber(L, 4);
			global::EnhancedUI.EnhancedScroller.EnhancedScrollerCellView enhancedScrollerCellView = listViewSimpleDelegate.GetCellView(scroller, dataIndex, cellIndex);
			// The cast to UnityEngine.Object selects the ToLua.Push overload for Unity objects.
			ToLua.Push(L, (UnityEngine.Object)enhancedScrollerCellView);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateCell(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:CreateCell");
			ToLua.CheckArgsCount(L, 1);
			ListViewSimpleDelegate listViewSimpleDelegate = (ListViewSimpleDelegate)ToLua.CheckObject(L, 1, typeof(ListViewSimpleDelegate));
			ListViewCell o = listViewSimpleDelegate.CreateCell();
			ToLua.PushSealed(L, o);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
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
			// ToObject is used rather than CheckObject, so a nil argument arrives as null instead
			// of raising a type error.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both operands are typed as UnityEngine.Object, so Unity's overloaded == is used: it
			// compares by instance, and a destroyed object compares equal to null.
			bool value = x == y;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CellPrefab(IntPtr L)
	{
		object e = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ListViewSimpleDelegate.CellPrefab");
			// ToObject does not check the type, so when self is nil the field read below throws,
			// and the catch reports it.
			e = ToLua.ToObject(L, 1);
			ListViewSimpleDelegate listViewSimpleDelegate = (ListViewSimpleDelegate)e;
			ListViewCell o = listViewSimpleDelegate.CellPrefab;
			ToLua.PushSealed(L, o);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e2)
		{
			// The indexed object and a message naming the field are passed along with the
			// exception.
			result = LuaDLL.toluaL_exception(L, e2, e, "attempt to index CellPrefab on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NumberOfCellsDel(IntPtr L)
	{
		object e = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ListViewSimpleDelegate.NumberOfCellsDel");
			e = ToLua.ToObject(L, 1);
			ListViewSimpleDelegate listViewSimpleDelegate = (ListViewSimpleDelegate)e;
			ListViewSimpleDelegate.NumberOfCellsDelegate value = listViewSimpleDelegate.NumberOfCellsDel;
			ToLua.Push(L, value);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e2)
		{
			result = LuaDLL.toluaL_exception(L, e2, e, "attempt to index NumberOfCellsDel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CellSizeDel(IntPtr L)
	{
		object e = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ListViewSimpleDelegate.CellSizeDel");
			e = ToLua.ToObject(L, 1);
			ListViewSimpleDelegate listViewSimpleDelegate = (ListViewSimpleDelegate)e;
			ListViewSimpleDelegate.CellSizeDelegate value = listViewSimpleDelegate.CellSizeDel;
			ToLua.Push(L, value);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e2)
		{
			result = LuaDLL.toluaL_exception(L, e2, e, "attempt to index CellSizeDel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CellRefreshDel(IntPtr L)
	{
		object e = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ListViewSimpleDelegate.CellRefreshDel");
			e = ToLua.ToObject(L, 1);
			ListViewSimpleDelegate listViewSimpleDelegate = (ListViewSimpleDelegate)e;
			ListViewSimpleDelegate.CellRefreshDelegate value = listViewSimpleDelegate.CellRefreshDel;
			ToLua.Push(L, value);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e2)
		{
			result = LuaDLL.toluaL_exception(L, e2, e, "attempt to index CellRefreshDel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CellPrefab(IntPtr L)
	{
		object e = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ListViewSimpleDelegate CellPrefab");
			e = ToLua.ToObject(L, 1);
			ListViewSimpleDelegate listViewSimpleDelegate = (ListViewSimpleDelegate)e;
			// CheckObject rejects a value that is not a ListViewCell with a Lua error before the
			// field is touched.
			ListViewCell cellPrefab = (ListViewCell)ToLua.CheckObject(L, 2, typeof(ListViewCell));
			listViewSimpleDelegate.CellPrefab = cellPrefab;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e2)
		{
			result = LuaDLL.toluaL_exception(L, e2, e, "attempt to index CellPrefab on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NumberOfCellsDel(IntPtr L)
	{
		object e = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ListViewSimpleDelegate NumberOfCellsDel");
			e = ToLua.ToObject(L, 1);
			ListViewSimpleDelegate listViewSimpleDelegate = (ListViewSimpleDelegate)e;
			// CheckDelegate requires the value to convert to this delegate type, for example one
			// made by the NumberOfCellsDelegate factory registered above.
			ListViewSimpleDelegate.NumberOfCellsDelegate numberOfCellsDel = (ListViewSimpleDelegate.NumberOfCellsDelegate)ToLua.CheckDelegate<ListViewSimpleDelegate.NumberOfCellsDelegate>(L, 2);
			listViewSimpleDelegate.NumberOfCellsDel = numberOfCellsDel;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e2)
		{
			result = LuaDLL.toluaL_exception(L, e2, e, "attempt to index NumberOfCellsDel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CellSizeDel(IntPtr L)
	{
		object e = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ListViewSimpleDelegate CellSizeDel");
			e = ToLua.ToObject(L, 1);
			ListViewSimpleDelegate listViewSimpleDelegate = (ListViewSimpleDelegate)e;
			ListViewSimpleDelegate.CellSizeDelegate cellSizeDel = (ListViewSimpleDelegate.CellSizeDelegate)ToLua.CheckDelegate<ListViewSimpleDelegate.CellSizeDelegate>(L, 2);
			listViewSimpleDelegate.CellSizeDel = cellSizeDel;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e2)
		{
			result = LuaDLL.toluaL_exception(L, e2, e, "attempt to index CellSizeDel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CellRefreshDel(IntPtr L)
	{
		object e = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ListViewSimpleDelegate CellRefreshDel");
			e = ToLua.ToObject(L, 1);
			ListViewSimpleDelegate listViewSimpleDelegate = (ListViewSimpleDelegate)e;
			ListViewSimpleDelegate.CellRefreshDelegate cellRefreshDel = (ListViewSimpleDelegate.CellRefreshDelegate)ToLua.CheckDelegate<ListViewSimpleDelegate.CellRefreshDelegate>(L, 2);
			listViewSimpleDelegate.CellRefreshDel = cellRefreshDel;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e2)
		{
			result = LuaDLL.toluaL_exception(L, e2, e, "attempt to index CellRefreshDel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ListViewSimpleDelegate_CellRefreshDelegate(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ListViewSimpleDelegate_CellRefreshDelegate");
			// The argument count picks the form: 1 means the function alone, 2 or more means
			// function plus a self table.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				// With no self, the delegate invokes func with only the C# arguments.
				Delegate o = DelegateTraits<ListViewSimpleDelegate.CellRefreshDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				// The second argument must be a table; it is bound as self, so fn(self, ...) suits
				// a method defined on a Lua object. Any arguments after the second are ignored.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o2 = DelegateTraits<ListViewSimpleDelegate.CellRefreshDelegate>.Create(func, self);
				ToLua.Push(L, o2);
			}
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ListViewSimpleDelegate_CellSizeDelegate(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ListViewSimpleDelegate_CellSizeDelegate");
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate o = DelegateTraits<ListViewSimpleDelegate.CellSizeDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o2 = DelegateTraits<ListViewSimpleDelegate.CellSizeDelegate>.Create(func, self);
				ToLua.Push(L, o2);
			}
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ListViewSimpleDelegate_NumberOfCellsDelegate(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ListViewSimpleDelegate_NumberOfCellsDelegate");
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			// A single argument creates an unbound delegate; a call such as
			// NumberOfCellsDelegate(fn, obj) takes the other branch.
			if (num == 1)
			{
				Delegate o = DelegateTraits<ListViewSimpleDelegate.NumberOfCellsDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o2 = DelegateTraits<ListViewSimpleDelegate.NumberOfCellsDelegate>.Create(func, self);
				ToLua.Push(L, o2);
			}
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
