/*
 * Exposes the EasyTouch BaseFinger class to Lua with a constructor that takes no arguments. Each
 * of its ten fields is registered with a getter and a setter. Getters read the finger at stack
 * index 1, push one converted value and return 1. Setters read the finger at index 1 and the new
 * value at index 2, assign it and return 0. Any C# exception is reported to Lua as an error naming
 * the field.
 */
using System;
using LuaInterface;

public class HedgehogTeam_EasyTouch_BaseFingerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HedgehogTeam.EasyTouch.BaseFinger), typeof(System.Object));
		L.RegFunction("New", _CreateHedgehogTeam_EasyTouch_BaseFinger);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each field pairs a get_ and a set_ callback, so Lua can both read and assign it on a
		// finger object.
		L.RegVar("fingerIndex", get_fingerIndex, set_fingerIndex);
		L.RegVar("touchCount", get_touchCount, set_touchCount);
		L.RegVar("startPosition", get_startPosition, set_startPosition);
		L.RegVar("position", get_position, set_position);
		L.RegVar("deltaPosition", get_deltaPosition, set_deltaPosition);
		L.RegVar("actionTime", get_actionTime, set_actionTime);
		L.RegVar("deltaTime", get_deltaTime, set_deltaTime);
		L.RegVar("pickedObject", get_pickedObject, set_pickedObject);
		L.RegVar("pickedUIElement", get_pickedUIElement, set_pickedUIElement);
		L.RegVar("isOverGui", get_isOverGui, set_isOverGui);
		L.EndClass();
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHedgehogTeam_EasyTouch_BaseFinger(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create HedgehogTeam_EasyTouch_BaseFinger");
			int count = LuaDLL.lua_gettop(L);
			
			// The constructor accepts no arguments at all. A call with any argument falls through
			// to the Lua error below.
			if (count == 0)
			{
				HedgehogTeam.EasyTouch.BaseFinger obj = new HedgehogTeam.EasyTouch.BaseFinger();
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			
			// This error is raised for every argument count other than zero.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HedgehogTeam.EasyTouch.BaseFinger.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fingerIndex(IntPtr L)
	{
		// o is declared before the try so the handler can see what was indexed. A nil receiver
		// makes the field read throw, and that is reported as "attempt to index fingerIndex on a
		// nil value".
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.BaseFinger.fingerIndex");
			// ToObject does no type check. A receiver that is not a BaseFinger fails the cast, and
			// the handler reports that exception.
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.BaseFinger obj = (HedgehogTeam.EasyTouch.BaseFinger)o;
			System.Int32 ret = obj.fingerIndex;
			// The Int32 field is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fingerIndex on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_touchCount(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.BaseFinger.touchCount");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.BaseFinger obj = (HedgehogTeam.EasyTouch.BaseFinger)o;
			System.Int32 ret = obj.touchCount;
			// The touch count is pushed the same way as fingerIndex, as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index touchCount on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startPosition(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.BaseFinger.startPosition");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.BaseFinger obj = (HedgehogTeam.EasyTouch.BaseFinger)o;
			UnityEngine.Vector2 ret = obj.startPosition;
			// Vector2 is a struct, so the value pushed is a copy of the field. Changing it in Lua
			// does not move the finger, so Lua must assign it back through set_startPosition.
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startPosition on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_position(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.BaseFinger.position");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.BaseFinger obj = (HedgehogTeam.EasyTouch.BaseFinger)o;
			// The same copy rule applies to position. Lua has to write changes back through
			// set_position.
			UnityEngine.Vector2 ret = obj.position;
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
	static int get_deltaPosition(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.BaseFinger.deltaPosition");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.BaseFinger obj = (HedgehogTeam.EasyTouch.BaseFinger)o;
			// deltaPosition is also a copied Vector2 and must be written back through its setter.
			UnityEngine.Vector2 ret = obj.deltaPosition;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deltaPosition on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_actionTime(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.BaseFinger.actionTime");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.BaseFinger obj = (HedgehogTeam.EasyTouch.BaseFinger)o;
			System.Single ret = obj.actionTime;
			// The float field is widened to a Lua number without loss.
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actionTime on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deltaTime(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.BaseFinger.deltaTime");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.BaseFinger obj = (HedgehogTeam.EasyTouch.BaseFinger)o;
			System.Single ret = obj.deltaTime;
			// deltaTime is pushed as a Lua number, just like actionTime.
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deltaTime on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pickedObject(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.BaseFinger.pickedObject");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.BaseFinger obj = (HedgehogTeam.EasyTouch.BaseFinger)o;
			UnityEngine.GameObject ret = obj.pickedObject;
			// The picked GameObject is pushed by reference. A null field reaches Lua as nil.
			ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pickedObject on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pickedUIElement(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.BaseFinger.pickedUIElement");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.BaseFinger obj = (HedgehogTeam.EasyTouch.BaseFinger)o;
			UnityEngine.GameObject ret = obj.pickedUIElement;
			// pickedUIElement is pushed the same way as pickedObject, as a GameObject reference.
			ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pickedUIElement on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isOverGui(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.BaseFinger.isOverGui");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.BaseFinger obj = (HedgehogTeam.EasyTouch.BaseFinger)o;
			System.Boolean ret = obj.isOverGui;
			// The flag is pushed as a Lua boolean.
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOverGui on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fingerIndex(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.BaseFinger fingerIndex");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.BaseFinger obj = (HedgehogTeam.EasyTouch.BaseFinger)o;
			// The Lua number is truncated toward zero, so assigning 2.7 stores 2.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.fingerIndex = arg0;
			ToLuaProfile.AddProfileEndSample();
			// A setter pushes nothing, so it returns 0 values to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fingerIndex on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_touchCount(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.BaseFinger touchCount");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.BaseFinger obj = (HedgehogTeam.EasyTouch.BaseFinger)o;
			// touchCount truncates the same way, so assigning 3.9 stores 3.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.touchCount = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index touchCount on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startPosition(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.BaseFinger startPosition");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.BaseFinger obj = (HedgehogTeam.EasyTouch.BaseFinger)o;
			// ToVector2 reads the Lua value at index 2 as a Vector2. Assigning it replaces the
			// whole field, not a single component.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.startPosition = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startPosition on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_position(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.BaseFinger position");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.BaseFinger obj = (HedgehogTeam.EasyTouch.BaseFinger)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.position = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deltaPosition(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.BaseFinger deltaPosition");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.BaseFinger obj = (HedgehogTeam.EasyTouch.BaseFinger)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.deltaPosition = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deltaPosition on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_actionTime(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.BaseFinger actionTime");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.BaseFinger obj = (HedgehogTeam.EasyTouch.BaseFinger)o;
			// Lua numbers are doubles, so the cast to float can lose precision on very large or
			// very fine values.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.actionTime = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actionTime on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deltaTime(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.BaseFinger deltaTime");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.BaseFinger obj = (HedgehogTeam.EasyTouch.BaseFinger)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.deltaTime = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deltaTime on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pickedObject(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.BaseFinger pickedObject");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.BaseFinger obj = (HedgehogTeam.EasyTouch.BaseFinger)o;
			// CheckObject makes sure the value at index 2 is a GameObject before the field is
			// assigned.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.pickedObject = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pickedObject on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pickedUIElement(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.BaseFinger pickedUIElement");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.BaseFinger obj = (HedgehogTeam.EasyTouch.BaseFinger)o;
			// pickedUIElement is checked against GameObject in the same way before it is assigned.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.pickedUIElement = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pickedUIElement on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isOverGui(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.BaseFinger isOverGui");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.BaseFinger obj = (HedgehogTeam.EasyTouch.BaseFinger)o;
			// luaL_checkboolean reads the value at index 2 as the new flag.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isOverGui = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOverGui on a nil value");
		}
	}
}
