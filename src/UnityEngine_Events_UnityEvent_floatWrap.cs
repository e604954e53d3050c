/*
 * Exposes UnityEvent<float> to Lua under the name UnityEvent_float, with UnityEventBase as its
 * base. It adds a no-argument New, AddListener and RemoveListener that take a Lua function
 * converted to UnityAction<float>, and Invoke, which takes a number. Each callback checks its
 * argument count, returns how many values it pushed, and turns exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class UnityEngine_Events_UnityEvent_floatWrap
{
	public static void Register(LuaState L)
	{
		// Lua code refers to this closed generic type as UnityEvent_float, for example
		// UnityEvent_float.New().
		L.BeginClass(typeof(UnityEngine.Events.UnityEvent<float>), typeof(UnityEngine.Events.UnityEventBase), "UnityEvent_float");
		L.RegFunction("AddListener", AddListener);
		L.RegFunction("RemoveListener", RemoveListener);
		L.RegFunction("Invoke", Invoke);
		L.RegFunction("New", _CreateUnityEngine_Events_UnityEvent_float);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Events_UnityEvent_float(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create UnityEngine_Events_UnityEvent_float");
			int count = LuaDLL.lua_gettop(L);
			
			// Only a call with no arguments creates an event; any argument leads to the throw
			// below.
			if (count == 0)
			{
				UnityEngine.Events.UnityEvent<float> obj = new UnityEngine.Events.UnityEvent<float>();
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Events.UnityEvent<float>.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddListener(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddListener");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Events.UnityEvent<float> obj = (UnityEngine.Events.UnityEvent<float>)ToLua.CheckObject<UnityEngine.Events.UnityEvent<float>>(L, 1);
			// The Lua function in slot 2 becomes a delegate that takes one float.
			UnityEngine.Events.UnityAction<float> arg0 = (UnityEngine.Events.UnityAction<float>)ToLua.CheckDelegate<UnityEngine.Events.UnityAction<float>>(L, 2);
			obj.AddListener(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveListener(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RemoveListener");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Events.UnityEvent<float> obj = (UnityEngine.Events.UnityEvent<float>)ToLua.CheckObject<UnityEngine.Events.UnityEvent<float>>(L, 1);
			// The value is converted again here, so removal works only if the event sees this
			// delegate as equal to one it holds.
			UnityEngine.Events.UnityAction<float> arg0 = (UnityEngine.Events.UnityAction<float>)ToLua.CheckDelegate<UnityEngine.Events.UnityAction<float>>(L, 2);
			obj.RemoveListener(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Invoke(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Invoke");
			// Two arguments: the event, then the number passed on to the listeners.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Events.UnityEvent<float> obj = (UnityEngine.Events.UnityEvent<float>)ToLua.CheckObject<UnityEngine.Events.UnityEvent<float>>(L, 1);
			// luaL_checknumber returns a double, which is narrowed to float; for example, 0.1
			// becomes the nearest float, about 0.100000001, and that is the value every listener
			// receives.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Invoke(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
