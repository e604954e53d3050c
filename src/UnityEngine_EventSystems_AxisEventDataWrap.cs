/*
 * Binds the event-system AxisEventData type to Lua. Register declares the class with BaseEventData
 * as its base and wires New, __tostring and the moveVector and moveDir properties to the static
 * callbacks below. Each callback reads its arguments from the Lua stack at L, with the event in
 * slot 1 and any new value in slot 2. It pushes its result and returns the number of values
 * pushed. Exceptions are turned into Lua errors, and the property callbacks also pass the target
 * so that a nil event is reported as an "attempt to index" error.
 */
using System;
using LuaInterface;

public class UnityEngine_EventSystems_AxisEventDataWrap
{
	public UnityEngine_EventSystems_AxisEventDataWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// BaseEventData is given as the base type, so the Lua class is declared as a subtype of
		// BaseEventData rather than as a standalone type.
		L.BeginClass(typeof(UnityEngine.EventSystems.AxisEventData), typeof(UnityEngine.EventSystems.BaseEventData));
		L.RegFunction("New", _CreateUnityEngine_EventSystems_AxisEventData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("moveVector", get_moveVector, set_moveVector);
		L.RegVar("moveDir", get_moveDir, set_moveDir);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_EventSystems_AxisEventData(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create UnityEngine_EventSystems_AxisEventData");
			int count = LuaDLL.lua_gettop(L);

			// Exactly one argument is accepted, so both New() and New(a, b) go to the throw
			// branch.
			if (count == 1)
			{
				// CheckObject raises a Lua error if slot 1 does not hold an EventSystem.
				UnityEngine.EventSystems.EventSystem arg0 = (UnityEngine.EventSystems.EventSystem)ToLua.CheckObject<UnityEngine.EventSystems.EventSystem>(L, 1);
				UnityEngine.EventSystems.AxisEventData obj = new UnityEngine.EventSystems.AxisEventData(arg0);
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				// Returning 1 tells Lua that one value, the new event, was pushed.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.EventSystems.AxisEventData.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_moveVector(IntPtr L)
	{
		// o is declared outside the try block so the catch can pass whatever was read to
		// toluaL_exception and pick the nil-value message when the event is missing.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.EventSystems.AxisEventData.moveVector");

			o = ToLua.ToObject(L, 1);
			UnityEngine.EventSystems.AxisEventData obj = (UnityEngine.EventSystems.AxisEventData)o;
			UnityEngine.Vector2 ret = obj.moveVector;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveVector on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_moveDir(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.EventSystems.AxisEventData.moveDir");

			o = ToLua.ToObject(L, 1);
			UnityEngine.EventSystems.AxisEventData obj = (UnityEngine.EventSystems.AxisEventData)o;
			UnityEngine.EventSystems.MoveDirection ret = obj.moveDir;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveDir on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_moveVector(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.EventSystems.AxisEventData moveVector");

			o = ToLua.ToObject(L, 1);
			UnityEngine.EventSystems.AxisEventData obj = (UnityEngine.EventSystems.AxisEventData)o;
			// Slot 2 holds the right-hand side of an assignment such as e.moveVector = v.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.moveVector = arg0;
			ToLuaProfile.AddProfileEndSample();
			// A setter pushes nothing, so it returns 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveVector on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_moveDir(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.EventSystems.AxisEventData moveDir");

			o = ToLua.ToObject(L, 1);
			UnityEngine.EventSystems.AxisEventData obj = (UnityEngine.EventSystems.AxisEventData)o;
			// CheckObject with the enum type raises a Lua error when slot 2 is not a
			// MoveDirection.
			UnityEngine.EventSystems.MoveDirection arg0 = (UnityEngine.EventSystems.MoveDirection)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.MoveDirection));
			obj.moveDir = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveDir on a nil value");
		}
	}
}
