/*
 * Exposes the Rect struct to Lua. It provides four constructor forms, the static helpers
 * MinMaxRect, NormalizedToPoint and PointToNormalized, instance methods, an __eq metamethod, and
 * read/write properties. Because Rect is a value type, an instance call or setter works on a copy
 * taken from stack slot 1; the callbacks that call SetBack store that copy back into slot 1 so the
 * Lua value carries any change. Overloaded members choose a branch by argument count and, where
 * two overloads share a count, by the type found in slot 2. Getters push one value, setters push
 * none, and exceptions become Lua errors.
 */
using System;
using LuaInterface;

public class UnityEngine_RectWrap
{
	public static void Register(LuaState L)
	{
		// A null base means Rect gets no parent class on the Lua side, unlike the reference types
		// registered in this program, which name System.Object or another base.
		L.BeginClass(typeof(UnityEngine.Rect), null);
		L.RegFunction("MinMaxRect", MinMaxRect);
		L.RegFunction("Set", Set);
		L.RegFunction("Contains", Contains);
		L.RegFunction("Overlaps", Overlaps);
		L.RegFunction("NormalizedToPoint", NormalizedToPoint);
		L.RegFunction("PointToNormalized", PointToNormalized);
		L.RegFunction("Equals", Equals);
		L.RegFunction("GetHashCode", GetHashCode);
		L.RegFunction("ToString", ToString);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("New", _CreateUnityEngine_Rect);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// zero is registered with a getter only; every other property here gets both a getter and
		// a setter.
		L.RegVar("zero", get_zero, null);
		L.RegVar("x", get_x, set_x);
		L.RegVar("y", get_y, set_y);
		L.RegVar("width", get_width, set_width);
		L.RegVar("height", get_height, set_height);
		L.RegVar("position", get_position, set_position);
		L.RegVar("size", get_size, set_size);
		L.RegVar("center", get_center, set_center);
		L.RegVar("min", get_min, set_min);
		L.RegVar("max", get_max, set_max);
		L.RegVar("xMin", get_xMin, set_xMin);
		L.RegVar("yMin", get_yMin, set_yMin);
		L.RegVar("xMax", get_xMax, set_xMax);
		L.RegVar("yMax", get_yMax, set_yMax);
		L.EndClass();
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Rect(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create UnityEngine_Rect");
			int count = LuaDLL.lua_gettop(L);
			
			// Constructor overloads are picked purely by argument count: 0, 1, 2 or 4 values. A
			// call with 3 values, or with more than 4, reaches the throw below.
			if (count == 0)
			{
				// The parameterless constructor gives a rect with every field set to zero.
				UnityEngine.Rect obj = new UnityEngine.Rect();
				ToLua.PushValue(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 1)
			{
				// A single argument must be a Rect, and the new rect is a copy of it.
				UnityEngine.Rect arg0 = StackTraits<UnityEngine.Rect>.Check(L, 1);
				UnityEngine.Rect obj = new UnityEngine.Rect(arg0);
				ToLua.PushValue(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2)
			{
				// Two arguments are a position and a size: position (1,2) and size (3,4) give x=1,
				// y=2, width=3, height=4.
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 1);
				UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 2);
				UnityEngine.Rect obj = new UnityEngine.Rect(arg0, arg1);
				ToLua.PushValue(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 4)
			{
				// Four numbers are x, y, width and height in that order, so New(1,2,3,4) has xMax
				// 4 and yMax 6. Each Lua number is narrowed from double to float.
				System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				System.Single arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Rect obj = new UnityEngine.Rect(arg0, arg1, arg2, arg3);
				ToLua.PushValue(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			
			// Reached for 3 arguments or for 5 or more; luaL_throw raises a Lua error carrying
			// this message.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Rect.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MinMaxRect(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:MinMaxRect");
			ToLua.CheckArgsCount(L, 4);
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			System.Single arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			// MinMaxRect takes edges rather than a size: MinMaxRect(1,2,4,6) gives x=1, y=2,
			// width=3, height=4, the same rect as New(1,2,3,4).
			UnityEngine.Rect o = UnityEngine.Rect.MinMaxRect(arg0, arg1, arg2, arg3);
			ToLua.PushValue(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Set(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Set");
			// Five arguments: the rect, followed by x, y, width and height.
			ToLua.CheckArgsCount(L, 5);
			// CheckObject with typeof(Rect) returns the rect in slot 1 boxed, and the cast unboxes
			// a copy; that copy is why SetBack is needed later.
			UnityEngine.Rect obj = (UnityEngine.Rect)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rect));
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			System.Single arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			obj.Set(arg0, arg1, arg2, arg3);
			// Set changed only the local copy. SetBack writes it into slot 1; without that step
			// the Lua rect would keep its old values.
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override Contains");
			int count = LuaDLL.lua_gettop(L);
			
			// For two arguments the Vector2 test runs first, so a slot-2 value accepted as a
			// Vector2 takes this branch even if it would also pass the Vector3 test.
			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Vector2>(L, 2))
			{
				UnityEngine.Rect obj = (UnityEngine.Rect)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rect));
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				System.Boolean o = obj.Contains(arg0);
				LuaDLL.lua_pushboolean(L, o);
				// Contains does not alter the rect, yet the copy is still written back to slot 1,
				// as in the other instance calls.
				ToLua.SetBack(L, 1, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Vector3>(L, 2))
			{
				UnityEngine.Rect obj = (UnityEngine.Rect)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rect));
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				System.Boolean o = obj.Contains(arg0);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.SetBack(L, 1, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 3)
			{
				// With three arguments, slot 2 gets no type test: it is read as a Vector3, and
				// slot 3 as a boolean.
				UnityEngine.Rect obj = (UnityEngine.Rect)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rect));
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				// The boolean is Unity's allowInverse flag, which lets a rect with negative width
				// or height still be tested.
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				System.Boolean o = obj.Contains(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.SetBack(L, 1, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			
			// Reached for counts other than 2 or 3, or for two arguments whose second is neither a
			// Vector2 nor a Vector3.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rect.Contains");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Overlaps(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override Overlaps");
			int count = LuaDLL.lua_gettop(L);
			
			// Two arguments call the overload that takes one rect; three add the same kind of
			// boolean flag as Contains; any other count throws.
			if (count == 2)
			{
				UnityEngine.Rect obj = (UnityEngine.Rect)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rect));
				// The other rect is read with StackTraits.Check, so slot 2 has to hold a Rect.
				UnityEngine.Rect arg0 = StackTraits<UnityEngine.Rect>.Check(L, 2);
				System.Boolean o = obj.Overlaps(arg0);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.SetBack(L, 1, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 3)
			{
				UnityEngine.Rect obj = (UnityEngine.Rect)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rect));
				UnityEngine.Rect arg0 = StackTraits<UnityEngine.Rect>.Check(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				System.Boolean o = obj.Overlaps(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.SetBack(L, 1, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rect.Overlaps");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NormalizedToPoint(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:NormalizedToPoint");
			ToLua.CheckArgsCount(L, 2);
			// This is a static helper: the rect is the first argument, not a receiver, so nothing
			// is written back. NormalizedToPoint maps (0.5,0.5) in a rect at (0,0) sized 10 by 20
			// to (5,10).
			UnityEngine.Rect arg0 = StackTraits<UnityEngine.Rect>.Check(L, 1);
			UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 2);
			UnityEngine.Vector2 o = UnityEngine.Rect.NormalizedToPoint(arg0, arg1);
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PointToNormalized(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:PointToNormalized");
			ToLua.CheckArgsCount(L, 2);
			// This is the inverse mapping: point (5,10) in that same 10 by 20 rect gives
			// (0.5,0.5).
			UnityEngine.Rect arg0 = StackTraits<UnityEngine.Rect>.Check(L, 1);
			UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 2);
			UnityEngine.Vector2 o = UnityEngine.Rect.PointToNormalized(arg0, arg1);
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override Equals");
			int count = LuaDLL.lua_gettop(L);
			
			// A Rect in slot 2 is tried before the System.Object fallback, so the typed
			// Equals(Rect) overload is preferred. Since the type is already known, slot 2 is read
			// with To rather than Check.
			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Rect>(L, 2))
			{
				UnityEngine.Rect obj = (UnityEngine.Rect)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rect));
				UnityEngine.Rect arg0 = StackTraits<UnityEngine.Rect>.To(L, 2);
				System.Boolean o = obj.Equals(arg0);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.SetBack(L, 1, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Object>(L, 2))
			{
				UnityEngine.Rect obj = (UnityEngine.Rect)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rect));
				// Any other value in slot 2 is taken as a plain object and goes to Equals(object),
				// which yields false for anything that is not a Rect.
				System.Object arg0 = ToLua.ToVarObject(L, 2);
				System.Boolean o = obj.Equals(arg0);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.SetBack(L, 1, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			
			// Reached when the count is not 2, or when the second value passes neither type test.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rect.Equals");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetHashCode");
			// Exactly one argument, the rect itself.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rect));
			System.Int32 o = obj.GetHashCode();
			LuaDLL.lua_pushinteger(L, o);
			// Nothing changed, but the copy is written back the same way as in the mutating calls.
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override ToString");
			int count = LuaDLL.lua_gettop(L);
			
			// One argument uses the default format; two pass a format string, such as "F1", that
			// Rect applies to its numbers.
			if (count == 1)
			{
				UnityEngine.Rect obj = (UnityEngine.Rect)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rect));
				System.String o = obj.ToString();
				LuaDLL.lua_pushstring(L, o);
				ToLua.SetBack(L, 1, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.Rect obj = (UnityEngine.Rect)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rect));
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String o = obj.ToString(arg0);
				LuaDLL.lua_pushstring(L, o);
				ToLua.SetBack(L, 1, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			
			// Reached for zero arguments or for more than two.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rect.ToString");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			// This backs the Lua __eq metamethod. Both operands are read with To, without a type
			// check, and nothing is written back because neither is modified.
			UnityEngine.Rect arg0 = StackTraits<UnityEngine.Rect>.To(L, 1);
			UnityEngine.Rect arg1 = StackTraits<UnityEngine.Rect>.To(L, 2);
			// Rect's == compares x, y, width and height exactly, so rects that differ by any float
			// rounding are unequal.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_zero(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rect.zero");
			// This is a static property: no receiver is read, so the catch uses the plain form
			// without o or a message.
			ToLua.PushValue(L, UnityEngine.Rect.zero);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_x(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rect.x");
			// Getters fetch slot 1 with ToObject and no type test. A nil there leaves o null, the
			// unboxing cast below throws, and the catch passes o with a message naming the
			// property. Every getter and setter below follows the same pattern.
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			System.Single ret = obj.x;
			// Numeric properties are pushed as Lua numbers, which widens the float to a double.
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index x on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_y(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rect.y");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			System.Single ret = obj.y;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index y on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_width(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rect.width");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			System.Single ret = obj.width;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index width on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_height(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rect.height");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			System.Single ret = obj.height;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_position(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rect.position");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			UnityEngine.Vector2 ret = obj.position;
			// position, size, center, min and max come back as Vector2 values through ToLua.Push;
			// for New(1,2,3,4), position is (1,2) and size is (3,4).
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_size(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rect.size");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			UnityEngine.Vector2 ret = obj.size;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_center(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rect.center");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			// center is the midpoint of the rect: for New(1,2,3,4) it is (2.5,4).
			UnityEngine.Vector2 ret = obj.center;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index center on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_min(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rect.min");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			// min pairs xMin with yMin: (1,2) for New(1,2,3,4).
			UnityEngine.Vector2 ret = obj.min;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index min on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_max(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rect.max");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			// max is (xMax, yMax): (4,6) for New(1,2,3,4).
			UnityEngine.Vector2 ret = obj.max;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index max on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_xMin(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rect.xMin");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			// xMin reads the same value as x; the two differ only in how their setters change the
			// rect.
			System.Single ret = obj.xMin;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index xMin on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_yMin(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rect.yMin");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			System.Single ret = obj.yMin;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index yMin on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_xMax(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rect.xMax");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			// xMax is x plus width: 4 for New(1,2,3,4).
			System.Single ret = obj.xMax;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index xMax on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_yMax(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rect.yMax");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			// yMax is y plus height: 6 for New(1,2,3,4).
			System.Single ret = obj.yMax;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index yMax on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_x(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rect x");
			o = ToLua.ToObject(L, 1);
			// Setters follow the same copy-and-write-back pattern: they change the unboxed copy,
			// then SetBack stores it into slot 1 so the Lua rect holds the new value.
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Setting x moves the rect and keeps its width: x=5 on New(1,2,3,4) makes xMax 9.
			obj.x = arg0;
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index x on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_y(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rect y");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Setting y moves the rect vertically and keeps its height: y=0 on New(1,2,3,4) makes
			// yMax 4.
			obj.y = arg0;
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index y on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_width(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rect width");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Changing the width keeps x fixed, so only the right edge moves: width=1 on
			// New(1,2,3,4) gives xMax 2.
			obj.width = arg0;
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index width on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_height(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rect height");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Like width, height leaves the origin fixed: height=1 on New(1,2,3,4) gives yMax 3.
			obj.height = arg0;
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_position(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rect position");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			// Setting position moves the rect without resizing it: position (0,0) on New(1,2,3,4)
			// gives max (3,4).
			obj.position = arg0;
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_size(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rect size");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			// Setting size keeps the position and moves the max corner: size (1,1) on New(1,2,3,4)
			// gives max (2,3).
			obj.size = arg0;
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_center(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rect center");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			// Setting center shifts the rect and keeps its size: center (0,0) on a 3 by 4 rect
			// gives x=-1.5 and y=-2.
			obj.center = arg0;
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index center on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_min(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rect min");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			// Setting min moves the lower corner while max stays put: min (0,0) on New(1,2,3,4)
			// gives width 4 and height 6.
			obj.min = arg0;
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index min on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_max(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rect max");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			// Setting max keeps x and y and resizes the rect: max (5,5) on New(1,2,3,4) gives
			// width 4 and height 3.
			obj.max = arg0;
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index max on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_xMin(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rect xMin");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Unlike x, xMin keeps the right edge in place: xMin=2 on New(1,2,3,4) gives x=2 and
			// width=2, with xMax still 4.
			obj.xMin = arg0;
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index xMin on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_yMin(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rect yMin");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// In the same way, yMin keeps yMax: yMin=3 on New(1,2,3,4) gives y=3 and height=3.
			obj.yMin = arg0;
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index yMin on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_xMax(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rect xMax");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Setting xMax changes only the width: xMax=10 on New(1,2,3,4) gives width 9.
			obj.xMax = arg0;
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index xMax on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_yMax(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rect yMax");
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect obj = (UnityEngine.Rect)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// yMax=10 on New(1,2,3,4) gives height 8, with y unchanged.
			obj.yMax = arg0;
			ToLua.SetBack(L, 1, obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index yMax on a nil value");
		}
	}
}
