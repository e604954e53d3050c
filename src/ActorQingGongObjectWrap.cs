/*
 * Exposes ActorQingGongObject to Lua through the ToLua binding layer. Register must run while a
 * LuaState is building its class tables. It declares the type with ScriptableObject as its base,
 * then maps a constructor, equality, string conversion and five read-only properties onto static
 * callbacks. Each callback reads its arguments from the Lua stack by index, does one C# operation,
 * pushes one result and returns the count of pushed values. Exceptions are caught inside every
 * callback and turned into Lua errors instead of escaping into native code.
 */
using System;
using UnityEngine;

using LuaInterface;
/// <summary>
/// Auto generated, Don't edit it.
/// </summary>
public class ActorQingGongObjectWrap
{
    /// <summary>
    /// Passing null as the setter makes each of the five fields read-only from Lua; BeginClass and
    /// EndClass must bracket all the registrations.
    /// </summary>
    public static void Register(LuaState L) {
        L.BeginClass(typeof(ActorQingGongObject), typeof(UnityEngine.ScriptableObject), null);
        L.RegFunction("New", new LuaCSFunction(_CreateActorQingGongObject));
        L.RegFunction("__eq", new LuaCSFunction(op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        L.RegVar("VerticalCurve", new LuaCSFunction(get_VerticalCurve), null);
        L.RegVar("HorizonCurve", new LuaCSFunction(get_HorizonCurve), null);
        L.RegVar("EnableVerticalCurve", new LuaCSFunction(get_EnableVerticalCurve), null);
        L.RegVar("EnableHorizonCurve", new LuaCSFunction(get_EnableHorizonCurve), null);
        L.RegVar("Time", new LuaCSFunction(get_Time), null);
        L.EndClass();
    }
    
    /// <summary>
    /// The attribute marks the method as a callback that native Lua code can invoke.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateActorQingGongObject(System.IntPtr L) {
        try {
            ToLuaProfile.AddProfileBeginSample("l2c:_Create ActorQingGongObject");
            int count = LuaDLL.lua_gettop(L);
        
            // Only a call with no arguments builds an object; any argument, e.g. New(1), raises
            // the error below.
            if (count == 0)
            {
                ActorQingGongObject obj = new ActorQingGongObject();
                // The cast selects the Push overload for Unity objects.
                ToLua.Push(L, (UnityEngine.Object)obj);
                ToLuaProfile.AddProfileEndSample();
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ActorQingGongObject.New");
            }
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L) {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
            
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object obj1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Unity's overloaded operator is used, so a destroyed object compares equal to nil
            // rather than by plain reference.
            bool o = obj1 == obj2;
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
    static int get_VerticalCurve(IntPtr L) {
		// Declared outside the try so the catch can see whether the receiver was read before the
		// failure.
		object o = null;
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:get ActorQingGongObject.VerticalCurve");
			// Argument 1 is the receiver, as in obj.VerticalCurve from Lua; an object of another
			// type makes the cast throw.
			o = ToLua.ToObject(L, 1);
			ActorQingGongObject obj = (ActorQingGongObject)o;
			UnityEngine.AnimationCurve ret = obj.VerticalCurve;
			// AnimationCurve is a sealed class, so the push for sealed types is used.
			ToLua.PushSealed(L, ret);
			
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			// The receiver read so far is passed along so that a nil receiver is reported with
			// this message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VerticalCurve on a nil value");
		}
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_HorizonCurve(IntPtr L) {
		object o = null;
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:get ActorQingGongObject.HorizonCurve");
			o = ToLua.ToObject(L, 1);
			ActorQingGongObject obj = (ActorQingGongObject)o;
			UnityEngine.AnimationCurve ret = obj.HorizonCurve;
			ToLua.PushSealed(L, ret);
			
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HorizonCurve on a nil value");
		}
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_EnableVerticalCurve(IntPtr L) {
		object o = null;
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:get ActorQingGongObject.EnableVerticalCurve");
			o = ToLua.ToObject(L, 1);
			ActorQingGongObject obj = (ActorQingGongObject)o;
			// The bool goes out as a Lua true or false, not as userdata.
			bool ret = obj.EnableVerticalCurve;
			LuaDLL.lua_pushboolean(L, ret);
			
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableVerticalCurve on a nil value");
		}
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_EnableHorizonCurve(IntPtr L) {
		object o = null;
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:get ActorQingGongObject.EnableHorizonCurve");
			o = ToLua.ToObject(L, 1);
			ActorQingGongObject obj = (ActorQingGongObject)o;
			bool ret = obj.EnableHorizonCurve;
			LuaDLL.lua_pushboolean(L, ret);
			
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableHorizonCurve on a nil value");
		}
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Time(IntPtr L) {
		object o = null;
		try {
            ToLuaProfile.AddProfileBeginSample("l2c:get ActorQingGongObject.Time");
			o = ToLua.ToObject(L, 1);
			ActorQingGongObject obj = (ActorQingGongObject)o;
			float ret = obj.Time;
			// The float is widened to a Lua number, so 0.5f arrives as 0.5.
			LuaDLL.lua_pushnumber(L, ret);
			
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Time on a nil value");
		}
    }
}
