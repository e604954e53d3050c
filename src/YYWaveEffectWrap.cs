/*
 * Binds the YYWaveEffect component to Lua with equality, string conversion and three float
 * properties, using the same callback pattern as the YYWave settings wrapper. Unlike that wrapper,
 * it registers no constructor. Its properties are plain floats converted to and from Lua numbers
 * rather than parameter objects, so Lua reads and writes the values directly.
 */
using System;
using LuaInterface;
public class YYWaveEffectWrap
{
	public static void Register(LuaState L)
	{
		// PostEffectBase is named as the base, so members not bound here resolve through its
		// bindings in Lua.
		L.BeginClass(typeof(YYWaveEffect), typeof(PostEffectBase));
		L.RegFunction("__eq", new LuaCSFunction(YYWaveEffectWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("waveStrength", new LuaCSFunction(YYWaveEffectWrap.get_waveStrength), new LuaCSFunction(YYWaveEffectWrap.set_waveStrength));
		L.RegVar("totalFactor", new LuaCSFunction(YYWaveEffectWrap.get_totalFactor), new LuaCSFunction(YYWaveEffectWrap.set_totalFactor));
		L.RegVar("waveWith", new LuaCSFunction(YYWaveEffectWrap.get_waveWith), new LuaCSFunction(YYWaveEffectWrap.set_waveWith));
		L.EndClass();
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
			// As in the YYWave wrapper, Unity's == treats a destroyed effect as equal to nil.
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
			ToLuaProfile.AddProfileBeginSample("l2c:get YYWaveEffect.waveStrength");
			// obj stays outside the try so the catch can report it along with the field name when
			// index 1 was nil.
			obj = ToLua.ToObject(L, 1);
			YYWaveEffect yYWaveEffect = (YYWaveEffect)obj;
			float waveStrength = yYWaveEffect.waveStrength;
			// Widening float to double is exact, so the getter adds no rounding of its own.
			LuaDLL.lua_pushnumber(L, (double)waveStrength);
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
			ToLuaProfile.AddProfileBeginSample("l2c:get YYWaveEffect.totalFactor");
			obj = ToLua.ToObject(L, 1);
			YYWaveEffect yYWaveEffect = (YYWaveEffect)obj;
			float totalFactor = yYWaveEffect.totalFactor;
			LuaDLL.lua_pushnumber(L, (double)totalFactor);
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
			ToLuaProfile.AddProfileBeginSample("l2c:get YYWaveEffect.waveWith");
			obj = ToLua.ToObject(L, 1);
			YYWaveEffect yYWaveEffect = (YYWaveEffect)obj;
			float waveWith = yYWaveEffect.waveWith;
			LuaDLL.lua_pushnumber(L, (double)waveWith);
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
			ToLuaProfile.AddProfileBeginSample("l2c:set YYWaveEffect waveStrength");
			obj = ToLua.ToObject(L, 1);
			YYWaveEffect yYWaveEffect = (YYWaveEffect)obj;
			// luaL_checknumber raises a Lua error for a non-numeric value. The double is then
			// narrowed to float, so setting 0.1 and reading it back gives about 0.1000000015.
			float waveStrength = (float)LuaDLL.luaL_checknumber(L, 2);
			yYWaveEffect.waveStrength = waveStrength;
			ToLuaProfile.AddProfileEndSample();
			// Nothing is pushed, so zero results are returned.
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
			ToLuaProfile.AddProfileBeginSample("l2c:set YYWaveEffect totalFactor");
			obj = ToLua.ToObject(L, 1);
			YYWaveEffect yYWaveEffect = (YYWaveEffect)obj;
			// Same check and float narrowing as the waveStrength setter. Values beyond float range
			// become infinity.
			float totalFactor = (float)LuaDLL.luaL_checknumber(L, 2);
			yYWaveEffect.totalFactor = totalFactor;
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
			ToLuaProfile.AddProfileBeginSample("l2c:set YYWaveEffect waveWith");
			obj = ToLua.ToObject(L, 1);
			YYWaveEffect yYWaveEffect = (YYWaveEffect)obj;
			// Same check and float narrowing as the other two setters.
			float waveWith = (float)LuaDLL.luaL_checknumber(L, 2);
			yYWaveEffect.waveWith = waveWith;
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
