/*
 * Exposes the GuideMask component to Lua through the tolua binding. Register declares the class
 * with MonoBehaviour as its base and maps one method, equality, tostring and seven fields to
 * static callbacks. Each callback reads its arguments from the Lua stack, works on a GuideMask
 * instance or the static Instance, pushes any result and returns how many values it pushed. Every
 * callback wraps its body in profiler begin/end samples and turns a .NET exception into a Lua
 * error through toluaL_exception. Register must run against the LuaState before Lua code can reach
 * GuideMask.
 */
using System;
using LuaInterface;

public class GuideMaskWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar between
	/// them attaches to the GuideMask class. Each RegVar pairs a getter with a setter, which makes
	/// the field both readable and writable from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GuideMask), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("DoChangeEffect", new LuaCSFunction(GuideMaskWrap.DoChangeEffect));
		// Routing __eq to op_Equality makes Lua == compare through Unity object equality rather
		// than by userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(GuideMaskWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Instance", new LuaCSFunction(GuideMaskWrap.get_Instance), new LuaCSFunction(GuideMaskWrap.set_Instance));
		L.RegVar("ChangeSpeed", new LuaCSFunction(GuideMaskWrap.get_ChangeSpeed), new LuaCSFunction(GuideMaskWrap.set_ChangeSpeed));
		L.RegVar("Acceleration", new LuaCSFunction(GuideMaskWrap.get_Acceleration), new LuaCSFunction(GuideMaskWrap.set_Acceleration));
		L.RegVar("waitTime", new LuaCSFunction(GuideMaskWrap.get_waitTime), new LuaCSFunction(GuideMaskWrap.set_waitTime));
		L.RegVar("uiRect", new LuaCSFunction(GuideMaskWrap.get_uiRect), new LuaCSFunction(GuideMaskWrap.set_uiRect));
		L.RegVar("cam", new LuaCSFunction(GuideMaskWrap.get_cam), new LuaCSFunction(GuideMaskWrap.set_cam));
		L.RegVar("rootRect", new LuaCSFunction(GuideMaskWrap.get_rootRect), new LuaCSFunction(GuideMaskWrap.set_rootRect));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoChangeEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DoChangeEffect");
			// Exactly one argument is expected: the receiver, as in mask:DoChangeEffect(). Any
			// other count raises a Lua error, and CheckObject rejects a value that is not a
			// GuideMask.
			ToLua.CheckArgsCount(L, 1);
			GuideMask guideMask = (GuideMask)ToLua.CheckObject<GuideMask>(L, 1);
			guideMask.DoChangeEffect();
			ToLuaProfile.AddProfileEndSample();
			// Nothing is pushed, so the call returns no values to Lua.
			result = 0;
		}
		catch (Exception exception)
		{
			// No receiver or hint text is passed here, unlike in the field accessors below.
			result = LuaDLL.toluaL_exception(L, exception, null, null);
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
			// ToObject does no type check. A value that is not a Unity object makes the cast
			// throw, and the catch turns that into a Lua error.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to null, so a destroyed
			// GuideMask compares equal to nil.
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get GuideMask.Instance");
			// Instance is static, so no receiver is read from the stack. The cast selects the
			// UnityEngine.Object overload of Push.
			ToLua.Push(L, (UnityEngine.Object)GuideMask.Instance);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChangeSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get GuideMask.ChangeSpeed");
			// Slot 1 is the receiver, fetched without a type check so that obj is set before
			// anything can fail. If slot 1 is nil, obj stays null and the field read throws. The
			// catch then passes obj with the field-specific message, so the Lua error names the
			// field that was indexed on nil.
			obj = ToLua.ToObject(L, 1);
			GuideMask guideMask = (GuideMask)obj;
			float changeSpeed = guideMask.ChangeSpeed;
			// The float is widened to a double for Lua. For example, 0.1f arrives in Lua as
			// 0.100000001490116.
			LuaDLL.lua_pushnumber(L, (double)changeSpeed);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index ChangeSpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Acceleration(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get GuideMask.Acceleration");
			// Acceleration uses the same receiver handling and float-to-double widening as
			// ChangeSpeed.
			obj = ToLua.ToObject(L, 1);
			GuideMask guideMask = (GuideMask)obj;
			float acceleration = guideMask.Acceleration;
			LuaDLL.lua_pushnumber(L, (double)acceleration);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index Acceleration on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_waitTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get GuideMask.waitTime");
			// waitTime follows the same pattern and is handed to Lua as a plain number.
			obj = ToLua.ToObject(L, 1);
			GuideMask guideMask = (GuideMask)obj;
			float waitTime = guideMask.waitTime;
			LuaDLL.lua_pushnumber(L, (double)waitTime);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index waitTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_uiRect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get GuideMask.uiRect");
			obj = ToLua.ToObject(L, 1);
			GuideMask guideMask = (GuideMask)obj;
			// The uiRect, cam and rootRect getters follow the numeric getters but push Unity
			// objects typed by their sealed class instead of numbers.
			UnityEngine.RectTransform uiRect = guideMask.uiRect;
			ToLua.PushSealed<UnityEngine.RectTransform>(L, uiRect);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index uiRect on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cam(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get GuideMask.cam");
			obj = ToLua.ToObject(L, 1);
			GuideMask guideMask = (GuideMask)obj;
			// cam is pushed as a Camera. Its Lua error message names cam when the receiver is nil.
			UnityEngine.Camera cam = guideMask.cam;
			ToLua.PushSealed<UnityEngine.Camera>(L, cam);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index cam on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rootRect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get GuideMask.rootRect");
			obj = ToLua.ToObject(L, 1);
			GuideMask guideMask = (GuideMask)obj;
			UnityEngine.RectTransform rootRect = guideMask.rootRect;
			ToLua.PushSealed<UnityEngine.RectTransform>(L, rootRect);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index rootRect on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Instance(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set GuideMask Instance");
			// The new value comes from slot 2, and slot 1 is never read. CheckObject raises a Lua
			// error if the value is not a GuideMask.
			GuideMask instance = (GuideMask)ToLua.CheckObject<GuideMask>(L, 2);
			GuideMask.Instance = instance;
			ToLuaProfile.AddProfileEndSample();
			// Setters push nothing and so return 0.
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ChangeSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set GuideMask ChangeSpeed");
			// The receiver is read before the value, so obj is already set when the catch builds
			// its error.
			obj = ToLua.ToObject(L, 1);
			GuideMask guideMask = (GuideMask)obj;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. The double is then
			// narrowed to float, so 1e40 becomes infinity and 0.1 loses precision.
			float changeSpeed = (float)LuaDLL.luaL_checknumber(L, 2);
			guideMask.ChangeSpeed = changeSpeed;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index ChangeSpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Acceleration(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set GuideMask Acceleration");
			obj = ToLua.ToObject(L, 1);
			GuideMask guideMask = (GuideMask)obj;
			// Acceleration gets the same float narrowing, and any value, including a negative one,
			// is stored without a range check here.
			float acceleration = (float)LuaDLL.luaL_checknumber(L, 2);
			guideMask.Acceleration = acceleration;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index Acceleration on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_waitTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set GuideMask waitTime");
			obj = ToLua.ToObject(L, 1);
			GuideMask guideMask = (GuideMask)obj;
			// waitTime accepts any number, including zero or a negative one, because nothing here
			// limits the range.
			float waitTime = (float)LuaDLL.luaL_checknumber(L, 2);
			guideMask.waitTime = waitTime;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index waitTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_uiRect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set GuideMask uiRect");
			obj = ToLua.ToObject(L, 1);
			GuideMask guideMask = (GuideMask)obj;
			// The non-generic CheckObject tests slot 2 against RectTransform. A value of another
			// type raises a Lua error before the field is assigned.
			UnityEngine.RectTransform uiRect = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			guideMask.uiRect = uiRect;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index uiRect on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cam(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set GuideMask cam");
			obj = ToLua.ToObject(L, 1);
			GuideMask guideMask = (GuideMask)obj;
			// A value that is not a Camera is rejected in the same way before cam is replaced.
			UnityEngine.Camera cam = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			guideMask.cam = cam;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index cam on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rootRect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set GuideMask rootRect");
			obj = ToLua.ToObject(L, 1);
			GuideMask guideMask = (GuideMask)obj;
			// rootRect is checked against RectTransform exactly like uiRect, then assigned.
			UnityEngine.RectTransform rootRect = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			guideMask.rootRect = rootRect;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception exception)
		{
			// The hint names rootRect, so a nil receiver in Lua produces an error pointing at this
			// field.
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index rootRect on a nil value");
		}
		return result;
	}
}
