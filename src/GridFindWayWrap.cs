/*
 * Lets Lua build and query a GridFindWay. New takes the width, the height, a cell-type array and a
 * height array. Every query callback reads the grid at stack index 1 and two coordinates at
 * indices 2 and 3, then pushes one result. Width and Height are readable but not writable from
 * Lua.
 */
using System;
using LuaInterface;

public class GridFindWayWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GridFindWay), typeof(System.Object));
		L.RegFunction("IsInside", IsInside);
		L.RegFunction("GetCellType", GetCellType);
		L.RegFunction("IsBlock", IsBlock);
		L.RegFunction("GetHeight", GetHeight);
		// New is Lua's constructor for a grid, created here in C# and pushed as an object
		// reference.
		L.RegFunction("New", _CreateGridFindWay);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter leaves Width and Height read-only from Lua. They are fixed when the grid
		// is constructed.
		L.RegVar("Width", get_Width, null);
		L.RegVar("Height", get_Height, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGridFindWay(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create GridFindWay");
			int count = LuaDLL.lua_gettop(L);

			// Only a call with exactly four arguments builds a grid. Any other count raises the
			// "invalid arguments" Lua error.
			if (count == 4)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				// The cell types come from a Lua array of GridCellType values, and the heights
				// from a Lua array of numbers converted to float.
				GridCellType[] arg2 = ToLua.CheckStructArray<GridCellType>(L, 3);
				float[] arg3 = ToLua.CheckNumberArray<float>(L, 4);
				GridFindWay obj = new GridFindWay(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GridFindWay.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsInside(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsInside");
			ToLua.CheckArgsCount(L, 3);
			GridFindWay obj = (GridFindWay)ToLua.CheckObject<GridFindWay>(L, 1);
			// The cast truncates toward zero, so -0.5 becomes 0. A coordinate slightly below zero
			// therefore still counts as inside column or row 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool o = obj.IsInside(arg0, arg1);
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
	static int GetCellType(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetCellType");
			ToLua.CheckArgsCount(L, 3);
			GridFindWay obj = (GridFindWay)ToLua.CheckObject<GridFindWay>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// GridCellType is pushed as an enum value. Out-of-grid coordinates yield Border rather
			// than an error.
			GridCellType o = obj.GetCellType(arg0, arg1);
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsBlock(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsBlock");
			ToLua.CheckArgsCount(L, 3);
			GridFindWay obj = (GridFindWay)ToLua.CheckObject<GridFindWay>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool o = obj.IsBlock(arg0, arg1);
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
	static int GetHeight(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetHeight");
			ToLua.CheckArgsCount(L, 3);
			GridFindWay obj = (GridFindWay)ToLua.CheckObject<GridFindWay>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// This is 0 outside the grid, and also when the grid was built without a height array.
			float o = obj.GetHeight(arg0, arg1);
			LuaDLL.lua_pushnumber(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Width(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get GridFindWay.Width");
			o = ToLua.ToObject(L, 1);
			GridFindWay obj = (GridFindWay)o;
			int ret = obj.Width;
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			// With a nil receiver, reading obj.Width throws, and the error names Width in its
			// message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Width on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Height(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get GridFindWay.Height");
			o = ToLua.ToObject(L, 1);
			GridFindWay obj = (GridFindWay)o;
			int ret = obj.Height;
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Height on a nil value");
		}
	}
}
