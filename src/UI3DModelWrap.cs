/*
 * Binds UI3DModel for Lua: the names registered between BeginClass and EndClass, including the
 * __eq and __tostring metamethods, attach to the class table. Each callback checks the argument
 * count, takes the receiver from slot 1, converts the remaining slots, forwards the call to the
 * component and pushes any result. The return value is the number of Lua results. Exceptions
 * raised anywhere in a callback are turned into Lua errors through toluaL_exception instead of
 * propagating out of the callback.
 */
using System;
using LuaInterface;

public class UI3DModelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UI3DModel), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("GetTarget", GetTarget);
		L.RegFunction("SetIsGrey", SetIsGrey);
		L.RegFunction("SetIsSupportClip", SetIsSupportClip);
		L.RegFunction("OnAddGameobject", OnAddGameobject);
		L.RegFunction("OnRemoveGameObject", OnRemoveGameObject);
		L.RegFunction("SetOverrideOrder", SetOverrideOrder);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetTarget(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetTarget");
			ToLua.CheckArgsCount(L, 1);
			UI3DModel obj = (UI3DModel)ToLua.CheckObject<UI3DModel>(L, 1);
			UnityEngine.GameObject o = obj.GetTarget();
			ToLua.PushSealed(L, o);
			ToLuaProfile.AddProfileEndSample();
			// One value, the GameObject, is left on the stack, so the call returns one result to
			// Lua.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetIsGrey(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetIsGrey");
			ToLua.CheckArgsCount(L, 2);
			UI3DModel obj = (UI3DModel)ToLua.CheckObject<UI3DModel>(L, 1);
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetIsGrey(flag);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetIsSupportClip(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetIsSupportClip");
			ToLua.CheckArgsCount(L, 2);
			UI3DModel obj = (UI3DModel)ToLua.CheckObject<UI3DModel>(L, 1);
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetIsSupportClip(flag);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OnAddGameobject(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnAddGameobject");
			ToLua.CheckArgsCount(L, 2);
			UI3DModel obj = (UI3DModel)ToLua.CheckObject<UI3DModel>(L, 1);
			// The added object is type-checked against GameObject, so passing a different type
			// fails here and goes through the catch without calling OnAddGameobject.
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.OnAddGameobject(go);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OnRemoveGameObject(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnRemoveGameObject");
			ToLua.CheckArgsCount(L, 2);
			UI3DModel obj = (UI3DModel)ToLua.CheckObject<UI3DModel>(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.OnRemoveGameObject(go);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetOverrideOrder(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetOverrideOrder");
			ToLua.CheckArgsCount(L, 5);
			UI3DModel obj = (UI3DModel)ToLua.CheckObject<UI3DModel>(L, 1);
			// luaL_checknumber yields a double and the cast truncates toward zero, so a Lua value
			// of 2.7 arrives as 2 and -1.5 as -1.
			int sortOrder = (int)LuaDLL.luaL_checknumber(L, 2);
			int sortingOrder = (int)LuaDLL.luaL_checknumber(L, 3);
			int sortFrustumOrder = (int)LuaDLL.luaL_checknumber(L, 4);
			int o;
			// The out value set by SetOverrideOrder is the only thing pushed back, as a Lua
			// integer, which is why the callback returns 1.
			obj.SetOverrideOrder(sortOrder, sortingOrder, sortFrustumOrder, out o);
			LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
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
			// This uses UnityEngine.Object's == operator, so a destroyed object compares equal to
			// nil and two wrappers of the same object compare equal.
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
}
