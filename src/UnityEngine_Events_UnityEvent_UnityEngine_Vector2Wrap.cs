/*
 * Exposes UnityEvent<Vector2> to Lua under the name UnityEvent_UnityEngine_Vector2, with
 * UnityEventBase as its base. It offers a no-argument New, AddListener and RemoveListener that
 * take a Lua function converted to UnityAction<Vector2>, and Invoke, which takes a vector. Each
 * callback checks its argument count first, returns how many values it pushed, and reports
 * exceptions as Lua errors.
 */
using System;
using LuaInterface;

public class UnityEngine_Events_UnityEvent_UnityEngine_Vector2Wrap
{
	public static void Register(LuaState L)
	{
		// The third argument is the name Lua code uses for this closed generic type, as in
		// UnityEvent_UnityEngine_Vector2.New().
		L.BeginClass(typeof(UnityEngine.Events.UnityEvent<UnityEngine.Vector2>), typeof(UnityEngine.Events.UnityEventBase), "UnityEvent_UnityEngine_Vector2");
		L.RegFunction("AddListener", AddListener);
		L.RegFunction("RemoveListener", RemoveListener);
		L.RegFunction("Invoke", Invoke);
		L.RegFunction("New", _CreateUnityEngine_Events_UnityEvent_UnityEngine_Vector2);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Events_UnityEvent_UnityEngine_Vector2(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create UnityEngine_Events_UnityEvent_UnityEngine_Vector2");
			int count = LuaDLL.lua_gettop(L);
			
			// Only a call with no arguments builds an event; any other call reaches the throw
			// below.
			if (count == 0)
			{
				UnityEngine.Events.UnityEvent<UnityEngine.Vector2> obj = new UnityEngine.Events.UnityEvent<UnityEngine.Vector2>();
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Events.UnityEvent<UnityEngine.Vector2>.New");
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
			UnityEngine.Events.UnityEvent<UnityEngine.Vector2> obj = (UnityEngine.Events.UnityEvent<UnityEngine.Vector2>)ToLua.CheckObject<UnityEngine.Events.UnityEvent<UnityEngine.Vector2>>(L, 1);
			// The listener in slot 2 must be convertible to a delegate that takes one Vector2.
			UnityEngine.Events.UnityAction<UnityEngine.Vector2> arg0 = (UnityEngine.Events.UnityAction<UnityEngine.Vector2>)ToLua.CheckDelegate<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>(L, 2);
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
			UnityEngine.Events.UnityEvent<UnityEngine.Vector2> obj = (UnityEngine.Events.UnityEvent<UnityEngine.Vector2>)ToLua.CheckObject<UnityEngine.Events.UnityEvent<UnityEngine.Vector2>>(L, 1);
			// As when adding, the Lua value is converted again, and removal depends on the event
			// matching this delegate to one it already holds.
			UnityEngine.Events.UnityAction<UnityEngine.Vector2> arg0 = (UnityEngine.Events.UnityAction<UnityEngine.Vector2>)ToLua.CheckDelegate<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>(L, 2);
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
			// Two arguments: the event in slot 1 and, in slot 2, the vector that is passed to
			// every listener.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Events.UnityEvent<UnityEngine.Vector2> obj = (UnityEngine.Events.UnityEvent<UnityEngine.Vector2>)ToLua.CheckObject<UnityEngine.Events.UnityEvent<UnityEngine.Vector2>>(L, 1);
			// ToVector2 reads the Lua-side vector in slot 2 into a Vector2, and the event then
			// hands that Vector2 to each listener.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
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
