/*
 * Makes YYPostProcessing.YYColorGrading usable from Lua through tolua. Register declares the
 * class, records YYPostProcessEffectSettings as its base, and binds a constructor, an equality
 * metamethod, a string conversion and 39 properties to the static callbacks below. Each callback
 * receives a raw Lua state pointer and reads its arguments by stack index. It turns them into C#
 * objects and returns how many values it left on the Lua stack: getters read the instance at index
 * 1 and push one parameter object, setters also read the replacement at index 2 and push nothing.
 * Every callback catches exceptions and passes them to toluaL_exception, so a failure reaches Lua
 * as an error.
 */
using System;
using LuaInterface;

/// <summary>
/// The class has no fields. All the state a callback needs comes from the Lua stack it is handed,
/// so the callbacks do not depend on one another or on the order they run in.
/// </summary>
public class YYPostProcessing_YYColorGradingWrap
{
	/// <summary>
	/// Runs once to publish the type. Each RegFunction and RegVar between BeginClass and EndClass
	/// attaches to the class opened here. The string given to RegVar is the key Lua indexes:
	/// reading grading.saturation reaches get_saturation, and assigning grading.saturation = p
	/// reaches set_saturation.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second argument records YYPostProcessEffectSettings as the base type. Only the
		// members listed below are bound by this wrapper; none of the base's members are bound
		// again here.
		L.BeginClass(typeof(YYPostProcessing.YYColorGrading), typeof(YYPostProcessing.YYPostProcessEffectSettings), null);		
		// Lua code creates instances with YYColorGrading.New(). The callback accepts zero
		// arguments only, so the dot form is required: the colon form passes the class table as a
		// first argument and takes the error path.
		L.RegFunction("New", YYPostProcessing_YYColorGradingWrap._CreateYYPostProcessing_YYColorGrading);		
		// Without an __eq metamethod, Lua compares two userdata only by identity. Routing ==
		// through op_Equality makes two wrapped references compare with UnityEngine.Object's
		// equality operator instead.
		L.RegFunction("__eq", YYPostProcessing_YYColorGradingWrap.op_Equality);		
		// tostring(grading) uses the shared ToLua.op_ToString, so this wrapper adds nothing
		// type-specific for string conversion.
		L.RegFunction("__tostring", ToLua.op_ToString);		
		// From here on, each RegVar pairs a getter with a setter for one field. gradingMode and
		// tonemapper are the only entries using YYGradingModeParameter and YYTonemapperParameter
		// respectively.
		L.RegVar("gradingMode", YYPostProcessing_YYColorGradingWrap.get_gradingMode, YYPostProcessing_YYColorGradingWrap.set_gradingMode);		
		// externalLut and ldrLut are the two YYTextureParameter entries; their getters and setters
		// follow the same pattern with that type.
		L.RegVar("externalLut", YYPostProcessing_YYColorGradingWrap.get_externalLut, YYPostProcessing_YYColorGradingWrap.set_externalLut);		
		L.RegVar("tonemapper", YYPostProcessing_YYColorGradingWrap.get_tonemapper, YYPostProcessing_YYColorGradingWrap.set_tonemapper);		
		// The six toneCurve entries, from toe strength through tone-curve gamma, are all
		// YYFloatParameter. A setter given another parameter type is rejected by CheckObject
		// before the field changes.
		L.RegVar("toneCurveToeStrength", YYPostProcessing_YYColorGradingWrap.get_toneCurveToeStrength, YYPostProcessing_YYColorGradingWrap.set_toneCurveToeStrength);		
		L.RegVar("toneCurveToeLength", YYPostProcessing_YYColorGradingWrap.get_toneCurveToeLength, YYPostProcessing_YYColorGradingWrap.set_toneCurveToeLength);		
		L.RegVar("toneCurveShoulderStrength", YYPostProcessing_YYColorGradingWrap.get_toneCurveShoulderStrength, YYPostProcessing_YYColorGradingWrap.set_toneCurveShoulderStrength);		
		L.RegVar("toneCurveShoulderLength", YYPostProcessing_YYColorGradingWrap.get_toneCurveShoulderLength, YYPostProcessing_YYColorGradingWrap.set_toneCurveShoulderLength);		
		L.RegVar("toneCurveShoulderAngle", YYPostProcessing_YYColorGradingWrap.get_toneCurveShoulderAngle, YYPostProcessing_YYColorGradingWrap.set_toneCurveShoulderAngle);		
		L.RegVar("toneCurveGamma", YYPostProcessing_YYColorGradingWrap.get_toneCurveGamma, YYPostProcessing_YYColorGradingWrap.set_toneCurveGamma);		
		// postExposure, temperature, tint, hueShift, saturation and contrast are YYFloatParameter.
		// colorFilter, registered in the middle of this group, is the only YYColorParameter.
		L.RegVar("postExposure", YYPostProcessing_YYColorGradingWrap.get_postExposure, YYPostProcessing_YYColorGradingWrap.set_postExposure);		
		L.RegVar("temperature", YYPostProcessing_YYColorGradingWrap.get_temperature, YYPostProcessing_YYColorGradingWrap.set_temperature);		
		L.RegVar("tint", YYPostProcessing_YYColorGradingWrap.get_tint, YYPostProcessing_YYColorGradingWrap.set_tint);		
		L.RegVar("colorFilter", YYPostProcessing_YYColorGradingWrap.get_colorFilter, YYPostProcessing_YYColorGradingWrap.set_colorFilter);		
		L.RegVar("hueShift", YYPostProcessing_YYColorGradingWrap.get_hueShift, YYPostProcessing_YYColorGradingWrap.set_hueShift);		
		L.RegVar("saturation", YYPostProcessing_YYColorGradingWrap.get_saturation, YYPostProcessing_YYColorGradingWrap.set_saturation);		
		L.RegVar("contrast", YYPostProcessing_YYColorGradingWrap.get_contrast, YYPostProcessing_YYColorGradingWrap.set_contrast);		
		// Nine mixer entries follow, one for each output channel paired with each input channel:
		// red, green and blue out, times red, green and blue in. All nine use YYFloatParameter.
		L.RegVar("mixerRedOutRedIn", YYPostProcessing_YYColorGradingWrap.get_mixerRedOutRedIn, YYPostProcessing_YYColorGradingWrap.set_mixerRedOutRedIn);		
		L.RegVar("mixerRedOutGreenIn", YYPostProcessing_YYColorGradingWrap.get_mixerRedOutGreenIn, YYPostProcessing_YYColorGradingWrap.set_mixerRedOutGreenIn);		
		L.RegVar("mixerRedOutBlueIn", YYPostProcessing_YYColorGradingWrap.get_mixerRedOutBlueIn, YYPostProcessing_YYColorGradingWrap.set_mixerRedOutBlueIn);		
		L.RegVar("mixerGreenOutRedIn", YYPostProcessing_YYColorGradingWrap.get_mixerGreenOutRedIn, YYPostProcessing_YYColorGradingWrap.set_mixerGreenOutRedIn);		
		L.RegVar("mixerGreenOutGreenIn", YYPostProcessing_YYColorGradingWrap.get_mixerGreenOutGreenIn, YYPostProcessing_YYColorGradingWrap.set_mixerGreenOutGreenIn);		
		L.RegVar("mixerGreenOutBlueIn", YYPostProcessing_YYColorGradingWrap.get_mixerGreenOutBlueIn, YYPostProcessing_YYColorGradingWrap.set_mixerGreenOutBlueIn);		
		L.RegVar("mixerBlueOutRedIn", YYPostProcessing_YYColorGradingWrap.get_mixerBlueOutRedIn, YYPostProcessing_YYColorGradingWrap.set_mixerBlueOutRedIn);		
		L.RegVar("mixerBlueOutGreenIn", YYPostProcessing_YYColorGradingWrap.get_mixerBlueOutGreenIn, YYPostProcessing_YYColorGradingWrap.set_mixerBlueOutGreenIn);		
		L.RegVar("mixerBlueOutBlueIn", YYPostProcessing_YYColorGradingWrap.get_mixerBlueOutBlueIn, YYPostProcessing_YYColorGradingWrap.set_mixerBlueOutBlueIn);		
		// lift, gamma and gain are the three YYVector4Parameter entries. This gamma is distinct
		// from toneCurveGamma, which is a YYFloatParameter bound to different callbacks.
		L.RegVar("lift", YYPostProcessing_YYColorGradingWrap.get_lift, YYPostProcessing_YYColorGradingWrap.set_lift);		
		L.RegVar("gamma", YYPostProcessing_YYColorGradingWrap.get_gamma, YYPostProcessing_YYColorGradingWrap.set_gamma);		
		L.RegVar("gain", YYPostProcessing_YYColorGradingWrap.get_gain, YYPostProcessing_YYColorGradingWrap.set_gain);		
		// brightness is a YYFloatParameter even though it sits between the Vector4 entries and the
		// texture entry.
		L.RegVar("brightness", YYPostProcessing_YYColorGradingWrap.get_brightness, YYPostProcessing_YYColorGradingWrap.set_brightness);		
		L.RegVar("ldrLut", YYPostProcessing_YYColorGradingWrap.get_ldrLut, YYPostProcessing_YYColorGradingWrap.set_ldrLut);		
		// ldrLutContribution is a YYFloatParameter that sits next to the ldrLut texture entry.
		L.RegVar("ldrLutContribution", YYPostProcessing_YYColorGradingWrap.get_ldrLutContribution, YYPostProcessing_YYColorGradingWrap.set_ldrLutContribution);		
		// The eight curve entries, from hueVsHueCurve through blueCurve, all use
		// YYSplineParameter.
		L.RegVar("hueVsHueCurve", YYPostProcessing_YYColorGradingWrap.get_hueVsHueCurve, YYPostProcessing_YYColorGradingWrap.set_hueVsHueCurve);		
		L.RegVar("hueVsSatCurve", YYPostProcessing_YYColorGradingWrap.get_hueVsSatCurve, YYPostProcessing_YYColorGradingWrap.set_hueVsSatCurve);		
		L.RegVar("satVsSatCurve", YYPostProcessing_YYColorGradingWrap.get_satVsSatCurve, YYPostProcessing_YYColorGradingWrap.set_satVsSatCurve);		
		L.RegVar("lumVsSatCurve", YYPostProcessing_YYColorGradingWrap.get_lumVsSatCurve, YYPostProcessing_YYColorGradingWrap.set_lumVsSatCurve);		
		L.RegVar("masterCurve", YYPostProcessing_YYColorGradingWrap.get_masterCurve, YYPostProcessing_YYColorGradingWrap.set_masterCurve);		
		L.RegVar("redCurve", YYPostProcessing_YYColorGradingWrap.get_redCurve, YYPostProcessing_YYColorGradingWrap.set_redCurve);		
		L.RegVar("greenCurve", YYPostProcessing_YYColorGradingWrap.get_greenCurve, YYPostProcessing_YYColorGradingWrap.set_greenCurve);		
		L.RegVar("blueCurve", YYPostProcessing_YYColorGradingWrap.get_blueCurve, YYPostProcessing_YYColorGradingWrap.set_blueCurve);		
		// Closes the class opened by BeginClass. Registrations placed after this call would not
		// attach to YYColorGrading.
		L.EndClass();
	}

	/// <summary>
	/// Backs Lua's New. It succeeds only when the call carries no arguments. On success it pushes
	/// one fresh instance and returns 1. Any other argument count raises a Lua error instead of
	/// returning.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateYYPostProcessing_YYColorGrading(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create YYPostProcessing_YYColorGrading");
			// lua_gettop reports how many values the caller passed. For YYColorGrading.New() it is
			// 0; for YYColorGrading.New(x), or for the colon form that passes the class table, it
			// is 1 and the error branch runs.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				// The parameterless constructor is the only one this binding reaches. Fields start
				// with whatever that constructor assigns, and Lua replaces them afterwards through
				// the setters.
				YYPostProcessing.YYColorGrading yYColorGrading = new YYPostProcessing.YYColorGrading();
				// Pushes the new instance onto the Lua stack. The returned 1 tells Lua that one
				// result is waiting there.
				ToLua.Push(L, yYColorGrading);
				ToLuaProfile.AddProfileEndSample();
				result = 1;
			}
			else
			{
				// luaL_throw raises a Lua error naming the constructor, so a wrong argument count
				// never yields a partly built object.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: YYPostProcessing.YYColorGrading.New");
			}
		}
		catch (Exception e)
		{
			// Exceptions from the constructor or from pushing are turned into a Lua error here
			// rather than escaping the callback.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Backs Lua's == between two wrapped values. It requires exactly two operands, compares them
	/// as UnityEngine.Object, and pushes one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			// CheckArgsCount rejects any call whose stack does not hold exactly two values. The
			// error is caught below and reported as a Lua error.
			ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object. An operand of another C# type throws
			// InvalidCastException, which the catch turns into a Lua error instead of a false
			// result.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both operands are statically typed as UnityEngine.Object, so C# picks that type's
			// overloaded == rather than plain reference comparison of object.
			bool flag = obj == obj2;
			// Pushes the outcome as a Lua boolean; returning 1 makes it the value of the ==
			// expression.
			LuaDLL.lua_pushboolean(L, flag);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.gradingMode. It pushes the stored YYGradingModeParameter and
	/// returns 1, so Lua receives exactly one value. The parameter object itself is pushed, not the
	/// setting it wraps.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gradingMode(IntPtr L)
	{
		// obj is declared outside the try block so the catch can pass it to toluaL_exception. When
		// index 1 yielded null, the error reports the nil-index message for this field.
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.gradingMode");
			// Index 1 holds the value being indexed, for example grading in grading.gradingMode.
			obj = ToLua.ToObject(L, 1);
			// If obj is null the cast succeeds and the field access on the next line throws
			// NullReferenceException. If obj is some other C# type, the cast throws
			// InvalidCastException. Both are caught below.
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYGradingModeParameter gradingMode = yYColorGrading.gradingMode;
			// PushSealed is given the exact parameter type to use for the pushed value. The
			// getters below push each field the same way with its own declared type.
			ToLua.PushSealed<YYPostProcessing.YYGradingModeParameter>(L, gradingMode);
			ToLuaProfile.AddProfileEndSample();
			// Returning 1 tells Lua that one value, the parameter object, is the result of the
			// index expression.
			result = 1;
		}
		catch (Exception e)
		{
			// toluaL_exception receives the exception together with obj and a field-specific
			// message, so a nil receiver and other failures can be reported differently.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index gradingMode on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.externalLut. It pushes the YYTextureParameter held there, the same
	/// type ldrLut uses. A null receiver reports the externalLut nil-index message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_externalLut(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.externalLut");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYTextureParameter externalLut = yYColorGrading.externalLut;
			ToLua.PushSealed<YYPostProcessing.YYTextureParameter>(L, externalLut);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index externalLut on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.tonemapper. It pushes the YYTonemapperParameter, the only field of
	/// that type, and returns one value to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tonemapper(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.tonemapper");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYTonemapperParameter tonemapper = yYColorGrading.tonemapper;
			ToLua.PushSealed<YYPostProcessing.YYTonemapperParameter>(L, tonemapper);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index tonemapper on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.toneCurveToeStrength. It is the first of six tone-curve getters,
	/// each pushing a YYFloatParameter and returning 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_toneCurveToeStrength(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.toneCurveToeStrength");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter toneCurveToeStrength = yYColorGrading.toneCurveToeStrength;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, toneCurveToeStrength);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index toneCurveToeStrength on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.toneCurveToeLength. The only difference from the toe-strength
	/// getter is the field read and the name used in the profile sample and the error message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_toneCurveToeLength(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.toneCurveToeLength");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter toneCurveToeLength = yYColorGrading.toneCurveToeLength;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, toneCurveToeLength);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index toneCurveToeLength on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.toneCurveShoulderStrength and pushes its YYFloatParameter. If the
	/// receiver is nil, Lua sees the message that names toneCurveShoulderStrength.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_toneCurveShoulderStrength(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.toneCurveShoulderStrength");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter toneCurveShoulderStrength = yYColorGrading.toneCurveShoulderStrength;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, toneCurveShoulderStrength);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index toneCurveShoulderStrength on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.toneCurveShoulderLength, pushing one YYFloatParameter. Its partner
	/// set_toneCurveShoulderLength accepts only that same type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_toneCurveShoulderLength(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.toneCurveShoulderLength");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter toneCurveShoulderLength = yYColorGrading.toneCurveShoulderLength;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, toneCurveShoulderLength);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index toneCurveShoulderLength on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.toneCurveShoulderAngle, pushing one YYFloatParameter. A receiver of
	/// the wrong C# type fails at the cast and is reported through the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_toneCurveShoulderAngle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.toneCurveShoulderAngle");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter toneCurveShoulderAngle = yYColorGrading.toneCurveShoulderAngle;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, toneCurveShoulderAngle);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index toneCurveShoulderAngle on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.toneCurveGamma, the last tone-curve getter. It pushes a
	/// YYFloatParameter, unlike get_gamma, which pushes a YYVector4Parameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_toneCurveGamma(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.toneCurveGamma");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter toneCurveGamma = yYColorGrading.toneCurveGamma;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, toneCurveGamma);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index toneCurveGamma on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.postExposure. It pushes that field's YYFloatParameter, and the
	/// profiler sample is labelled with the postExposure member name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_postExposure(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.postExposure");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter postExposure = yYColorGrading.postExposure;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, postExposure);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index postExposure on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.temperature, pushing the YYFloatParameter stored in that field and
	/// returning one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_temperature(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.temperature");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter temperature = yYColorGrading.temperature;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, temperature);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index temperature on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.tint, pushing its YYFloatParameter. A nil receiver produces the
	/// error message naming tint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tint(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.tint");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter tint = yYColorGrading.tint;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, tint);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index tint on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.colorFilter, the only getter that pushes a YYColorParameter. The
	/// type argument to PushSealed matches that field type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_colorFilter(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.colorFilter");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYColorParameter colorFilter = yYColorGrading.colorFilter;
			ToLua.PushSealed<YYPostProcessing.YYColorParameter>(L, colorFilter);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index colorFilter on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.hueShift, pushing its YYFloatParameter. The steps are identical to
	/// the other float getters; only the field differs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hueShift(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.hueShift");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter hueShift = yYColorGrading.hueShift;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, hueShift);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hueShift on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.saturation. For local s = grading.saturation, s becomes the pushed
	/// YYFloatParameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_saturation(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.saturation");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter saturation = yYColorGrading.saturation;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, saturation);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index saturation on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.contrast, pushing its YYFloatParameter and returning 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_contrast(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.contrast");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter contrast = yYColorGrading.contrast;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, contrast);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index contrast on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.mixerRedOutRedIn, the first of nine mixer getters. Each of the nine
	/// pushes a YYFloatParameter for one output-channel and input-channel pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mixerRedOutRedIn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.mixerRedOutRedIn");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter mixerRedOutRedIn = yYColorGrading.mixerRedOutRedIn;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, mixerRedOutRedIn);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mixerRedOutRedIn on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.mixerRedOutGreenIn. It pushes the YYFloatParameter for the red
	/// output and green input pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mixerRedOutGreenIn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.mixerRedOutGreenIn");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter mixerRedOutGreenIn = yYColorGrading.mixerRedOutGreenIn;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, mixerRedOutGreenIn);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mixerRedOutGreenIn on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.mixerRedOutBlueIn. It pushes the YYFloatParameter for the red
	/// output and blue input pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mixerRedOutBlueIn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.mixerRedOutBlueIn");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter mixerRedOutBlueIn = yYColorGrading.mixerRedOutBlueIn;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, mixerRedOutBlueIn);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mixerRedOutBlueIn on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.mixerGreenOutRedIn. It pushes the YYFloatParameter for the green
	/// output and red input pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mixerGreenOutRedIn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.mixerGreenOutRedIn");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter mixerGreenOutRedIn = yYColorGrading.mixerGreenOutRedIn;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, mixerGreenOutRedIn);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mixerGreenOutRedIn on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.mixerGreenOutGreenIn. It pushes the YYFloatParameter for the green
	/// output and green input pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mixerGreenOutGreenIn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.mixerGreenOutGreenIn");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter mixerGreenOutGreenIn = yYColorGrading.mixerGreenOutGreenIn;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, mixerGreenOutGreenIn);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mixerGreenOutGreenIn on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.mixerGreenOutBlueIn. It pushes the YYFloatParameter for the green
	/// output and blue input pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mixerGreenOutBlueIn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.mixerGreenOutBlueIn");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter mixerGreenOutBlueIn = yYColorGrading.mixerGreenOutBlueIn;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, mixerGreenOutBlueIn);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mixerGreenOutBlueIn on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.mixerBlueOutRedIn. It pushes the YYFloatParameter for the blue
	/// output and red input pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mixerBlueOutRedIn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.mixerBlueOutRedIn");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter mixerBlueOutRedIn = yYColorGrading.mixerBlueOutRedIn;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, mixerBlueOutRedIn);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mixerBlueOutRedIn on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.mixerBlueOutGreenIn. It pushes the YYFloatParameter for the blue
	/// output and green input pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mixerBlueOutGreenIn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.mixerBlueOutGreenIn");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter mixerBlueOutGreenIn = yYColorGrading.mixerBlueOutGreenIn;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, mixerBlueOutGreenIn);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mixerBlueOutGreenIn on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.mixerBlueOutBlueIn, the last mixer getter. It pushes the
	/// YYFloatParameter for the blue output and blue input pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mixerBlueOutBlueIn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.mixerBlueOutBlueIn");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter mixerBlueOutBlueIn = yYColorGrading.mixerBlueOutBlueIn;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, mixerBlueOutBlueIn);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mixerBlueOutBlueIn on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.lift, the first of three getters that push a YYVector4Parameter
	/// rather than a float parameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lift(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.lift");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYVector4Parameter lift = yYColorGrading.lift;
			ToLua.PushSealed<YYPostProcessing.YYVector4Parameter>(L, lift);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lift on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.gamma, pushing a YYVector4Parameter. Do not confuse it with
	/// toneCurveGamma, a separate YYFloatParameter field with its own getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gamma(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.gamma");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYVector4Parameter gamma = yYColorGrading.gamma;
			ToLua.PushSealed<YYPostProcessing.YYVector4Parameter>(L, gamma);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index gamma on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.gain, the third YYVector4Parameter getter after lift and gamma.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gain(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.gain");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYVector4Parameter gain = yYColorGrading.gain;
			ToLua.PushSealed<YYPostProcessing.YYVector4Parameter>(L, gain);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index gain on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.brightness, pushing a YYFloatParameter despite its place next to
	/// the Vector4 getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_brightness(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.brightness");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter brightness = yYColorGrading.brightness;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, brightness);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index brightness on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.ldrLut, pushing a YYTextureParameter as get_externalLut does, but
	/// from a separate field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ldrLut(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.ldrLut");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYTextureParameter ldrLut = yYColorGrading.ldrLut;
			ToLua.PushSealed<YYPostProcessing.YYTextureParameter>(L, ldrLut);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ldrLut on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.ldrLutContribution, pushing a YYFloatParameter rather than the
	/// texture type of the neighbouring ldrLut.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ldrLutContribution(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.ldrLutContribution");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter ldrLutContribution = yYColorGrading.ldrLutContribution;
			ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, ldrLutContribution);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ldrLutContribution on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.hueVsHueCurve, the first of eight getters that push a
	/// YYSplineParameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hueVsHueCurve(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.hueVsHueCurve");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYSplineParameter hueVsHueCurve = yYColorGrading.hueVsHueCurve;
			ToLua.PushSealed<YYPostProcessing.YYSplineParameter>(L, hueVsHueCurve);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hueVsHueCurve on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.hueVsSatCurve, pushing its YYSplineParameter and returning one
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hueVsSatCurve(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.hueVsSatCurve");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYSplineParameter hueVsSatCurve = yYColorGrading.hueVsSatCurve;
			ToLua.PushSealed<YYPostProcessing.YYSplineParameter>(L, hueVsSatCurve);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hueVsSatCurve on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.satVsSatCurve, pushing its YYSplineParameter. A nil receiver
	/// reports the satVsSatCurve message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_satVsSatCurve(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.satVsSatCurve");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYSplineParameter satVsSatCurve = yYColorGrading.satVsSatCurve;
			ToLua.PushSealed<YYPostProcessing.YYSplineParameter>(L, satVsSatCurve);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index satVsSatCurve on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.lumVsSatCurve, pushing its YYSplineParameter with the same steps as
	/// the other curve getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lumVsSatCurve(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.lumVsSatCurve");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYSplineParameter lumVsSatCurve = yYColorGrading.lumVsSatCurve;
			ToLua.PushSealed<YYPostProcessing.YYSplineParameter>(L, lumVsSatCurve);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lumVsSatCurve on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.masterCurve, pushing its YYSplineParameter. The three per-channel
	/// curve getters follow.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_masterCurve(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.masterCurve");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYSplineParameter masterCurve = yYColorGrading.masterCurve;
			ToLua.PushSealed<YYPostProcessing.YYSplineParameter>(L, masterCurve);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index masterCurve on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.redCurve, pushing that channel's YYSplineParameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_redCurve(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.redCurve");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYSplineParameter redCurve = yYColorGrading.redCurve;
			ToLua.PushSealed<YYPostProcessing.YYSplineParameter>(L, redCurve);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index redCurve on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.greenCurve, pushing that channel's YYSplineParameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_greenCurve(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.greenCurve");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYSplineParameter greenCurve = yYColorGrading.greenCurve;
			ToLua.PushSealed<YYPostProcessing.YYSplineParameter>(L, greenCurve);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index greenCurve on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles reads of grading.blueCurve, the last getter. It pushes that channel's
	/// YYSplineParameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_blueCurve(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYColorGrading.blueCurve");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYSplineParameter blueCurve = yYColorGrading.blueCurve;
			ToLua.PushSealed<YYPostProcessing.YYSplineParameter>(L, blueCurve);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index blueCurve on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles assignments such as grading.gradingMode = p. It reads the instance at index 1 and
	/// the new YYGradingModeParameter at index 2, stores it, and returns 0 because an assignment
	/// produces no Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gradingMode(IntPtr L)
	{
		// obj lives outside the try block so the catch can report whether the receiver was nil.
		// The message says "index" even though this is an assignment, because the setters reuse
		// the getters' wording.
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading gradingMode");
			// Index 1 is the instance on the left of the assignment. If it yields null, the field
			// store below throws NullReferenceException, which is caught.
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			// CheckObject validates index 2 against YYGradingModeParameter. A value of another
			// type is rejected there, so the field is never assigned a mismatched object.
			YYPostProcessing.YYGradingModeParameter value = (YYPostProcessing.YYGradingModeParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYGradingModeParameter));
			// The field is replaced only after both arguments have been read successfully. An
			// error on either argument leaves the previous value in place.
			yYColorGrading.gradingMode = value;
			ToLuaProfile.AddProfileEndSample();
			// Returning 0 tells Lua that nothing was pushed, which is what an assignment expects.
			result = 0;
		}
		catch (Exception e)
		{
			// Every failure, whether from a bad receiver, a bad value or the store itself, is
			// turned into a Lua error, with obj used to pick the nil-receiver message.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index gradingMode on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.externalLut = p. CheckObject requires p to be a YYTextureParameter before
	/// the field is replaced, and 0 results are returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_externalLut(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading externalLut");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYTextureParameter value = (YYPostProcessing.YYTextureParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYTextureParameter));
			yYColorGrading.externalLut = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index externalLut on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.tonemapper = p. Only a YYTonemapperParameter passes CheckObject; anything
	/// else raises an error and the field keeps its old value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tonemapper(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading tonemapper");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYTonemapperParameter value = (YYPostProcessing.YYTonemapperParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYTonemapperParameter));
			yYColorGrading.tonemapper = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index tonemapper on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.toneCurveToeStrength = p, the first of six tone-curve setters. Each accepts
	/// only a YYFloatParameter at index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_toneCurveToeStrength(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading toneCurveToeStrength");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.toneCurveToeStrength = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index toneCurveToeStrength on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.toneCurveToeLength = p, replacing the field with the checked
	/// YYFloatParameter and returning 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_toneCurveToeLength(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading toneCurveToeLength");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.toneCurveToeLength = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index toneCurveToeLength on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.toneCurveShoulderStrength = p. If grading is nil, the message names
	/// toneCurveShoulderStrength.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_toneCurveShoulderStrength(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading toneCurveShoulderStrength");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.toneCurveShoulderStrength = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index toneCurveShoulderStrength on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.toneCurveShoulderLength = p. The value must pass CheckObject as a
	/// YYFloatParameter before the store happens.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_toneCurveShoulderLength(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading toneCurveShoulderLength");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.toneCurveShoulderLength = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index toneCurveShoulderLength on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.toneCurveShoulderAngle = p, storing the checked YYFloatParameter. Index 1
	/// must hold a YYColorGrading or the cast throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_toneCurveShoulderAngle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading toneCurveShoulderAngle");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.toneCurveShoulderAngle = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index toneCurveShoulderAngle on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.toneCurveGamma = p, which expects a YYFloatParameter. set_gamma instead
	/// expects a YYVector4Parameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_toneCurveGamma(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading toneCurveGamma");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.toneCurveGamma = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index toneCurveGamma on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.postExposure = p, replacing the field with the YYFloatParameter read from
	/// index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_postExposure(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading postExposure");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.postExposure = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index postExposure on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.temperature = p. Its steps are identical to the other float setters; only
	/// the target field and the message differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_temperature(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading temperature");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.temperature = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index temperature on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.tint = p, storing the checked YYFloatParameter and pushing nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tint(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading tint");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.tint = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index tint on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.colorFilter = p, the only setter whose CheckObject requires a
	/// YYColorParameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_colorFilter(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading colorFilter");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYColorParameter value = (YYPostProcessing.YYColorParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYColorParameter));
			yYColorGrading.colorFilter = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index colorFilter on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.hueShift = p. A YYFloatParameter at index 2 replaces the current field
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hueShift(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading hueShift");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.hueShift = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hueShift on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.saturation = p, the counterpart of get_saturation. It accepts only a
	/// YYFloatParameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_saturation(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading saturation");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.saturation = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index saturation on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.contrast = p, storing the checked YYFloatParameter and returning 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_contrast(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading contrast");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.contrast = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index contrast on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.mixerRedOutRedIn = p, the first of nine mixer setters. Each takes a
	/// YYFloatParameter and replaces one channel pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mixerRedOutRedIn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading mixerRedOutRedIn");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.mixerRedOutRedIn = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mixerRedOutRedIn on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.mixerRedOutGreenIn = p, replacing the red output and green input parameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mixerRedOutGreenIn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading mixerRedOutGreenIn");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.mixerRedOutGreenIn = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mixerRedOutGreenIn on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.mixerRedOutBlueIn = p, replacing the red output and blue input parameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mixerRedOutBlueIn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading mixerRedOutBlueIn");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.mixerRedOutBlueIn = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mixerRedOutBlueIn on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.mixerGreenOutRedIn = p, replacing the green output and red input parameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mixerGreenOutRedIn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading mixerGreenOutRedIn");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.mixerGreenOutRedIn = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mixerGreenOutRedIn on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.mixerGreenOutGreenIn = p, replacing the green output and green input
	/// parameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mixerGreenOutGreenIn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading mixerGreenOutGreenIn");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.mixerGreenOutGreenIn = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mixerGreenOutGreenIn on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.mixerGreenOutBlueIn = p, replacing the green output and blue input
	/// parameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mixerGreenOutBlueIn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading mixerGreenOutBlueIn");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.mixerGreenOutBlueIn = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mixerGreenOutBlueIn on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.mixerBlueOutRedIn = p, replacing the blue output and red input parameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mixerBlueOutRedIn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading mixerBlueOutRedIn");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.mixerBlueOutRedIn = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mixerBlueOutRedIn on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.mixerBlueOutGreenIn = p, replacing the blue output and green input
	/// parameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mixerBlueOutGreenIn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading mixerBlueOutGreenIn");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.mixerBlueOutGreenIn = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mixerBlueOutGreenIn on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.mixerBlueOutBlueIn = p, the last mixer setter, replacing the blue output and
	/// blue input parameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mixerBlueOutBlueIn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading mixerBlueOutBlueIn");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.mixerBlueOutBlueIn = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mixerBlueOutBlueIn on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.lift = p. CheckObject requires a YYVector4Parameter, so passing a float
	/// parameter here raises an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lift(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading lift");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYVector4Parameter value = (YYPostProcessing.YYVector4Parameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYVector4Parameter));
			yYColorGrading.lift = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lift on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.gamma = p, which requires a YYVector4Parameter. It does not touch
	/// toneCurveGamma.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gamma(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading gamma");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYVector4Parameter value = (YYPostProcessing.YYVector4Parameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYVector4Parameter));
			yYColorGrading.gamma = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index gamma on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.gain = p, the third YYVector4Parameter setter, storing the checked value and
	/// returning 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gain(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading gain");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYVector4Parameter value = (YYPostProcessing.YYVector4Parameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYVector4Parameter));
			yYColorGrading.gain = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index gain on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.brightness = p, which takes a YYFloatParameter even though it is registered
	/// next to the Vector4 fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_brightness(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading brightness");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.brightness = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index brightness on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.ldrLut = p. The value must be a YYTextureParameter, the same type
	/// externalLut accepts.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ldrLut(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading ldrLut");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYTextureParameter value = (YYPostProcessing.YYTextureParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYTextureParameter));
			yYColorGrading.ldrLut = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ldrLut on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.ldrLutContribution = p, which takes a YYFloatParameter rather than a texture
	/// parameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ldrLutContribution(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading ldrLutContribution");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYFloatParameter value = (YYPostProcessing.YYFloatParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			yYColorGrading.ldrLutContribution = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ldrLutContribution on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.hueVsHueCurve = p, the first of eight curve setters, each requiring a
	/// YYSplineParameter at index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hueVsHueCurve(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading hueVsHueCurve");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYSplineParameter value = (YYPostProcessing.YYSplineParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYSplineParameter));
			yYColorGrading.hueVsHueCurve = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hueVsHueCurve on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.hueVsSatCurve = p, replacing the field with the checked YYSplineParameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hueVsSatCurve(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading hueVsSatCurve");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYSplineParameter value = (YYPostProcessing.YYSplineParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYSplineParameter));
			yYColorGrading.hueVsSatCurve = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hueVsSatCurve on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.satVsSatCurve = p. If grading is nil, the message names satVsSatCurve.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_satVsSatCurve(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading satVsSatCurve");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYSplineParameter value = (YYPostProcessing.YYSplineParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYSplineParameter));
			yYColorGrading.satVsSatCurve = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index satVsSatCurve on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.lumVsSatCurve = p, storing the YYSplineParameter once it passes CheckObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lumVsSatCurve(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading lumVsSatCurve");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYSplineParameter value = (YYPostProcessing.YYSplineParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYSplineParameter));
			yYColorGrading.lumVsSatCurve = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lumVsSatCurve on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.masterCurve = p, replacing the master YYSplineParameter and pushing nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_masterCurve(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading masterCurve");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYSplineParameter value = (YYPostProcessing.YYSplineParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYSplineParameter));
			yYColorGrading.masterCurve = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index masterCurve on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.redCurve = p, replacing that channel's YYSplineParameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_redCurve(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading redCurve");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYSplineParameter value = (YYPostProcessing.YYSplineParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYSplineParameter));
			yYColorGrading.redCurve = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index redCurve on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.greenCurve = p, replacing that channel's YYSplineParameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_greenCurve(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading greenCurve");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYSplineParameter value = (YYPostProcessing.YYSplineParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYSplineParameter));
			yYColorGrading.greenCurve = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index greenCurve on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles grading.blueCurve = p, the last setter. It replaces that channel's YYSplineParameter
	/// and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_blueCurve(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYColorGrading blueCurve");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.YYColorGrading yYColorGrading = (YYPostProcessing.YYColorGrading)obj;
			YYPostProcessing.YYSplineParameter value = (YYPostProcessing.YYSplineParameter)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYSplineParameter));
			yYColorGrading.blueCurve = value;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index blueCurve on a nil value");
		}
		return result;
	}
}
