/*
 * Exposes UnityEngine.LODGroup to Lua scripts. Register binds Lua names to static callbacks. Each
 * callback reads its arguments off the Lua stack at L, calls the matching LODGroup member, and
 * pushes any result. Every callback opens a ToLuaProfile sample and returns the number of values
 * it pushed, 0 or 1. Exceptions are caught and handed to toluaL_exception to become Lua errors.
 * Instance property accessors take the object from stack slot 1 and, for setters, the new value
 * from slot 2. crossFadeAnimationDuration is static and reads no object.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_LODGroupWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar between
	/// them attaches to the LODGroup class, declared with Component as its base. lodCount is
	/// registered with a null setter, so Lua can read it but not assign it.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.LODGroup), typeof(UnityEngine.Component));
		L.RegFunction("RecalculateBounds", new LuaCSFunction(RecalculateBounds));
		L.RegFunction("GetLODs", new LuaCSFunction(GetLODs));
		L.RegFunction("SetLODs", new LuaCSFunction(SetLODs));
		L.RegFunction("ForceLOD", new LuaCSFunction(ForceLOD));
		// "New" maps to the constructor callback. __eq and __tostring are Lua metamethods, so ==
		// and tostring on LODGroup values go to op_Equality and the shared ToLua.op_ToString.
		L.RegFunction("New", new LuaCSFunction(_CreateUnityEngine_LODGroup));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("localReferencePoint", new LuaCSFunction(get_localReferencePoint), new LuaCSFunction(set_localReferencePoint));
		L.RegVar("size", new LuaCSFunction(get_size), new LuaCSFunction(set_size));
		L.RegVar("lodCount", new LuaCSFunction(get_lodCount), null);
		L.RegVar("fadeMode", new LuaCSFunction(get_fadeMode), new LuaCSFunction(set_fadeMode));
		L.RegVar("animateCrossFading", new LuaCSFunction(get_animateCrossFading), new LuaCSFunction(set_animateCrossFading));
		L.RegVar("enabled", new LuaCSFunction(get_enabled), new LuaCSFunction(set_enabled));
		L.RegVar("crossFadeAnimationDuration", new LuaCSFunction(get_crossFadeAnimationDuration), new LuaCSFunction(set_crossFadeAnimationDuration));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_LODGroup(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample( "l2c:_Create UnityEngine_LODGroup" );
			int count = LuaDLL.lua_gettop(L);

			// Only an empty stack is accepted. With zero arguments a new LODGroup is built and
			// pushed as one result; any argument count above zero raises a Lua error naming New
			// instead.
			if (count == 0)
			{
				UnityEngine.LODGroup obj = new UnityEngine.LODGroup();
				ToLua.PushSealed(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.LODGroup.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RecalculateBounds(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample( "l2c:RecalculateBounds" );
			// The instance must be the only argument. CheckArgsCount and CheckObject raise errors
			// on a wrong count or type before RecalculateBounds runs, and 0 is returned because
			// nothing is pushed.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.LODGroup obj = (UnityEngine.LODGroup)ToLua.CheckObject(L, 1, typeof(UnityEngine.LODGroup));
			obj.RecalculateBounds();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLODs(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample( "l2c:GetLODs" );
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.LODGroup obj = (UnityEngine.LODGroup)ToLua.CheckObject(L, 1, typeof(UnityEngine.LODGroup));
			// The LOD array from GetLODs is pushed back as a single Lua value, hence the return of
			// 1.
			UnityEngine.LOD[] o = obj.GetLODs();
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLODs(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample( "l2c:SetLODs" );
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.LODGroup obj = (UnityEngine.LODGroup)ToLua.CheckObject(L, 1, typeof(UnityEngine.LODGroup));
			// Exactly two arguments are required: the instance, and a Lua value that
			// CheckStructArray converts into a LOD[] before it is passed to SetLODs.
			UnityEngine.LOD[] arg0 = ToLua.CheckStructArray<UnityEngine.LOD>(L, 2);
			obj.SetLODs(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForceLOD(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample( "l2c:ForceLOD" );
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.LODGroup obj = (UnityEngine.LODGroup)ToLua.CheckObject(L, 1, typeof(UnityEngine.LODGroup));
			// luaL_checknumber yields a double, and the cast truncates toward zero; for example, a
			// Lua value of 1.7 forces LOD 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ForceLOD(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample( "l2c:op_Equality" );
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so neither operand is type-checked by the
			// Lua layer; a value that is not a UnityEngine.Object makes the cast throw, and the
			// catch reports it. The comparison goes through UnityEngine.Object's overloaded ==
			// operator.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_localReferencePoint(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read from slot 1, or
		// null if the read never happened, to toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample( "l2c:get UnityEngine.LODGroup.localReferencePoint" );
			o = ToLua.ToObject(L, 1);
			// A slot-1 value of another type makes this cast throw InvalidCastException, which the
			// catch reports like any other failure.
			UnityEngine.LODGroup obj = (UnityEngine.LODGroup)o;
			UnityEngine.Vector3 ret = obj.localReferencePoint;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index localReferencePoint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_size(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample( "l2c:get UnityEngine.LODGroup.size" );
			o = ToLua.ToObject(L, 1);
			UnityEngine.LODGroup obj = (UnityEngine.LODGroup)o;
			float ret = obj.size;
			// The float is widened to a double for Lua's number type.
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lodCount(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample( "l2c:get UnityEngine.LODGroup.lodCount" );
			o = ToLua.ToObject(L, 1);
			UnityEngine.LODGroup obj = (UnityEngine.LODGroup)o;
			int ret = obj.lodCount;
			// lua_pushinteger is used here, so the count reaches Lua as an integer rather than a
			// float.
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lodCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fadeMode(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample( "l2c:get UnityEngine.LODGroup.fadeMode" );
			o = ToLua.ToObject(L, 1);
			UnityEngine.LODGroup obj = (UnityEngine.LODGroup)o;
			UnityEngine.LODFadeMode ret = obj.fadeMode;
			// The LODFadeMode enum goes through ToLua's generic Push rather than a number push.
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fadeMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_animateCrossFading(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample( "l2c:get UnityEngine.LODGroup.animateCrossFading" );
			o = ToLua.ToObject(L, 1);
			UnityEngine.LODGroup obj = (UnityEngine.LODGroup)o;
			bool ret = obj.animateCrossFading;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index animateCrossFading on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enabled(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample( "l2c:get UnityEngine.LODGroup.enabled" );
			o = ToLua.ToObject(L, 1);
			UnityEngine.LODGroup obj = (UnityEngine.LODGroup)o;
			bool ret = obj.enabled;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_crossFadeAnimationDuration(IntPtr L)
	{
		try
		{
			// The static property reads no receiver from the stack, so the catch uses the plain
			// exception form without a nil-index message.
			ToLuaProfile.AddProfileBeginSample( "l2c:get UnityEngine.LODGroup.crossFadeAnimationDuration" );
			LuaDLL.lua_pushnumber(L, UnityEngine.LODGroup.crossFadeAnimationDuration);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_localReferencePoint(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample( "l2c:set UnityEngine.LODGroup localReferencePoint" );
			o = ToLua.ToObject(L, 1);
			UnityEngine.LODGroup obj = (UnityEngine.LODGroup)o;
			// ToVector3 converts the value in slot 2 into a Vector3 before it is assigned.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.localReferencePoint = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index localReferencePoint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_size(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample( "l2c:set UnityEngine.LODGroup size" );
			o = ToLua.ToObject(L, 1);
			UnityEngine.LODGroup obj = (UnityEngine.LODGroup)o;
			// luaL_checknumber raises a Lua error for a non-number argument; otherwise the double
			// is narrowed to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.size = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fadeMode(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample( "l2c:set UnityEngine.LODGroup fadeMode" );
			o = ToLua.ToObject(L, 1);
			UnityEngine.LODGroup obj = (UnityEngine.LODGroup)o;
			// CheckObject validates slot 2 as a LODFadeMode and raises an error for any other type
			// before the cast unboxes it.
			UnityEngine.LODFadeMode arg0 = (UnityEngine.LODFadeMode)ToLua.CheckObject(L, 2, typeof(UnityEngine.LODFadeMode));
			obj.fadeMode = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fadeMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_animateCrossFading(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample( "l2c:set UnityEngine.LODGroup animateCrossFading" );
			o = ToLua.ToObject(L, 1);
			UnityEngine.LODGroup obj = (UnityEngine.LODGroup)o;
			// luaL_checkboolean requires an actual boolean in slot 2 rather than any truthy value.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.animateCrossFading = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index animateCrossFading on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enabled(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample( "l2c:set UnityEngine.LODGroup enabled" );
			o = ToLua.ToObject(L, 1);
			UnityEngine.LODGroup obj = (UnityEngine.LODGroup)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enabled = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_crossFadeAnimationDuration(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample( "l2c:set UnityEngine.LODGroup crossFadeAnimationDuration" );
			// Slot 1 is left unread, and the duration comes from slot 2. Because the property is
			// static, the assignment changes the shared value seen by every LODGroup.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.LODGroup.crossFadeAnimationDuration = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
