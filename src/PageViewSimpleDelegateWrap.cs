/*
 * Exposes a Unity component's three callback delegate fields to Lua scripts, and lets Lua build
 * those delegate types from Lua functions. Each static method is a Lua C function: it reads its
 * arguments from the Lua stack L, acts on the C# object, pushes any result and returns how many
 * values it pushed. Register must run on a LuaState to make these visible. It opens the class with
 * MonoBehaviour as its base, binds the metamethods, properties and delegate constructors, and
 * closes the class with EndClass.
 */
using System;
using LuaInterface;

public class PageViewSimpleDelegateWrap
{
	/// <summary>
	/// Backs the Lua __eq metamethod. Exactly two arguments are required, and both are cast to
	/// UnityEngine.Object so Unity's overloaded == decides the result. A value that is not a
	/// UnityEngine.Object makes the cast throw, and the catch turns that into a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");

			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = obj1 == obj2;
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
	static int get_NumberOfCellsDel(IntPtr L)
	{
		// o is declared outside the try so the catch can hand the target object, still null if it
		// was never read, to the exception helper together with the index message.
		object o = null;

		try
		{
ToLuaProfile.AddProfileBeginSample("l2c:get PageViewSimpleDelegate.NumberOfCellsDel");

			// Index 1 is the self object of the Lua field access; if it is nil, obj is null,
			// reading the field throws, and the catch reports it.
			o = ToLua.ToObject(L, 1);
			PageViewSimpleDelegate obj = (PageViewSimpleDelegate)o;
			PageViewSimpleDelegate.NumberOfCellsDelegate ret = obj.NumberOfCellsDel;
			// Exactly one value is pushed, the delegate or null if none is assigned, which matches
			// the return of 1.
			ToLua.Push(L, ret);
ToLuaProfile.AddProfileEndSample();
			return 1;
		}		
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NumberOfCellsDel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CellRefreshDel(IntPtr L)
	{
		object o = null;

		try
		{
ToLuaProfile.AddProfileBeginSample("l2c:get PageViewSimpleDelegate.CellRefreshDel");

			// Same steps as the NumberOfCellsDel getter: self from index 1, one value pushed, one
			// result returned.
			o = ToLua.ToObject(L, 1);
			PageViewSimpleDelegate obj = (PageViewSimpleDelegate)o;
			PageViewSimpleDelegate.CellRefreshDelegate ret = obj.CellRefreshDel;
			ToLua.Push(L, ret);
ToLuaProfile.AddProfileEndSample();
			return 1;
		}		
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CellRefreshDel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CellRecycleDel(IntPtr L)
	{
		object o = null;

		try
		{
ToLuaProfile.AddProfileBeginSample("l2c:get PageViewSimpleDelegate.CellRecycleDel");

			// Same steps as the other getters, applied to CellRecycleDel.
			o = ToLua.ToObject(L, 1);
			PageViewSimpleDelegate obj = (PageViewSimpleDelegate)o;
			PageViewSimpleDelegate.CellRecycleDelegate ret = obj.CellRecycleDel;
			ToLua.Push(L, ret);
ToLuaProfile.AddProfileEndSample();
			return 1;
		}		
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CellRecycleDel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NumberOfCellsDel(IntPtr L)
	{
		object o = null;

		try
		{
ToLuaProfile.AddProfileBeginSample("l2c:set PageViewSimpleDelegate NumberOfCellsDel");

			o = ToLua.ToObject(L, 1);
			PageViewSimpleDelegate obj = (PageViewSimpleDelegate)o;
			// CheckDelegate converts the value at stack index 2 into NumberOfCellsDelegate and
			// throws if it cannot, so the field is only assigned after a successful conversion.
			PageViewSimpleDelegate.NumberOfCellsDelegate arg0 = (PageViewSimpleDelegate.NumberOfCellsDelegate)ToLua.CheckDelegate<PageViewSimpleDelegate.NumberOfCellsDelegate>(L, 2);
			obj.NumberOfCellsDel = arg0;
ToLuaProfile.AddProfileEndSample();
			// Setters push nothing, so zero results go back to Lua.
			return 0;
		}		
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NumberOfCellsDel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CellRefreshDel(IntPtr L)
	{
		object o = null;

		try
		{
ToLuaProfile.AddProfileBeginSample("l2c:set PageViewSimpleDelegate CellRefreshDel");

			o = ToLua.ToObject(L, 1);
			PageViewSimpleDelegate obj = (PageViewSimpleDelegate)o;
			// Same pattern as the NumberOfCellsDel setter: self at index 1, the new delegate at
			// index 2.
			PageViewSimpleDelegate.CellRefreshDelegate arg0 = (PageViewSimpleDelegate.CellRefreshDelegate)ToLua.CheckDelegate<PageViewSimpleDelegate.CellRefreshDelegate>(L, 2);
			obj.CellRefreshDel = arg0;
ToLuaProfile.AddProfileEndSample();
			return 0;
		}		
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CellRefreshDel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CellRecycleDel(IntPtr L)
	{
		object o = null;

		try
		{
ToLuaProfile.AddProfileBeginSample("l2c:set PageViewSimpleDelegate CellRecycleDel");

			o = ToLua.ToObject(L, 1);
			PageViewSimpleDelegate obj = (PageViewSimpleDelegate)o;
			// The same conversion as the other setters, checked against CellRecycleDelegate.
			PageViewSimpleDelegate.CellRecycleDelegate arg0 = (PageViewSimpleDelegate.CellRecycleDelegate)ToLua.CheckDelegate<PageViewSimpleDelegate.CellRecycleDelegate>(L, 2);
			obj.CellRecycleDel = arg0;
ToLuaProfile.AddProfileEndSample();
			return 0;
		}		
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CellRecycleDel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PageViewSimpleDelegate_CellRecycleDelegate(IntPtr L)
	{
		try
		{
ToLuaProfile.AddProfileBeginSample("l2c:PageViewSimpleDelegate_CellRecycleDelegate");

			// The argument count picks the form. CellRecycleDelegate(fn) gives count 1 and wraps
			// fn alone. CellRecycleDelegate(fn, tbl) gives count 2, and tbl must be a table, which
			// is bound as self.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<PageViewSimpleDelegate.CellRecycleDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				// Any count other than 1 lands here, so with three or more arguments only index 2
				// is used and the rest are ignored.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<PageViewSimpleDelegate.CellRecycleDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}
ToLuaProfile.AddProfileEndSample();
			// Both branches push exactly one delegate, so the result count is always 1 on success.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PageViewSimpleDelegate_CellRefreshDelegate(IntPtr L)
	{
		try
		{
ToLuaProfile.AddProfileBeginSample("l2c:PageViewSimpleDelegate_CellRefreshDelegate");

			// Same one-or-two-argument rule as the CellRecycleDelegate constructor, producing a
			// CellRefreshDelegate.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<PageViewSimpleDelegate.CellRefreshDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<PageViewSimpleDelegate.CellRefreshDelegate>.Create(func, self);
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PageViewSimpleDelegate_NumberOfCellsDelegate(IntPtr L)
	{
		try
		{
ToLuaProfile.AddProfileBeginSample("l2c:PageViewSimpleDelegate_NumberOfCellsDelegate");

			// Same one-or-two-argument rule, producing a NumberOfCellsDelegate.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<PageViewSimpleDelegate.NumberOfCellsDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<PageViewSimpleDelegate.NumberOfCellsDelegate>.Create(func, self);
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

	public static void Register(LuaState L)
	{
		// All registrations between BeginClass and EndClass attach to this class, so they must
		// stay inside that pair.
		L.BeginClass(typeof(PageViewSimpleDelegate), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each property pairs a getter with a setter, so Lua can both read and assign these
		// delegate fields.
		L.RegVar("NumberOfCellsDel", get_NumberOfCellsDel, set_NumberOfCellsDel);
		L.RegVar("CellRefreshDel", get_CellRefreshDel, set_CellRefreshDel);
		L.RegVar("CellRecycleDel", get_CellRecycleDel, set_CellRecycleDel);
		// The delegate types are registered as functions, so Lua can construct them by calling
		// them by name on this class.
		L.RegFunction("CellRecycleDelegate", PageViewSimpleDelegate_CellRecycleDelegate);
		L.RegFunction("CellRefreshDelegate", PageViewSimpleDelegate_CellRefreshDelegate);
		L.RegFunction("NumberOfCellsDelegate", PageViewSimpleDelegate_NumberOfCellsDelegate);
		L.EndClass();
	}
}
