/*
 * Binds Nirvana.QualityConfig's static quality settings and per-instance level lookup into Lua, so
 * scripts can call them as Lua functions and properties. Register must run first: it declares the
 * class with ScriptableObject as its base and maps each Lua name to one of the callbacks below.
 * Every callback follows the same path: open a profiler sample, validate the Lua stack, call into
 * QualityConfig, push any result, close the sample, and return how many values it left for Lua.
 * Any managed exception becomes a Lua error through toluaL_exception instead of escaping into
 * native code. ListenQualityChanged hands back a LinkedListNode that UnlistenQualtiy later takes,
 * so scripts must keep that handle.
 */
using LuaInterface;
using Nirvana;
using System;
using System.Collections.Generic;
using UnityEngine;

public class Nirvana_QualityConfigWrap
{
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(Nirvana.QualityConfig), typeof(UnityEngine.ScriptableObject), null);
        L.RegFunction("OnGameStop", new LuaCSFunction(Nirvana_QualityConfigWrap.OnGameStop));
        L.RegFunction("GetMaxQualityLevel", new LuaCSFunction(Nirvana_QualityConfigWrap.GetMaxQualityLevel));
        L.RegFunction("ClearInstance", new LuaCSFunction(Nirvana_QualityConfigWrap.ClearInstance));
        L.RegFunction("ListenQualityChanged", new LuaCSFunction(Nirvana_QualityConfigWrap.ListenQualityChanged));
        // Lua scripts must use this exact spelling, because the Lua name matches the C# method
        // name.
        L.RegFunction("UnlistenQualtiy", new LuaCSFunction(Nirvana_QualityConfigWrap.UnlistenQualtiy));
        L.RegFunction("GetLevelCount", new LuaCSFunction(Nirvana_QualityConfigWrap.GetLevelCount));
        L.RegFunction("GetLevel", new LuaCSFunction(Nirvana_QualityConfigWrap.GetLevel));
        L.RegFunction("SetOverrideShadowQuality", new LuaCSFunction(Nirvana_QualityConfigWrap.SetOverrideShadowQuality));
        L.RegFunction("New", new LuaCSFunction(Nirvana_QualityConfigWrap._CreateNirvana_QualityConfig));
        L.RegFunction("__eq", new LuaCSFunction(Nirvana_QualityConfigWrap.op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Instance gets a null setter, so it is read-only from Lua, while assigning QualityLevel
		// runs set_QualityLevel.
		L.RegVar("Instance", new LuaCSFunction(Nirvana_QualityConfigWrap.get_Instance), null);
		L.RegVar("QualityLevel", new LuaCSFunction(Nirvana_QualityConfigWrap.get_QualityLevel), new LuaCSFunction(Nirvana_QualityConfigWrap.set_QualityLevel));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets AOT platforms call this static method through a native function pointer,
	/// and the int it returns is the number of values left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNirvana_QualityConfig(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create Nirvana_QualityConfig");
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted, so calling New with any arguments falls
			// through to a Lua error.
			if (count == 0)
			{
				Nirvana.QualityConfig obj = new Nirvana.QualityConfig();
                ToLua.PushSealed(L, obj);
                ToLuaProfile.AddProfileEndSample();
                return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Nirvana.QualityConfig.New");
		}
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnGameStop(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnGameStop");
			// Calling with any argument raises a Lua error before QualityConfig is touched.
			ToLua.CheckArgsCount(L, 0);
			Nirvana.QualityConfig.OnGameStop();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMaxQualityLevel(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetMaxQualityLevel");
			ToLua.CheckArgsCount(L, 0);
			int o = Nirvana.QualityConfig.GetMaxQualityLevel();
			LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearInstance(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ClearInstance");
			ToLua.CheckArgsCount(L, 0);
			Nirvana.QualityConfig.ClearInstance();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ListenQualityChanged(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ListenQualityChanged");
			ToLua.CheckArgsCount(L, 1);
			// The Lua function in slot 1 is wrapped as a System.Action so that C# can invoke it
			// when the quality changes.
			System.Action act = (System.Action)ToLua.CheckDelegate<System.Action>(L, 1);
			// The returned node identifies this one subscription, and pushing it to Lua lets the
			// script pass it back to UnlistenQualtiy later.
			LinkedListNode<System.Action> o = Nirvana.QualityConfig.ListenQualityChanged(act);
            ToLua.PushSealed(L, o);
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnlistenQualtiy(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UnlistenQualtiy");
			ToLua.CheckArgsCount(L, 1);
			// Only a LinkedListNode<Action>, as returned by ListenQualityChanged, passes this
			// check, and any other value raises a Lua error.
			LinkedListNode<System.Action> node = (LinkedListNode<System.Action>)ToLua.CheckObject(L, 1, typeof(LinkedListNode<System.Action>));
			Nirvana.QualityConfig.UnlistenQualtiy(node);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLevelCount(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetLevelCount");
			ToLua.CheckArgsCount(L, 1);
			// GetLevelCount is an instance method, so slot 1 must hold a QualityConfig, such as
			// the value read from Instance.
			Nirvana.QualityConfig obj = (Nirvana.QualityConfig)ToLua.CheckObject(L, 1, typeof(Nirvana.QualityConfig));
			int o = obj.GetLevelCount();
			LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLevel(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override GetLevel");
			int count = LuaDLL.lua_gettop(L);

			// The overload is chosen from the Lua type in slot 2, and the string check runs first,
			// so the integer branch is reached only when that check fails.
			if (count == 2 && TypeChecker.CheckTypes<System.String>(L, 2))
			{
				Nirvana.QualityConfig obj = (Nirvana.QualityConfig)ToLua.CheckObject(L, 1, typeof(Nirvana.QualityConfig));
				System.String arg0 = ToLua.ToString(L, 2);
				Nirvana.QualityLevel o= obj.GetLevel(arg0);
                ToLua.PushSealed(L, o);
                ToLuaProfile.AddProfileEndSample();
                return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Int32>(L, 2))
			{
				Nirvana.QualityConfig obj = (Nirvana.QualityConfig)ToLua.CheckObject(L, 1, typeof(Nirvana.QualityConfig));
				// lua_tonumber yields a double and the cast truncates toward zero, so passing 2.9
				// looks up level 2.
				System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 2);
				Nirvana.QualityLevel o= obj.GetLevel(arg0);
                ToLua.PushSealed(L, o);
                ToLuaProfile.AddProfileEndSample();
                return 1;
			}

			// This is reached when the argument count is not 2 or when slot 2 passes neither type
			// check.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Nirvana.QualityConfig.GetLevel");
		}
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetOverrideShadowQuality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetOverrideShadowQuality");
			ToLua.CheckArgsCount(L, 2);
			// luaL_checknumber raises a Lua error for non-numeric input, and fractional values are
			// truncated, so 1.5 becomes 1.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			Nirvana.QualityConfig.SetOverrideShadowQuality(arg0, arg1);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used rather than a checked read, so either side may be nil, which
			// arrives here as null.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed object compares equal to nil.
			bool o= arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.QualityConfig.Instance");
			ToLua.PushSealed(L, Nirvana.QualityConfig.Instance);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QualityLevel(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.QualityConfig.QualityLevel");
			LuaDLL.lua_pushinteger(L, Nirvana.QualityConfig.QualityLevel);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_QualityLevel(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.QualityConfig QualityLevel");
			// Slot 1 holds the target of the assignment, so the new value sits in slot 2, and like
			// the other numeric reads it is truncated to an integer.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			Nirvana.QualityConfig.QualityLevel = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		} catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}
}
