/*
 * Binds ListViewDelegate into Lua so scripts can build one, read and assign its three callback
 * fields, and call its cell count, cell size and cell view methods with a scroller. Register
 * builds the Lua class table once and maps each script-visible name to a static wrapper here.
 * Every wrapper follows the same path: open a profiler sample, check the stack arguments, call
 * into the object, push any result and return how many values it pushed. Any exception becomes a
 * Lua error instead of crossing the native boundary. The three factory functions wrap a Lua
 * function, optionally with a self table, into a delegate of the type the setters check for.
 */
using System;
using LuaInterface;

public class ListViewDelegateWrap
{
	/// <summary>
	/// Register must run against the state before scripts touch ListViewDelegate. Every entry
	/// between BeginClass and EndClass lands in the same class table, whose base is object.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ListViewDelegate), typeof(object), null);
		L.RegFunction("GetNumberOfCells", new LuaCSFunction(GetNumberOfCells));
		L.RegFunction("GetCellViewSize", new LuaCSFunction(GetCellViewSize));
		L.RegFunction("GetCellView", new LuaCSFunction(GetCellView));
		// Scripts construct instances through New. The __tostring entry lets print show the
		// wrapped object through its C# ToString.
		L.RegFunction("New", new LuaCSFunction(_CreateListViewDelegate));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so reading or assigning the field in Lua goes
		// through the get_ and set_ wrappers below.
		L.RegVar("numberOfCellsDel", new LuaCSFunction(get_numberOfCellsDel), new LuaCSFunction(set_numberOfCellsDel));
		L.RegVar("cellViewSizeDel", new LuaCSFunction(get_cellViewSizeDel), new LuaCSFunction(set_cellViewSizeDel));
		L.RegVar("cellViewDel", new LuaCSFunction(get_cellViewDel), new LuaCSFunction(set_cellViewDel));
		// The delegate type names are exposed as factory functions, so a script can build a
		// callback of the exact type the setters require.
		L.RegFunction("CellViewDelegate", new LuaCSFunction(ListViewDelegate_CellViewDelegate));
		L.RegFunction("CellViewSizeDelegate", new LuaCSFunction(ListViewDelegate_CellViewSizeDelegate));
		L.RegFunction("NumberOfCellsDelegate", new LuaCSFunction(ListViewDelegate_NumberOfCellsDelegate));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets these static methods be handed to native Lua as callbacks on
	/// ahead-of-time compiled targets.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateListViewDelegate(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create ListViewDelegate");
			int count = LuaDLL.lua_gettop(L);

