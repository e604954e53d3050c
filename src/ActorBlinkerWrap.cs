/*
 * Lets Lua make a character blink through the ActorBlinker component and read back its three fade
 * durations. Register binds Blink, equality and tostring as functions, and FadeIn, FadeHold and
 * FadeOut as read-only vars. Each callback checks or converts its stack arguments, calls the
 * component, and returns the count of pushed results. Exceptions are caught and raised as Lua
 * errors.
 */
using System;
using LuaInterface;

public class ActorBlinkerWrap
{
	public static void Register(LuaState L)
	{
		// Inheriting from MonoBehaviour's binding makes base members reachable from Lua even
		// though only blink-specific members are listed here.
		L.BeginClass(typeof(ActorBlinker), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Blink", new LuaCSFunction(ActorBlinkerWrap.Blink));
		L.RegFunction("__eq", new LuaCSFunction(ActorBlinkerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The null setters make all three durations read-only from Lua. They can only change
		// through whatever Blink does with its arguments.
		L.RegVar("FadeIn", new LuaCSFunction(ActorBlinkerWrap.get_FadeIn), null);
		L.RegVar("FadeHold", new LuaCSFunction(ActorBlinkerWrap.get_FadeHold), null);
		L.RegVar("FadeOut", new LuaCSFunction(ActorBlinkerWrap.get_FadeOut), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Blink(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Blink");
			// Four arguments: the component (from blinker:Blink(...)) followed by the fade-in,
			// hold and fade-out times.
			ToLua.CheckArgsCount(L, 4);
			ActorBlinker actorBlinker = (ActorBlinker)ToLua.CheckObject(L, 1, typeof(ActorBlinker));
			// Lua numbers are doubles and are narrowed to float here. A non-number argument makes
			// luaL_checknumber raise an error before Blink runs.
			float fadeIn = (float)LuaDLL.luaL_checknumber(L, 2);
			float fadeHold = (float)LuaDLL.luaL_checknumber(L, 3);
			float fadeOut = (float)LuaDLL.luaL_checknumber(L, 4);
			// For blinker:Blink(0.1, 0.5, 0.2), fadeIn is 0.1, fadeHold is 0.5 and fadeOut is 0.2,
			// passed in that order.
			actorBlinker.Blink(fadeIn, fadeHold, fadeOut);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == means a destroyed ActorBlinker equals nil from Lua's view.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FadeIn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ActorBlinker.FadeIn");
			obj = ToLua.ToObject(L, 1);
			ActorBlinker actorBlinker = (ActorBlinker)obj;
			float fadeIn = actorBlinker.FadeIn;
			// The float widens to double because lua_pushnumber takes Lua's number type.
			LuaDLL.lua_pushnumber(L, (double)fadeIn);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FadeIn on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FadeHold(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ActorBlinker.FadeHold");
			obj = ToLua.ToObject(L, 1);
			ActorBlinker actorBlinker = (ActorBlinker)obj;
			float fadeHold = actorBlinker.FadeHold;
			LuaDLL.lua_pushnumber(L, (double)fadeHold);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FadeHold on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FadeOut(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ActorBlinker.FadeOut");
			obj = ToLua.ToObject(L, 1);
			ActorBlinker actorBlinker = (ActorBlinker)obj;
			float fadeOut = actorBlinker.FadeOut;
			LuaDLL.lua_pushnumber(L, (double)fadeOut);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FadeOut on a nil value");
		}
		return result;
	}
}
