/*
 * Exposes a wrapping UI layout group to Lua through ToLua. Register declares the type as a Lua
 * class deriving from UnityEngine.UI.LayoutGroup, then binds six layout methods, two metamethods
 * and three properties to the static callbacks below. Each callback reads its arguments from the
 * Lua stack, calls the matching member on the component, pushes any result and returns the number
 * of values it pushed. Exceptions inside a callback are caught and passed to
 * LuaDLL.toluaL_exception, which turns them into a Lua error rather than letting them escape the
 * callback.
 */
using System;
using LuaInterface;

public class Nirvana_FlowLayoutGroupWrap
{
	public static void Register(LuaState L)
	{
		// Naming UnityEngine.UI.LayoutGroup as the base lets lookups for members not registered
		// here fall through to that base's Lua class.
		L.BeginClass(typeof(Nirvana.FlowLayoutGroup), typeof(UnityEngine.UI.LayoutGroup), null);
		L.RegFunction("CalculateLayoutInputHorizontal", new LuaCSFunction(Nirvana_FlowLayoutGroupWrap.CalculateLayoutInputHorizontal));
		L.RegFunction("CalculateLayoutInputVertical", new LuaCSFunction(Nirvana_FlowLayoutGroupWrap.CalculateLayoutInputVertical));
		L.RegFunction("SetLayoutHorizontal", new LuaCSFunction(Nirvana_FlowLayoutGroupWrap.SetLayoutHorizontal));
		L.RegFunction("SetLayoutVertical", new LuaCSFunction(Nirvana_FlowLayoutGroupWrap.SetLayoutVertical));
		L.RegFunction("UpdateLayoutHorizontal", new LuaCSFunction(Nirvana_FlowLayoutGroupWrap.UpdateLayoutHorizontal));
		L.RegFunction("UpdateLayoutVertical", new LuaCSFunction(Nirvana_FlowLayoutGroupWrap.UpdateLayoutVertical));
		// Lua's == on two instances goes to op_Equality, and tostring uses ToLua's generic
		// formatter.
		L.RegFunction("__eq", new LuaCSFunction(Nirvana_FlowLayoutGroupWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter makes Spacing and WorkingRowWidth read-only from Lua; only LastRowWidth
		// can be assigned.
		L.RegVar("Spacing", new LuaCSFunction(Nirvana_FlowLayoutGroupWrap.get_Spacing), null);
		L.RegVar("WorkingRowWidth", new LuaCSFunction(Nirvana_FlowLayoutGroupWrap.get_WorkingRowWidth), null);
		L.RegVar("LastRowWidth", new LuaCSFunction(Nirvana_FlowLayoutGroupWrap.get_LastRowWidth), new LuaCSFunction(Nirvana_FlowLayoutGroupWrap.set_LastRowWidth));
		L.EndClass();
	}

	/// <summary>
	/// Every method callback has the same shape: it requires exactly the self argument, resolves it
	/// as a FlowLayoutGroup, calls the component and returns 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalculateLayoutInputHorizontal(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:CalculateLayoutInputHorizontal");
			// Any argument count other than one raises a Lua error. For example, calling with a
			// dot and no instance gives a count of 0.
			ToLua.CheckArgsCount(L, 1);
			// A value of another type is rejected with a Lua error before any layout work runs.
			Nirvana.FlowLayoutGroup flowLayoutGroup = (Nirvana.FlowLayoutGroup)ToLua.CheckObject(L, 1, typeof(Nirvana.FlowLayoutGroup));
			flowLayoutGroup.CalculateLayoutInputHorizontal();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			// The managed exception becomes a Lua error, so a failing layout call surfaces as an
			// error in the calling script.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalculateLayoutInputVertical(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:CalculateLayoutInputVertical");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.FlowLayoutGroup flowLayoutGroup = (Nirvana.FlowLayoutGroup)ToLua.CheckObject(L, 1, typeof(Nirvana.FlowLayoutGroup));
			flowLayoutGroup.CalculateLayoutInputVertical();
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
	private static int SetLayoutHorizontal(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetLayoutHorizontal");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.FlowLayoutGroup flowLayoutGroup = (Nirvana.FlowLayoutGroup)ToLua.CheckObject(L, 1, typeof(Nirvana.FlowLayoutGroup));
			flowLayoutGroup.SetLayoutHorizontal();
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
	private static int SetLayoutVertical(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetLayoutVertical");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.FlowLayoutGroup flowLayoutGroup = (Nirvana.FlowLayoutGroup)ToLua.CheckObject(L, 1, typeof(Nirvana.FlowLayoutGroup));
			flowLayoutGroup.SetLayoutVertical();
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
	private static int UpdateLayoutHorizontal(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UpdateLayoutHorizontal");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.FlowLayoutGroup flowLayoutGroup = (Nirvana.FlowLayoutGroup)ToLua.CheckObject(L, 1, typeof(Nirvana.FlowLayoutGroup));
			flowLayoutGroup.UpdateLayoutHorizontal();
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
	private static int UpdateLayoutVertical(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UpdateLayoutVertical");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.FlowLayoutGroup flowLayoutGroup = (Nirvana.FlowLayoutGroup)ToLua.CheckObject(L, 1, typeof(Nirvana.FlowLayoutGroup));
			flowLayoutGroup.UpdateLayoutVertical();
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
			// Both operands are read with ToObject instead of a checked read, so either may be
			// nil, which becomes null before the comparison.
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to null, so comparing a
			// destroyed group with nil yields true in Lua.
			bool b = @object == object2;
			LuaDLL.lua_pushboolean(L, b);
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
	private static int get_Spacing(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it, together with a
		// property-specific message, to toluaL_exception.
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.FlowLayoutGroup.Spacing");
			obj = ToLua.ToObject(L, 1);
			// A nil self casts to null, and the property read then throws into the catch below.
			Nirvana.FlowLayoutGroup flowLayoutGroup = (Nirvana.FlowLayoutGroup)obj;
			UnityEngine.Vector2 spacing = flowLayoutGroup.Spacing;
			// Spacing is a Vector2 and goes through ToLua's Vector2 overload, so Lua receives one
			// vector value carrying both axes.
			ToLua.Push(L, spacing);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Spacing on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WorkingRowWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.FlowLayoutGroup.WorkingRowWidth");
			obj = ToLua.ToObject(L, 1);
			Nirvana.FlowLayoutGroup flowLayoutGroup = (Nirvana.FlowLayoutGroup)obj;
			float workingRowWidth = flowLayoutGroup.WorkingRowWidth;
			// Lua numbers are doubles, so the float widens without loss; for example, 312.5f
			// reaches Lua as 312.5.
			LuaDLL.lua_pushnumber(L, (double)workingRowWidth);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index WorkingRowWidth on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LastRowWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.FlowLayoutGroup.LastRowWidth");
			obj = ToLua.ToObject(L, 1);
			Nirvana.FlowLayoutGroup flowLayoutGroup = (Nirvana.FlowLayoutGroup)obj;
			float lastRowWidth = flowLayoutGroup.LastRowWidth;
			LuaDLL.lua_pushnumber(L, (double)lastRowWidth);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LastRowWidth on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LastRowWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.FlowLayoutGroup LastRowWidth");
			obj = ToLua.ToObject(L, 1);
			Nirvana.FlowLayoutGroup flowLayoutGroup = (Nirvana.FlowLayoutGroup)obj;
			// The new value is argument 2, after the instance. A non-number raises a Lua error,
			// and the double is narrowed to float, so 0.1 is stored as the nearest float.
			float lastRowWidth = (float)LuaDLL.luaL_checknumber(L, 2);
			flowLayoutGroup.LastRowWidth = lastRowWidth;
			ToLuaProfile.AddProfileEndSample();
			// A setter pushes nothing, so it returns 0.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LastRowWidth on a nil value");
		}
		return result;
	}
}
