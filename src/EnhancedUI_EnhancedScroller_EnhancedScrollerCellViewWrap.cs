/*
 * Exposes EnhancedScrollerCellView to Lua through tolua. Register declares the class, with
 * MonoBehaviour as its base type, and attaches one method, an equality metamethod, a string
 * conversion and four read/write properties. Each static callback reads its arguments from the Lua
 * stack and forwards the call to the C# object. It pushes any result back and returns how many
 * values it left for Lua. Exceptions are caught and passed to toluaL_exception, so C# errors
 * surface on the Lua side.
 */
using System;
using LuaInterface;

public class EnhancedUI_EnhancedScroller_EnhancedScrollerCellViewWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass so it attaches to
	/// this class's table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(EnhancedUI.EnhancedScroller.EnhancedScrollerCellView), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("RefreshCellView", RefreshCellView);
		// __eq is routed to op_Equality, so Lua's == on two cell views uses Unity's object
		// comparison instead of Lua's identity test.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each property gets a getter and a setter, so Lua code can both read and assign all four
		// values.
		L.RegVar("cellIdentifier", get_cellIdentifier, set_cellIdentifier);
		L.RegVar("cellIndex", get_cellIndex, set_cellIndex);
		L.RegVar("dataIndex", get_dataIndex, set_dataIndex);
		L.RegVar("active", get_active, set_active);
		L.EndClass();
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshCellView(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RefreshCellView");
			ToLua.CheckArgsCount(L, 1);
			EnhancedUI.EnhancedScroller.EnhancedScrollerCellView obj = (EnhancedUI.EnhancedScroller.EnhancedScrollerCellView)ToLua.CheckObject<EnhancedUI.EnhancedScroller.EnhancedScrollerCellView>(L, 1);
			obj.RefreshCellView();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]	
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object a = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object b = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = a == b;
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cellIdentifier(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScrollerCellView.cellIdentifier");
			// ToObject does no type check. A non-cell-view self makes the cast on the next line
			// throw, and the catch handles it.
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.EnhancedScrollerCellView obj = (EnhancedUI.EnhancedScroller.EnhancedScrollerCellView)o;
			string ret = obj.cellIdentifier;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellIdentifier on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cellIndex(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScrollerCellView.cellIndex");
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.EnhancedScrollerCellView obj = (EnhancedUI.EnhancedScroller.EnhancedScrollerCellView)o;
			int ret = obj.cellIndex;
			// The int is pushed as a Lua integer, one return value.
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dataIndex(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScrollerCellView.dataIndex");
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.EnhancedScrollerCellView obj = (EnhancedUI.EnhancedScroller.EnhancedScrollerCellView)o;
			int ret = obj.dataIndex;
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dataIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_active(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get EnhancedUI.EnhancedScroller.EnhancedScrollerCellView.active");
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.EnhancedScrollerCellView obj = (EnhancedUI.EnhancedScroller.EnhancedScrollerCellView)o;
			// The C# active value is handed to Lua as a boolean.
			bool ret = obj.active;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index active on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cellIdentifier(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScrollerCellView cellIdentifier");
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.EnhancedScrollerCellView obj = (EnhancedUI.EnhancedScroller.EnhancedScrollerCellView)o;
			// CheckString raises a Lua error if argument 2 is not a string.
			string arg0 = ToLua.CheckString(L, 2);
			obj.cellIdentifier = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellIdentifier on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cellIndex(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScrollerCellView cellIndex");
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.EnhancedScrollerCellView obj = (EnhancedUI.EnhancedScroller.EnhancedScrollerCellView)o;
			// luaL_checknumber yields a double, and the cast truncates toward zero. For example,
			// 2.7 becomes 2 and -1.5 becomes -1, with no error for a fractional index.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cellIndex = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dataIndex(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScrollerCellView dataIndex");
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.EnhancedScrollerCellView obj = (EnhancedUI.EnhancedScroller.EnhancedScrollerCellView)o;
			// dataIndex gets the same truncating conversion as cellIndex, so 4.9 is stored as 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.dataIndex = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dataIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_active(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set EnhancedUI.EnhancedScroller.EnhancedScrollerCellView active");
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.EnhancedScrollerCellView obj = (EnhancedUI.EnhancedScroller.EnhancedScrollerCellView)o;
			// luaL_checkboolean reads argument 2 as the new active value. Setters return 0 because
			// assignment yields nothing to Lua.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.active = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index active on a nil value");
		}
	}
}
