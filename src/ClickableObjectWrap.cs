/*
 * Exposes ClickableObject to Lua as a MonoBehaviour subclass with three forwarded methods and an
 * equality operator. Each wrapper checks its arguments on the Lua stack, calls the component and
 * pushes any result. The node handle returned by AddClickable is what RemoveClickable later
 * expects back.
 */
using System;
using LuaInterface;

public class ClickableObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ClickableObject), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("AddClickable", AddClickable);
		L.RegFunction("RemoveClickable", RemoveClickable);
		L.RegFunction("SetClickable", SetClickable);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddClickable(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddClickable");
			// CheckArgsCount counts the receiver, so 2 means obj:AddClickable(c) called with
			// exactly one argument.
			ToLua.CheckArgsCount(L, 2);
			ClickableObject obj = (ClickableObject)ToLua.CheckObject<ClickableObject>(L, 1);
			Clickable arg0 = (Clickable)ToLua.CheckObject(L, 2, typeof(Clickable));
			System.Collections.Generic.LinkedListNode<Clickable> o = obj.AddClickable(arg0);
			// The list node is pushed to the script as a handle. Passing it to RemoveClickable on
			// a different ClickableObject does nothing, because that method only removes nodes
			// belonging to its own list.
			ToLua.PushSealed(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveClickable(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RemoveClickable");
			ToLua.CheckArgsCount(L, 2);
			ClickableObject obj = (ClickableObject)ToLua.CheckObject<ClickableObject>(L, 1);
			System.Collections.Generic.LinkedListNode<Clickable> arg0 = (System.Collections.Generic.LinkedListNode<Clickable>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.LinkedListNode<Clickable>));
			obj.RemoveClickable(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetClickable(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetClickable");
			ToLua.CheckArgsCount(L, 2);
			ClickableObject obj = (ClickableObject)ToLua.CheckObject<ClickableObject>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetClickable(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of a checked read, so comparing with nil or a destroyed
			// object is allowed. UnityEngine.Object's == then treats a destroyed object as equal
			// to nil.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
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
}