			// Only the argument-free form is supported. For example, ListViewDelegate.New(x) has
			// count 1 and raises a Lua error instead of building an object.
			if (count == 0)
			{
				ListViewDelegate obj = new ListViewDelegate();
				ToLua.PushSealed(L, obj);
				ToLuaProfile.AddProfileEndSample();
				// A Lua C function returns the number of values it left on the stack, which here
				// is the one new object.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ListViewDelegate.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNumberOfCells(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetNumberOfCells");
			// Slot 1 is the ListViewDelegate itself, which is the receiver under colon syntax, and
			// slot 2 is the scroller, so exactly two stack slots are required.
			ToLua.CheckArgsCount(L, 2);
			ListViewDelegate obj = (ListViewDelegate)ToLua.CheckObject(L, 1, typeof(ListViewDelegate));
			EnhancedUI.EnhancedScroller.EnhancedScroller arg0 = (EnhancedUI.EnhancedScroller.EnhancedScroller)ToLua.CheckObject<EnhancedUI.EnhancedScroller.EnhancedScroller>(L, 2);
			int o = obj.GetNumberOfCells(arg0);
			LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCellViewSize(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetCellViewSize");
			ToLua.CheckArgsCount(L, 3);
			ListViewDelegate obj = (ListViewDelegate)ToLua.CheckObject(L, 1, typeof(ListViewDelegate));
			EnhancedUI.EnhancedScroller.EnhancedScroller arg0 = (EnhancedUI.EnhancedScroller.EnhancedScroller)ToLua.CheckObject<EnhancedUI.EnhancedScroller.EnhancedScroller>(L, 2);
			// Lua numbers arrive as doubles, and the int cast truncates toward zero, so an index
			// of 2.7 is read as 2.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			float o = obj.GetCellViewSize(arg0, arg1);
			LuaDLL.lua_pushnumber(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCellView(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetCellView");
			// The four slots are the receiver, the scroller and two integer values, each truncated
			// the same way as in GetCellViewSize.
			ToLua.CheckArgsCount(L, 4);
			ListViewDelegate obj = (ListViewDelegate)ToLua.CheckObject(L, 1, typeof(ListViewDelegate));
			EnhancedUI.EnhancedScroller.EnhancedScroller arg0 = (EnhancedUI.EnhancedScroller.EnhancedScroller)ToLua.CheckObject<EnhancedUI.EnhancedScroller.EnhancedScroller>(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			EnhancedUI.EnhancedScroller.EnhancedScrollerCellView o = obj.GetCellView(arg0, arg1, arg2);
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_numberOfCellsDel(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ListViewDelegate.numberOfCellsDel");
			// The receiver is taken without a type check. A nil receiver leaves o null, so reading
			// the field throws, and passing o to the handler lets it report the nil-index message.
			o = ToLua.ToObject(L, 1);
			ListViewDelegate obj = (ListViewDelegate)o;
			ListViewDelegate.NumberOfCellsDelegate ret = obj.numberOfCellsDel;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberOfCellsDel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cellViewSizeDel(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ListViewDelegate.cellViewSizeDel");
			o = ToLua.ToObject(L, 1);
			ListViewDelegate obj = (ListViewDelegate)o;
			ListViewDelegate.CellViewSizeDelegate ret = obj.cellViewSizeDel;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellViewSizeDel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cellViewDel(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ListViewDelegate.cellViewDel");
			// Same receiver handling as the other getters. Only the field read and the pushed
			// delegate type differ.
			o = ToLua.ToObject(L, 1);
			ListViewDelegate obj = (ListViewDelegate)o;
			ListViewDelegate.CellViewDelegate ret = obj.cellViewDel;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellViewDel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_numberOfCellsDel(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ListViewDelegate numberOfCellsDel");
			// Setters read the receiver the same unchecked way as getters, so a nil receiver
			// reaches the handler with o still null.
			o = ToLua.ToObject(L, 1);
			ListViewDelegate obj = (ListViewDelegate)o;
			// Slot 2 is checked and converted to the field's delegate type before the assignment,
			// so a failed conversion throws before the field is touched.
			ListViewDelegate.NumberOfCellsDelegate arg0 = (ListViewDelegate.NumberOfCellsDelegate)ToLua.CheckDelegate<ListViewDelegate.NumberOfCellsDelegate>(L, 2);
			obj.numberOfCellsDel = arg0;
			ToLuaProfile.AddProfileEndSample();
			// Setters push nothing, so they return 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberOfCellsDel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cellViewSizeDel(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ListViewDelegate cellViewSizeDel");
			o = ToLua.ToObject(L, 1);
			ListViewDelegate obj = (ListViewDelegate)o;
			// Only a CellViewSizeDelegate is accepted here, such as one built by the
			// CellViewSizeDelegate factory registered above.
			ListViewDelegate.CellViewSizeDelegate arg0 = (ListViewDelegate.CellViewSizeDelegate)ToLua.CheckDelegate<ListViewDelegate.CellViewSizeDelegate>(L, 2);
			obj.cellViewSizeDel = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellViewSizeDel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cellViewDel(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ListViewDelegate cellViewDel");
			o = ToLua.ToObject(L, 1);
			ListViewDelegate obj = (ListViewDelegate)o;
			// Only a CellViewDelegate is accepted here, such as one built by the CellViewDelegate
			// factory registered above.
			ListViewDelegate.CellViewDelegate arg0 = (ListViewDelegate.CellViewDelegate)ToLua.CheckDelegate<ListViewDelegate.CellViewDelegate>(L, 2);
			obj.cellViewDel = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellViewDel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ListViewDelegate_CellViewDelegate(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ListViewDelegate_CellViewDelegate");
			// The count separates a bare function from a function plus a self table. For example,
			// CellViewDelegate(f) wraps f alone, while CellViewDelegate(Obj.f, obj) binds obj as
			// self for the call.
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a function in both forms, so a call with no arguments fails here
			// before the count is used.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<ListViewDelegate.CellViewDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				// Any count of two or more takes this branch, so slot 2 must be a table, and
				// arguments past the second are ignored.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<ListViewDelegate.CellViewDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ListViewDelegate_CellViewSizeDelegate(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ListViewDelegate_CellViewSizeDelegate");
			// Uses the same one-or-two argument handling as CellViewDelegate, producing the
			// delegate that set_cellViewSizeDel accepts.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<ListViewDelegate.CellViewSizeDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<ListViewDelegate.CellViewSizeDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ListViewDelegate_NumberOfCellsDelegate(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ListViewDelegate_NumberOfCellsDelegate");
			// Uses the same one-or-two argument handling, producing the delegate type that
			// set_numberOfCellsDel accepts.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<ListViewDelegate.NumberOfCellsDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				// When a self table is given, the returned delegate keeps both the function and
				// the table, so scripts can use a method-style count callback.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<ListViewDelegate.NumberOfCellsDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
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
