/// <summary>
/// Exposes the YYDepthOfField post-processing settings type to Lua through tolua. Register binds a
/// constructor, an enabled-and-supported check, an equality metamethod, string conversion and four
/// parameter properties. Each bound function is a static callback that reads its arguments off the
/// Lua stack, calls the C# member, pushes any result and returns how many values it pushed. Every
/// callback brackets its work in a profiler sample and turns a thrown C# exception into a Lua error
/// instead of letting it unwind through native Lua code. Register has to run on the Lua state
/// before scripts can use the type.
/// </summary>
public class YYPostProcessing_YYDepthOfFieldWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class table for YYDepthOfField with YYPostProcessEffectSettings as
		// its base, so lookups not found here fall through to the base registration; the null name
		// keeps the default Lua name, and everything registered until EndClass lands in this
		// table.
		L.BeginClass(typeof(YYPostProcessing.YYDepthOfField), typeof(YYPostProcessing.YYPostProcessEffectSettings), null);
		L.RegFunction("IsEnabledAndSupported", IsEnabledAndSupported);
		L.RegFunction("New", _CreateYYPostProcessing_YYDepthOfField);
		// Binding __eq makes Lua's == operator on two instances run op_Equality rather than
		// compare the userdata directly.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so reading obj.focusDistance runs the getter
		// and assigning to it runs the setter.
		L.RegVar("focusDistance", get_focusDistance, set_focusDistance);
		L.RegVar("aperture", get_aperture, set_aperture);
		L.RegVar("focalLength", get_focalLength, set_focalLength);
		L.RegVar("kernelSize", get_kernelSize, set_kernelSize);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateYYPostProcessing_YYDepthOfField(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create YYPostProcessing_YYDepthOfField");
			// lua_gettop gives the number of arguments passed to New; only the zero-argument form
			// is handled, so a call such as New(1) falls through to luaL_throw and raises a Lua
			// error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				YYPostProcessing.YYDepthOfField obj = new YYPostProcessing.YYDepthOfField();
				// The new instance is pushed as userdata, and returning 1 tells Lua that one
				// result is on the stack.
				LuaInterface.ToLua.PushSealed(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: YYPostProcessing.YYDepthOfField.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsEnabledAndSupported(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsEnabledAndSupported");
			// Exactly two slots are required because the method is called with colon syntax:
			// obj:IsEnabledAndSupported(ctx) puts obj at index 1 and ctx at index 2, and any other
			// count raises an error.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject raises a Lua error when slot 1 does not hold a YYDepthOfField, and slot
			// 2 is checked the same way against the render context type.
			YYPostProcessing.YYDepthOfField obj = (YYPostProcessing.YYDepthOfField)LuaInterface.ToLua.CheckObject(L, 1, typeof(YYPostProcessing.YYDepthOfField));
			YYPostProcessing.YYPostProcessRenderContext arg0 = (YYPostProcessing.YYPostProcessRenderContext)LuaInterface.ToLua.CheckObject<YYPostProcessing.YYPostProcessRenderContext>(L, 2);
			bool o = obj.IsEnabledAndSupported(arg0);
			// The C# bool becomes a Lua boolean, the single return value.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// The two operands come from slots 1 and 2 and are compared with UnityEngine.Object's
			// == operator, whose result is pushed as the one return value.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_focusDistance(System.IntPtr L)
	{
		// o starts as null and is set only once ToObject returns, so the catch block can hand
		// whatever target was obtained, together with the nil-index message, to toluaL_exception.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYDepthOfField.focusDistance");
			// Slot 1 is the instance being indexed; a getter is reached from a property read such
			// as obj.focusDistance, so it makes no argument count check.
			o = LuaInterface.ToLua.ToObject(L, 1);
			YYPostProcessing.YYDepthOfField obj = (YYPostProcessing.YYDepthOfField)o;
			YYPostProcessing.YYFloatParameter ret = obj.focusDistance;
			// The parameter is pushed as a wrapped object, not as a number, so Lua reads the
			// setting through that object's own members.
			LuaInterface.ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index focusDistance on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_aperture(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYDepthOfField.aperture");
			o = LuaInterface.ToLua.ToObject(L, 1);
			YYPostProcessing.YYDepthOfField obj = (YYPostProcessing.YYDepthOfField)o;
			YYPostProcessing.YYFloatParameter ret = obj.aperture;
			LuaInterface.ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index aperture on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_focalLength(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYDepthOfField.focalLength");
			o = LuaInterface.ToLua.ToObject(L, 1);
			YYPostProcessing.YYDepthOfField obj = (YYPostProcessing.YYDepthOfField)o;
			YYPostProcessing.YYFloatParameter ret = obj.focalLength;
			LuaInterface.ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index focalLength on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_kernelSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.YYDepthOfField.kernelSize");
			o = LuaInterface.ToLua.ToObject(L, 1);
			YYPostProcessing.YYDepthOfField obj = (YYPostProcessing.YYDepthOfField)o;
			// Unlike the other three properties, kernelSize holds a YYKernelSizeParameter rather
			// than a YYFloatParameter.
			YYPostProcessing.YYKernelSizeParameter ret = obj.kernelSize;
			LuaInterface.ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index kernelSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_focusDistance(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYDepthOfField focusDistance");
			o = LuaInterface.ToLua.ToObject(L, 1);
			YYPostProcessing.YYDepthOfField obj = (YYPostProcessing.YYDepthOfField)o;
			// In an assignment obj.focusDistance = p, slot 1 holds obj and slot 2 holds p;
			// CheckObject raises a Lua error unless p is a YYFloatParameter, so a plain number
			// such as 2.5 is rejected.
			YYPostProcessing.YYFloatParameter arg0 = (YYPostProcessing.YYFloatParameter)LuaInterface.ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			obj.focusDistance = arg0;
			ToLuaProfile.AddProfileEndSample();
			// A setter returns 0 because an assignment yields no Lua values.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index focusDistance on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_aperture(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYDepthOfField aperture");
			o = LuaInterface.ToLua.ToObject(L, 1);
			YYPostProcessing.YYDepthOfField obj = (YYPostProcessing.YYDepthOfField)o;
			YYPostProcessing.YYFloatParameter arg0 = (YYPostProcessing.YYFloatParameter)LuaInterface.ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			obj.aperture = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index aperture on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_focalLength(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYDepthOfField focalLength");
			o = LuaInterface.ToLua.ToObject(L, 1);
			YYPostProcessing.YYDepthOfField obj = (YYPostProcessing.YYDepthOfField)o;
			YYPostProcessing.YYFloatParameter arg0 = (YYPostProcessing.YYFloatParameter)LuaInterface.ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
			obj.focalLength = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index focalLength on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_kernelSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.YYDepthOfField kernelSize");
			o = LuaInterface.ToLua.ToObject(L, 1);
			YYPostProcessing.YYDepthOfField obj = (YYPostProcessing.YYDepthOfField)o;
			// The kernelSize setter requires a YYKernelSizeParameter; assigning a YYFloatParameter
			// here raises an error.
			YYPostProcessing.YYKernelSizeParameter arg0 = (YYPostProcessing.YYKernelSizeParameter)LuaInterface.ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYKernelSizeParameter));
			obj.kernelSize = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index kernelSize on a nil value");
		}
	}
}
