/*
 * Exposes Nirvana.AudioSourcePool to Lua with a two-argument constructor and Alloc and Free. Lua
 * can take an AudioSource from a pool with Alloc and hand it back with Free. The pool object goes
 * in argument 1 of both.
 */
using System;
using LuaInterface;

public class Nirvana_AudioSourcePoolWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Nirvana.AudioSourcePool), typeof(System.Object));
		L.RegFunction("Alloc", Alloc);
		L.RegFunction("Free", Free);
		L.RegFunction("New", _CreateNirvana_AudioSourcePool);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNirvana_AudioSourcePool(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create Nirvana_AudioSourcePool");
			int count = LuaDLL.lua_gettop(L);

			// The constructor takes exactly two arguments, a Transform and a string; any other
			// count raises a Lua error.
			if (count == 2)
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				Nirvana.AudioSourcePool obj = new Nirvana.AudioSourcePool(arg0, arg1);
				ToLua.PushSealed(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Nirvana.AudioSourcePool.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Alloc(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Alloc");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.AudioSourcePool obj = (Nirvana.AudioSourcePool)ToLua.CheckObject(L, 1, typeof(Nirvana.AudioSourcePool));
			UnityEngine.AudioSource o = obj.Alloc();
			// Whatever AudioSource Alloc returns is pushed to Lua as a Unity object.
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Free(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Free");
			ToLua.CheckArgsCount(L, 2);
			Nirvana.AudioSourcePool obj = (Nirvana.AudioSourcePool)ToLua.CheckObject(L, 1, typeof(Nirvana.AudioSourcePool));
			// The AudioSource being returned to the pool is argument 2, checked to be an
			// AudioSource.
			UnityEngine.AudioSource arg0 = (UnityEngine.AudioSource)ToLua.CheckObject<UnityEngine.AudioSource>(L, 2);
			obj.Free(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
