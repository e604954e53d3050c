/*
 * Exposes the YYPostProcessing.YYWave settings type to Lua through tolua. Register binds a
 * constructor, IsEnabledAndSupported, equality, string conversion and three properties to Lua
 * names. Each bound callback reads its arguments off the Lua stack, calls into YYWave and pushes
 * any result back. Every callback has the same shape: open a profiler sample, check or fetch
 * arguments, do the work, close the sample, and return how many values it left on the stack. An
 * exception is turned into a Lua error by toluaL_exception.
 */
using System;
using LuaInterface;
public class YYPostProcessing_YYWaveWrap
{
	public static void Register(LuaState L)
	{
		// Naming the base settings type lets Lua lookups of members not registered here fall
		// through to the base class's bindings. Every registration must stay between BeginClass
		// and EndClass.
		L.BeginClass(typeof(YYPostProcessing.YYWave), typeof(YYPostProcessing.YYPostProcessEffectSettings));
		L.RegFunction("IsEnabledAndSupported", new LuaCSFunction(YYPostProcessing_YYWaveWrap.IsEnabledAndSupported));
		L.RegFunction("New", new LuaCSFunction(YYPostProcessing_YYWaveWrap._CreateYYPostProcessing_YYWave));
		L.RegFunction("__eq", new LuaCSFunction(YYPostProcessing_YYWaveWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each property is bound as a getter and setter pair, under exactly the Lua name given
		// here, so waveWith is reached in Lua with that spelling.
		L.RegVar("waveStrength", new LuaCSFunction(YYPostProcessing_YYWaveWrap.get_waveStrength), new LuaCSFunction(YYPostProcessing_YYWaveWrap.set_waveStrength));
		L.RegVar("totalFactor", new LuaCSFunction(YYPostProcessing_YYWaveWrap.get_totalFactor), new LuaCSFunction(YYPostProcessing_YYWaveWrap.set_totalFactor));
		L.RegVar("waveWith", new LuaCSFunction(YYPostProcessing_YYWaveWrap.get_waveWith), new LuaCSFunction(YYPostProcessing_YYWaveWrap.set_waveWith));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateYYPostProcessing_YYWave(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create YYPostProcessing_YYWave");
			// Only a call with no arguments constructs. New(x) with any argument, even an explicit
			// nil, raises instead.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				YYPostProcessing.YYWave obj = new YYPostProcessing.YYWave();
				// The cast selects the UnityEngine.Object overload of Push for the new instance.
				ToLua.Push(L, (UnityEngine.Object)obj);
				ToLuaProfile.AddProfileEndSample();
				// One result, the new object, is returned to Lua.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: YYPostProcessing.YYWave.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsEnabledAndSupported(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsEnabledAndSupported");
			// Exactly two arguments are required: the effect at index 1 and the render context at
			// index 2. The method-call form wave:IsEnabledAndSupported(ctx) supplies both.
			ToLua.CheckArgsCount(L, 2);
			YYPostProcessing.YYWave yYWave = (YYPostProcessing.YYWave)ToLua.CheckObject<YYPostProcessing.YYWave>(L, 1);
			YYPostProcessing.YYPostProcessRenderContext context = (YYPostProcessing.YYPostProcessRenderContext)ToLua.CheckObject<YYPostProcessing.YYPostProcessRenderContext>(L, 2);
			bool o = yYWave.IsEnabledAndSupported(context);
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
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
			// Unity's overloaded == is used, so an effect that has been destroyed compares equal
			// to a nil argument instead of being compared only by reference.
			bool o = obj == obj2;
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_waveStrength(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYWave.waveStrength");
			// obj is declared outside the try so the catch can pass it to toluaL_exception
			// together with a message naming the field. That message covers the case where index 1
			// held nil and the field access failed.
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYWave yYWave = (YYPostProcessing.YYWave)obj;
			YYPostProcessing.YYFloatParameter o = yYWave.waveStrength;
			// The YYFloatParameter object itself is pushed, not a number. Lua therefore receives
			// the parameter object.
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, o);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index waveStrength on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_totalFactor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYWave.totalFactor");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYWave yYWave = (YYPostProcessing.YYWave)obj;
			YYPostProcessing.YYFloatParameter o = yYWave.totalFactor;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, o);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index totalFactor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_waveWith(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYWave.waveWith");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYWave yYWave = (YYPostProcessing.YYWave)obj;
			YYPostProcessing.YYFloatParameter o = yYWave.waveWith;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, o);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index waveWith on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_waveStrength(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYWave waveStrength");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYWave yYWave = (YYPostProcessing.YYWave)obj;
			// The setter replaces the whole YYFloatParameter instance. A value of another type at
			// index 2 raises a Lua error instead of being stored.
			YYPostProcessing.YYFloatParameter waveStrength = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYWave.waveStrength = waveStrength;
			ToLuaProfile.AddProfileEndSample();
			// Setters leave nothing on the stack, so they report zero results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index waveStrength on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_totalFactor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYWave totalFactor");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYWave yYWave = (YYPostProcessing.YYWave)obj;
			YYPostProcessing.YYFloatParameter totalFactor = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYWave.totalFactor = totalFactor;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index totalFactor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_waveWith(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYWave waveWith");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYWave yYWave = (YYPostProcessing.YYWave)obj;
			YYPostProcessing.YYFloatParameter waveWith = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYWave.waveWith = waveWith;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index waveWith on a nil value");
		}
		return result;
	}
}
