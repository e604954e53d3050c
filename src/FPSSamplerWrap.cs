/*
 * Exposes FPSSampler components to Lua. Each callback reads its arguments from the Lua stack L,
 * gets or sets the matching C# member, pushes any result and returns how many values it pushed.
 * get_FPSEvent and set_FPSEvent work as a pair to support Lua's += and -= on the event. Register
 * binds everything into a Lua class derived from MonoBehaviour.
 */
using System;
using LuaInterface;

public class FPSSamplerWrap
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))] 
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			// Exactly two operands are required. A non-Unity operand fails the cast below, and the
			// catch turns that into a Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so Lua comparison follows Unity's equality
			// rather than plain reference identity.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))] 
	static int get_SamplePeriod(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get FPSSampler.SamplePeriod");
			// The receiver is read without a type check. If it is nil, the property access throws,
			// and o is handed to the catch so the error reads as indexing a nil value.
			o = ToLua.ToObject(L, 1);
			
			FPSSampler obj = (FPSSampler)o;
			System.Single ret = obj.SamplePeriod;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SamplePeriod on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))] 
	static int get_ThresholdDeltaTime(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get FPSSampler.ThresholdDeltaTime");
			o = ToLua.ToObject(L, 1);
			
			FPSSampler obj = (FPSSampler)o;
			System.Single ret = obj.ThresholdDeltaTime;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ThresholdDeltaTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))] 
	static int get_FPSEvent(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent FPSEvent");
		// Reading the event never exposes its handlers. It pushes a fresh EventObject for
		// Action<int>, which Lua's += or -= fills in and passes back to set_FPSEvent.
		ToLua.Push( L, new EventObject( typeof( Action<System.Int32> ) ) );
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))] 
	static int set_SamplePeriod(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set FPSSampler SamplePeriod");
			o = ToLua.ToObject(L, 1);
			FPSSampler obj = (FPSSampler)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SamplePeriod = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SamplePeriod on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))] 
	static int set_ThresholdDeltaTime(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set FPSSampler ThresholdDeltaTime");
			o = ToLua.ToObject(L, 1);
			FPSSampler obj = (FPSSampler)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ThresholdDeltaTime = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ThresholdDeltaTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))] 
	static int set_FPSEvent(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent FPSEvent");
			FPSSampler obj = (FPSSampler)ToLua.CheckObject(L, 1, typeof(FPSSampler));
			EventObject op = null;	
			
			// Only userdata, meaning the EventObject from get_FPSEvent, is accepted. A plain
			// assignment such as obj.FPSEvent = f reaches the else branch and is refused.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				// Closes the profiler sample before throwing, so the begin/end pair stays balanced
				// on this path.
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'FPSSampler.FPSEvent' can only appear on the left hand side of += or -= when used outside of the type 'FPSSampler'");
			}
			
			// Add subscribes and Sub unsubscribes the wrapped Action<int>. Any other op leaves the
			// event unchanged.
			if (op.op == EventOp.Add)
			{
				Action<System.Int32> ev = (Action<System.Int32>)op.func;
				obj.FPSEvent += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Action<System.Int32> ev = (Action<System.Int32>)op.func;
				obj.FPSEvent -= ev;
			}
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FPSSampler), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("SamplePeriod", get_SamplePeriod, set_SamplePeriod);
		L.RegVar("ThresholdDeltaTime", get_ThresholdDeltaTime, set_ThresholdDeltaTime);
		L.RegVar("FPSEvent", get_FPSEvent, set_FPSEvent);
		L.EndClass();
	}
}
