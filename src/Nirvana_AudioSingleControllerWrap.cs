/*
 * Exposes Nirvana.AudioSingleController to Lua. Register declares the class with a constructor,
 * its methods and two read-only properties. Each static callback reads its arguments from the Lua
 * stack, calls the matching C# member and pushes any result. Instance callbacks expect the
 * controller itself as argument 1, as Lua's colon call passes it. Each callback opens a named
 * profiler sample and ends it before returning the number of values it pushed. A C# exception is
 * caught and handed to toluaL_exception, which turns it into a Lua error.
 */
using System;
using LuaInterface;

public class Nirvana_AudioSingleControllerWrap
{
	public static void Register(LuaState L)
	{
		// System.Object is given as the base type, so Lua sees no members beyond those registered
		// here.
		L.BeginClass(typeof(Nirvana.AudioSingleController), typeof(System.Object));
		L.RegFunction("WaitFinish", WaitFinish);
		L.RegFunction("Play", Play);
		L.RegFunction("Stop", Stop);
		L.RegFunction("SetPosition", SetPosition);
		L.RegFunction("SetTransform", SetTransform);
		L.RegFunction("Update", Update);
		L.RegFunction("FinshAudio", FinshAudio);
		L.RegFunction("New", _CreateNirvana_AudioSingleController);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Both properties get a null setter, so Lua can read IsPlaying and LeftTime but not assign
		// them.
		L.RegVar("IsPlaying", get_IsPlaying, null);
		L.RegVar("LeftTime", get_LeftTime, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNirvana_AudioSingleController(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create Nirvana_AudioSingleController");
			int count = LuaDLL.lua_gettop(L);

			// The only constructor form takes exactly five arguments: a pool, a clip and three
			// numbers. The numbers are read as Lua numbers and narrowed to float, and any other
			// count raises a Lua error.
			if (count == 5)
			{
				Nirvana.AudioSourcePool arg0 = (Nirvana.AudioSourcePool)ToLua.CheckObject(L, 1, typeof(Nirvana.AudioSourcePool));
				UnityEngine.AudioClip arg1 = (UnityEngine.AudioClip)ToLua.CheckObject(L, 2, typeof(UnityEngine.AudioClip));
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
				Nirvana.AudioSingleController obj = new Nirvana.AudioSingleController(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushSealed(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Nirvana.AudioSingleController.New");
			}
		}
		catch (Exception e)
		{
			// Turns the C# exception into a Lua error, so a failed call surfaces in the calling
			// script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WaitFinish(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:WaitFinish");
			// The call must carry exactly one argument, the controller; any other count is
			// rejected before the method runs.
			ToLua.CheckArgsCount(L, 1);
			Nirvana.AudioSingleController obj = (Nirvana.AudioSingleController)ToLua.CheckObject(L, 1, typeof(Nirvana.AudioSingleController));
			// The IEnumerator that WaitFinish returns is pushed to Lua as an object for the script
			// to hold or pass on.
			System.Collections.IEnumerator o = obj.WaitFinish();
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
	static int Play(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Play");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.AudioSingleController obj = (Nirvana.AudioSingleController)ToLua.CheckObject(L, 1, typeof(Nirvana.AudioSingleController));
			obj.Play();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Stop");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.AudioSingleController obj = (Nirvana.AudioSingleController)ToLua.CheckObject(L, 1, typeof(Nirvana.AudioSingleController));
			obj.Stop();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPosition(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetPosition");
			ToLua.CheckArgsCount(L, 2);
			Nirvana.AudioSingleController obj = (Nirvana.AudioSingleController)ToLua.CheckObject(L, 1, typeof(Nirvana.AudioSingleController));
			// Argument 2 is converted to a Vector3 by ToVector3, not checked through CheckObject
			// as the object arguments are.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.SetPosition(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTransform(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetTransform");
			ToLua.CheckArgsCount(L, 2);
			Nirvana.AudioSingleController obj = (Nirvana.AudioSingleController)ToLua.CheckObject(L, 1, typeof(Nirvana.AudioSingleController));
			// The Transform is checked through the generic CheckObject, which casts it to
			// UnityEngine.Transform.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.SetTransform(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Update");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.AudioSingleController obj = (Nirvana.AudioSingleController)ToLua.CheckObject(L, 1, typeof(Nirvana.AudioSingleController));
			obj.Update();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FinshAudio(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:FinshAudio");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.AudioSingleController obj = (Nirvana.AudioSingleController)ToLua.CheckObject(L, 1, typeof(Nirvana.AudioSingleController));
			obj.FinshAudio();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsPlaying(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception. This lets
		// the error say that IsPlaying was read on a nil value.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.AudioSingleController.IsPlaying");
			o = ToLua.ToObject(L, 1);
			// ToObject does no type check, unlike CheckObject, so a wrong or missing self only
			// fails at this cast or at the property read.
			Nirvana.AudioSingleController obj = (Nirvana.AudioSingleController)o;
			bool ret = obj.IsPlaying;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPlaying on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LeftTime(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.AudioSingleController.LeftTime");
			o = ToLua.ToObject(L, 1);
			Nirvana.AudioSingleController obj = (Nirvana.AudioSingleController)o;
			float ret = obj.LeftTime;
			// LeftTime's float is pushed as a plain Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LeftTime on a nil value");
		}
	}
}
