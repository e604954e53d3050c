/*
 * Exposes Nirvana.AudioItem to Lua as a class derived from UnityEngine.ScriptableObject. It
 * provides Reset, Play and IsValid, a constructor, equality, string conversion and a read-only
 * Delay. Instance calls check that position 1 holds an AudioItem before forwarding. Play hands
 * back the IAudioController it gets from the item, so Lua can keep hold of the playing sound.
 */
using LuaInterface;
using System;
using UnityEngine;

public class Nirvana_AudioItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Nirvana.AudioItem), typeof(UnityEngine.ScriptableObject));
		L.RegFunction("Reset", Reset);
		L.RegFunction("Play", Play);
		L.RegFunction("IsValid", IsValid);
		L.RegFunction("New", _CreateNirvana_AudioItem);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter makes Delay read-only from Lua.
		L.RegVar("Delay", get_Delay, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateNirvana_AudioItem(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create Nirvana_AudioItem");
			int count = LuaDLL.lua_gettop(L);

			// New accepts only zero arguments, and any other count raises a Lua error.
			if (count == 0)
			{
				Nirvana.AudioItem obj = new Nirvana.AudioItem();
				ToLua.PushSealed(L, obj);
                ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Nirvana.AudioItem.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Reset(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Reset");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.AudioItem obj = (Nirvana.AudioItem)ToLua.CheckObject(L, 1, typeof(Nirvana.AudioItem));
			obj.Reset();
            ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Play(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Play");
			// Two arguments are required: the item itself at position 1, as Lua passes it with
			// colon syntax, and an AudioSourcePool at position 2.
			ToLua.CheckArgsCount(L, 2);
			Nirvana.AudioItem obj = (Nirvana.AudioItem)ToLua.CheckObject(L, 1, typeof(Nirvana.AudioItem));
			Nirvana.AudioSourcePool arg0 = (Nirvana.AudioSourcePool)ToLua.CheckObject(L, 2, typeof(Nirvana.AudioSourcePool));
			Nirvana.IAudioController o = obj.Play(arg0);
			ToLua.PushObject(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsValid(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsValid");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.AudioItem obj = (Nirvana.AudioItem)ToLua.CheckObject(L, 1, typeof(Nirvana.AudioItem));
			System.Boolean o = obj.IsValid();
			LuaDLL.lua_pushboolean(L, o);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == operator, so two destroyed or null objects compare
			// equal. An argument that is not a Unity object fails the cast above, and the catch
			// reports it as a Lua error.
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Delay(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver to toluaL_exception
		// together with the nil-index message.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.AudioItem.Delay");
			// ToObject does no type check here. A nil receiver leaves obj null, and reading Delay
			// then throws into the catch.
			o = ToLua.ToObject(L, 1);
			Nirvana.AudioItem obj = (Nirvana.AudioItem)o;
			System.Single ret = obj.Delay;
			LuaDLL.lua_pushnumber(L, ret);
            ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Delay on a nil value");
		}
	}
}
