/*
 * Exposes a PostEffects camera component to Lua by mapping Lua names onto the static callbacks
 * below. Register declares the class under its MonoBehaviour base, and each callback then reads
 * its arguments from the Lua stack, calls the component and pushes any result back. Three methods
 * start timed effects from two numbers, eight properties can be read and written, and two
 * motion-blur values can only be written. Every callback sits inside a profiler sample and catches
 * any C# exception, turning it into a Lua error so that it does not escape into the native Lua
 * runtime.
 */
using System;
using LuaInterface;
using UnityEngine;

public class PostEffectsWrap
{

	public PostEffectsWrap()
    {
	}

	/// <summary>
	/// Must run while the LuaState is building its bindings. BeginClass opens PostEffects with
	/// MonoBehaviour as its base, so inherited members resolve through that base. Every RegFunction
	/// and RegVar up to EndClass is attached to this class, so new members belong before EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PostEffects), typeof(MonoBehaviour), null);
		L.RegFunction("DoBlurSpread", new LuaCSFunction(PostEffectsWrap.DoBlurSpread));
		L.RegFunction("DoWave", new LuaCSFunction(PostEffectsWrap.DoWave));
		L.RegFunction("DoMotionBlurStrength", new LuaCSFunction(PostEffectsWrap.DoMotionBlurStrength));
		// __eq is Lua's equality metamethod, so == between two wrapped components calls
		// op_Equality instead of only comparing userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(PostEffectsWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter callback, so reading or assigning the field in
		// Lua calls into C#.
		L.RegVar("EnableBloom", new LuaCSFunction(PostEffectsWrap.get_EnableBloom), new LuaCSFunction(PostEffectsWrap.set_EnableBloom));
		L.RegVar("EnableColorCurve", new LuaCSFunction(PostEffectsWrap.get_EnableColorCurve), new LuaCSFunction(PostEffectsWrap.set_EnableColorCurve));
		L.RegVar("EnableSaturation", new LuaCSFunction(PostEffectsWrap.get_EnableSaturation), new LuaCSFunction(PostEffectsWrap.set_EnableSaturation));
		L.RegVar("EnableVignette", new LuaCSFunction(PostEffectsWrap.get_EnableVignette), new LuaCSFunction(PostEffectsWrap.set_EnableVignette));
		L.RegVar("EnableBlur", new LuaCSFunction(PostEffectsWrap.get_EnableBlur), new LuaCSFunction(PostEffectsWrap.set_EnableBlur));
		L.RegVar("BlurSpread", new LuaCSFunction(PostEffectsWrap.get_BlurSpread), new LuaCSFunction(PostEffectsWrap.set_BlurSpread));
		L.RegVar("WaveStrength", new LuaCSFunction(PostEffectsWrap.get_WaveStrength), new LuaCSFunction(PostEffectsWrap.set_WaveStrength));
		L.RegVar("EnableMotionBlur", new LuaCSFunction(PostEffectsWrap.get_EnableMotionBlur), new LuaCSFunction(PostEffectsWrap.set_EnableMotionBlur));
		// No getter is registered for these two, so Lua can assign them but cannot read them back
		// through this binding.
		L.RegVar("MotionBlurDist", null, new LuaCSFunction(PostEffectsWrap.set_MotionBlurDist));
		L.RegVar("MotionBlurStrength", null, new LuaCSFunction(PostEffectsWrap.set_MotionBlurStrength));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method on AOT platforms. The int returned is
	/// the number of values left on the Lua stack for the caller, here 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoBlurSpread(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DoBlurSpread");
			// Exactly three slots are required: the component as self in slot 1, which a colon
			// call supplies, then duration and strength. Any other count raises an error that the
			// catch turns into a Lua error.
			ToLua.CheckArgsCount(L, 3);
			PostEffects postEffects = (PostEffects)ToLua.CheckObject(L, 1, typeof(PostEffects));
			// Lua numbers are doubles, so the cast to float drops precision. A non-number argument
			// raises an error before the component is touched.
			float duration = (float)LuaDLL.luaL_checknumber(L, 2);
			float strength = (float)LuaDLL.luaL_checknumber(L, 3);
			postEffects.DoBlurSpread(duration, strength);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			// Any failure, including a wrong argument count or type, ends here. The helper's
			// return value goes back to Lua in place of a result count.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoWave(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DoWave");
			ToLua.CheckArgsCount(L, 3);
			PostEffects postEffects = (PostEffects)ToLua.CheckObject(L, 1, typeof(PostEffects));
			// Same shape as DoBlurSpread, except that the second argument is passed to the
			// component as a time rather than a duration.
			float time = (float)LuaDLL.luaL_checknumber(L, 2);
			float strength = (float)LuaDLL.luaL_checknumber(L, 3);
			postEffects.DoWave(time, strength);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoMotionBlurStrength(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DoMotionBlurStrength");
			// Self, duration and strength again; a two-argument call such as one without the
			// strength fails here instead of using a default.
			ToLua.CheckArgsCount(L, 3);
			PostEffects postEffects = (PostEffects)ToLua.CheckObject(L, 1, typeof(PostEffects));
			float duration = (float)LuaDLL.luaL_checknumber(L, 2);
			float strength = (float)LuaDLL.luaL_checknumber(L, 3);
			postEffects.DoMotionBlurStrength(duration, strength);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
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
			// ToObject does not check the type, so an argument that is not a UnityEngine.Object
			// fails at the cast and comes back as a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a component whose native object has
			// been destroyed compares equal to null.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			ToLuaProfile.AddProfileEndSample();
			// One boolean was pushed, so one result is reported to Lua.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EnableBloom(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass whatever was read from slot 1
		// to the error helper.
		object o = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get PostEffects.EnableBloom");
			// Slot 1 is self. A nil self becomes null here and the property read below throws,
			// which ends in the catch.
			o = ToLua.ToObject(L, 1);
			PostEffects postEffects = (PostEffects)o;
			bool enableBloom = postEffects.EnableBloom;
			LuaDLL.lua_pushboolean(L, enableBloom);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			// The object and a nil-index message are passed along with the exception so that the
			// Lua error can describe a nil self rather than show a bare exception.
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableBloom on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EnableColorCurve(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get PostEffects.EnableColorCurve");
			o = ToLua.ToObject(L, 1);
			PostEffects postEffects = (PostEffects)o;
			// Same pattern as get_EnableBloom: read the bool from the component and push it as a
			// Lua boolean.
			bool enableColorCurve = postEffects.EnableColorCurve;
			LuaDLL.lua_pushboolean(L, enableColorCurve);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableColorCurve on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EnableSaturation(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get PostEffects.EnableSaturation");
			o = ToLua.ToObject(L, 1);
			PostEffects postEffects = (PostEffects)o;
			bool enableSaturation = postEffects.EnableSaturation;
			// Pushing a boolean makes the value come back to Lua as true or false, never as a
			// number.
			LuaDLL.lua_pushboolean(L, enableSaturation);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableSaturation on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EnableVignette(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get PostEffects.EnableVignette");
			o = ToLua.ToObject(L, 1);
			PostEffects postEffects = (PostEffects)o;
			bool enableVignette = postEffects.EnableVignette;
			LuaDLL.lua_pushboolean(L, enableVignette);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableVignette on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EnableBlur(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get PostEffects.EnableBlur");
			o = ToLua.ToObject(L, 1);
			PostEffects postEffects = (PostEffects)o;
			// A wrong-typed self fails at the cast above, not here, and is reported through the
			// same nil-index message.
			bool enableBlur = postEffects.EnableBlur;
			LuaDLL.lua_pushboolean(L, enableBlur);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableBlur on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BlurSpread(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get PostEffects.BlurSpread");
			o = ToLua.ToObject(L, 1);
			PostEffects postEffects = (PostEffects)o;
			float blurSpread = postEffects.BlurSpread;
			// The float is widened to double because Lua numbers are doubles. For example, a
			// stored 0.1f reads back in Lua as 0.100000001490116..., not exactly 0.1.
			LuaDLL.lua_pushnumber(L, (double)blurSpread);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index BlurSpread on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WaveStrength(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get PostEffects.WaveStrength");
			o = ToLua.ToObject(L, 1);
			PostEffects postEffects = (PostEffects)o;
			// Same widening as BlurSpread, so a value set from Lua may not compare exactly equal
			// to what Lua reads back.
			float waveStrength = postEffects.WaveStrength;
			LuaDLL.lua_pushnumber(L, (double)waveStrength);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index WaveStrength on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EnableMotionBlur(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get PostEffects.EnableMotionBlur");
			o = ToLua.ToObject(L, 1);
			PostEffects postEffects = (PostEffects)o;
			// Read-only access to the flag; turning motion blur on or off goes through
			// set_EnableMotionBlur.
			bool enableMotionBlur = postEffects.EnableMotionBlur;
			LuaDLL.lua_pushboolean(L, enableMotionBlur);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableMotionBlur on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EnableBloom(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set PostEffects EnableBloom");
			o = ToLua.ToObject(L, 1);
			PostEffects postEffects = (PostEffects)o;
			// luaL_checkboolean requires a real boolean in slot 2. Unlike Lua truthiness, passing
			// nil or a number raises an error rather than counting as false.
			bool enableBloom = LuaDLL.luaL_checkboolean(L, 2);
			postEffects.EnableBloom = enableBloom;
			ToLuaProfile.AddProfileEndSample();
			// Setters push nothing, so zero results are reported.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableBloom on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EnableColorCurve(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set PostEffects EnableColorCurve");
			o = ToLua.ToObject(L, 1);
			PostEffects postEffects = (PostEffects)o;
			// Slot 1 is self and slot 2 is the new value, as Lua passes them for an assignment
			// such as effects.EnableColorCurve = true.
			bool enableColorCurve = LuaDLL.luaL_checkboolean(L, 2);
			postEffects.EnableColorCurve = enableColorCurve;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableColorCurve on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EnableSaturation(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set PostEffects EnableSaturation");
			o = ToLua.ToObject(L, 1);
			PostEffects postEffects = (PostEffects)o;
			bool enableSaturation = LuaDLL.luaL_checkboolean(L, 2);
			postEffects.EnableSaturation = enableSaturation;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableSaturation on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EnableVignette(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set PostEffects EnableVignette");
			o = ToLua.ToObject(L, 1);
			PostEffects postEffects = (PostEffects)o;
			bool enableVignette = LuaDLL.luaL_checkboolean(L, 2);
			postEffects.EnableVignette = enableVignette;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableVignette on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EnableBlur(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set PostEffects EnableBlur");
			o = ToLua.ToObject(L, 1);
			PostEffects postEffects = (PostEffects)o;
			bool enableBlur = LuaDLL.luaL_checkboolean(L, 2);
			postEffects.EnableBlur = enableBlur;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableBlur on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BlurSpread(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set PostEffects BlurSpread");
			o = ToLua.ToObject(L, 1);
			PostEffects postEffects = (PostEffects)o;
			// No range check happens here. The value reaches the component as given, only narrowed
			// from double to float.
			float blurSpread = (float)LuaDLL.luaL_checknumber(L, 2);
			postEffects.BlurSpread = blurSpread;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index BlurSpread on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_WaveStrength(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set PostEffects WaveStrength");
			o = ToLua.ToObject(L, 1);
			PostEffects postEffects = (PostEffects)o;
			// A non-number in slot 2 raises an error before the property is assigned, so the
			// component's previous value stays.
			float waveStrength = (float)LuaDLL.luaL_checknumber(L, 2);
			postEffects.WaveStrength = waveStrength;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index WaveStrength on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EnableMotionBlur(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set PostEffects EnableMotionBlur");
			o = ToLua.ToObject(L, 1);
			PostEffects postEffects = (PostEffects)o;
			// Same boolean check as set_EnableBloom.
			bool enableMotionBlur = LuaDLL.luaL_checkboolean(L, 2);
			postEffects.EnableMotionBlur = enableMotionBlur;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableMotionBlur on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MotionBlurDist(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set PostEffects MotionBlurDist");
			o = ToLua.ToObject(L, 1);
			PostEffects postEffects = (PostEffects)o;
			// Narrowed to float like the other numeric setters. This value and MotionBlurStrength
			// can only be set from Lua.
			float motionBlurDist = (float)LuaDLL.luaL_checknumber(L, 2);
			postEffects.MotionBlurDist = motionBlurDist;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index MotionBlurDist on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MotionBlurStrength(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set PostEffects MotionBlurStrength");
			o = ToLua.ToObject(L, 1);
			PostEffects postEffects = (PostEffects)o;
			// The value is assigned directly to the property; the timed change is
			// DoMotionBlurStrength, which takes a duration as well.
			float motionBlurStrength = (float)LuaDLL.luaL_checknumber(L, 2);
			postEffects.MotionBlurStrength = motionBlurStrength;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index MotionBlurStrength on a nil value");
		}
		return result;
	}
}
