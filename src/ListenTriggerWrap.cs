/*
 * Exposes ListenTrigger to tolua scripts as a MonoBehaviour subclass with __eq, __tostring and a
 * triggerenter variable. Reading triggerenter pushes the stored TriggerEnterDelegate. Assigning it
 * converts the Lua value at slot 2 into that delegate type and stores it on the component.
 */
using System;
using LuaInterface;

public class ListenTriggerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ListenTrigger), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// This is a RegVar entry, so scripts write trigger.triggerenter = fn rather than calling a
		// setter.
		L.RegVar("triggerenter", get_triggerenter, set_triggerenter);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is the overloaded UnityEngine.Object ==, so two handles to the same component
			// compare equal and a destroyed one compares like null.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_triggerenter(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ListenTrigger.triggerenter");
			// ToObject is used here rather than CheckObject. A nil or foreign value makes the cast
			// or the member access throw, and the catch reports it with the nil-index message.
			obj = ToLua.ToObject(L, 1);
			ListenTrigger listenTrigger = (ListenTrigger)obj;
			ListenTrigger.TriggerEnterDelegate o = listenTrigger.triggerenter;
			ToLua.Push(L, (Delegate)o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index triggerenter on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_triggerenter(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ListenTrigger triggerenter");
			obj = ToLua.ToObject(L, 1);
			ListenTrigger listenTrigger = (ListenTrigger)obj;
			ListenTrigger.TriggerEnterDelegate triggerenter = (ListenTrigger.TriggerEnterDelegate)ToLua.CheckDelegate<ListenTrigger.TriggerEnterDelegate>(L, 2);
			listenTrigger.triggerenter = triggerenter;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index triggerenter on a nil value");
		}
	}
}
