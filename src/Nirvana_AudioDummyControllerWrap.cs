/*
 * Exposes Nirvana.AudioDummyController to Lua as a plain class with playback methods and read-only
 * IsPlaying and LeftTime properties. Each method callback checks the argument count, type-checks
 * the instance at slot 1, forwards to the controller and pushes any result. The property getters
 * read slot 1 without a type check and report a nil receiver through their catch. No New is
 * registered, so this binding gives Lua no way to construct a controller.
 */
using System;
using Nirvana;
using System.Collections;
using LuaInterface;
using UnityEngine;

public class Nirvana_AudioDummyControllerWrap
{
	public Nirvana_AudioDummyControllerWrap()
	{
	}
	public static void Register(LuaState L)
	{
		// The base is object, so no members are inherited from another binding.
		L.BeginClass(typeof(Nirvana.AudioDummyController), typeof(object), null);
		L.RegFunction("WaitFinish", (LuaCSFunction)WaitFinish);
		L.RegFunction("Stop", (LuaCSFunction)Stop);
		L.RegFunction("SetPosition", (LuaCSFunction)SetPosition);
		L.RegFunction("SetTransform", (LuaCSFunction)SetTransform);
		L.RegFunction("Play", (LuaCSFunction)Play);
		L.RegFunction("Update", (LuaCSFunction)Update);
		// The Lua name keeps the C# spelling FinshAudio, so renaming either side breaks existing
		// Lua callers.
		L.RegFunction("FinshAudio", (LuaCSFunction)FinshAudio);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.RegVar("IsPlaying", (LuaCSFunction)get_IsPlaying, (LuaCSFunction)null);
		L.RegVar("LeftTime", (LuaCSFunction)get_LeftTime, (LuaCSFunction)null);
		L.EndClass();
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WaitFinish(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:WaitFinish");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.AudioDummyController obj;
			obj = (Nirvana.AudioDummyController)ToLua.CheckObject(L, 1, typeof(Nirvana.AudioDummyController));
			// The enumerator itself is pushed to Lua as a C# object; the values it yields are not
			// collected here.
			System.Collections.IEnumerator result = obj.WaitFinish();
			ToLua.Push(L, result);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Stop(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Stop");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.AudioDummyController obj;
			obj = (Nirvana.AudioDummyController)ToLua.CheckObject(L, 1, typeof(Nirvana.AudioDummyController));
			obj.Stop();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPosition(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetPosition");
			ToLua.CheckArgsCount(L, 2);
			Nirvana.AudioDummyController obj;
			obj = (Nirvana.AudioDummyController)ToLua.CheckObject(L, 1, typeof(Nirvana.AudioDummyController));
			// ToVector3 converts the value at slot 2 without the type check that CheckObject
			// performs on the other arguments.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.SetPosition(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetTransform(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetTransform");
			ToLua.CheckArgsCount(L, 2);
			Nirvana.AudioDummyController obj;
			obj = (Nirvana.AudioDummyController)ToLua.CheckObject(L, 1, typeof(Nirvana.AudioDummyController));
			// The generic CheckObject raises a Lua error if slot 2 is not a Transform.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.SetTransform(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Play(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Play");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.AudioDummyController obj;
			obj = (Nirvana.AudioDummyController)ToLua.CheckObject(L, 1, typeof(Nirvana.AudioDummyController));
			obj.Play();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Update");
			// Update takes only the instance and returns nothing to Lua; it runs only when a
			// caller invokes it through this binding.
			ToLua.CheckArgsCount(L, 1);
			Nirvana.AudioDummyController obj;
			obj = (Nirvana.AudioDummyController)ToLua.CheckObject(L, 1, typeof(Nirvana.AudioDummyController));
			obj.Update();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FinshAudio(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:FinshAudio");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.AudioDummyController obj;
			obj = (Nirvana.AudioDummyController)ToLua.CheckObject(L, 1, typeof(Nirvana.AudioDummyController));
			obj.FinshAudio();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsPlaying(System.IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.AudioDummyController.IsPlaying");
			// ToObject does no type check. A nil receiver leaves o null, so reading IsPlaying
			// throws, and the catch reports it with the nil-index message.
			o = ToLua.ToObject(L, 1);
			Nirvana.AudioDummyController obj = (Nirvana.AudioDummyController)o;
			bool ret = obj.IsPlaying;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPlaying on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LeftTime(System.IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.AudioDummyController.LeftTime");
			o = ToLua.ToObject(L, 1);
			Nirvana.AudioDummyController obj = (Nirvana.AudioDummyController)o;
			float ret = obj.LeftTime;
			// The float LeftTime is pushed as a Lua number, so 1.5 reaches Lua as 1.5.
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LeftTime on a nil value");
		}
	}
}
