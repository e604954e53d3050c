/*
 * Exposes the UIFollowTarget component to Lua. Register declares the class with MonoBehaviour as
 * its base and binds a static screen-position helper, equality, string conversion and three
 * properties to the callbacks below. Every callback reads its arguments from the Lua stack, calls
 * the component or the static helper, pushes any result and returns how many values it pushed.
 * Exceptions never cross back into Lua as C# exceptions: each catch turns them into a Lua error
 * through toluaL_exception.
 */
using System;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;

public class Nirvana_UIFollowTargetWrap
{
	/// <summary>
	/// Must run on the LuaState before Lua code uses the type. BeginClass and EndClass bracket the
	/// registrations, and RegVar pairs each property name with its getter and setter.
	/// </summary>
	public static void Register(LuaState L)
    {
		L.BeginClass(typeof(Nirvana.UIFollowTarget), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("CalculateScreenPosition", CalculateScreenPosition);
		// Lua's __eq metamethod sends comparisons of two such components to op_Equality below.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Target", get_Target, set_Target);
		L.RegVar("Canvas", get_Canvas, set_Canvas);
		L.RegVar("Camera", get_Camera, set_Camera);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalculateScreenPosition(IntPtr L)
    {
		try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:CalculateScreenPosition");
			// Exactly four arguments are required, and any other count raises a Lua error before
			// any conversion.
			ToLua.CheckArgsCount(L, 4);
			// The position is read with ToVector3 rather than a checked read. The camera, canvas
			// and rect transform are type-checked and fail with an argument error on a wrong type.
			Vector3 arg0 = ToLua.ToVector3(L, 1);
			Camera arg1 = (Camera)ToLua.CheckObject(L, 2, typeof(Camera));
			Canvas arg2 = (Canvas)ToLua.CheckObject(L, 3, typeof(Canvas));
			RectTransform arg3 = (RectTransform)ToLua.CheckObject(L, 4, typeof(RectTransform));
			// The helper is static, so no component instance is read from the stack. The single
			// computed Vector3 is the only value returned to Lua.
			Vector3 o = Nirvana.UIFollowTarget.CalculateScreenPosition(arg0,arg1,arg2,arg3);
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
        {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
    {
		try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a non-Unity-object argument makes the cast throw,
			// and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed component compares equal to nil.
			bool o = arg0==arg1;
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
        {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Target(IntPtr L)
    {
		object o = null;
		try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.UIFollowTarget.Target");
			// Index 1 holds the component the property is read on. If it is nil, the member access
			// throws, and the catch reports the message passed along with o.
			o = ToLua.ToObject(L, 1);
			Nirvana.UIFollowTarget obj = (Nirvana.UIFollowTarget)o;
			UnityEngine.Transform ret = obj.Target;
			// Target goes through the UnityEngine.Object overload of Push, so a null Transform
			// reaches Lua as nil.
			ToLua.Push(L, (UnityEngine.Object)ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Target on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Canvas(IntPtr L)
    {
		object o = null;
		try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.UIFollowTarget.Canvas");
			o = ToLua.ToObject(L, 1);
			Nirvana.UIFollowTarget obj = (Nirvana.UIFollowTarget)o;
			UnityEngine.Canvas ret = obj.Canvas;
			// Canvas and Camera are sealed types, so PushSealed pushes them under their declared
			// type.
			ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Canvas on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Camera(IntPtr L)
    {
		object o = null;
		try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.UIFollowTarget.Camera");
			o = ToLua.ToObject(L, 1);
			Nirvana.UIFollowTarget obj = (Nirvana.UIFollowTarget)o;
			UnityEngine.Camera ret = obj.Camera;
			ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Camera on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Target(IntPtr L)
    {
		object o = null;
		try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.UIFollowTarget Target");
			o = ToLua.ToObject(L, 1);
			Nirvana.UIFollowTarget obj = (Nirvana.UIFollowTarget)o;
			// The value at index 2 is type-checked as a Transform. A wrong type raises an argument
			// error before Target is assigned.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.Target = arg0;
			ToLuaProfile.AddProfileEndSample();
			// Setters push nothing, so they report zero results.
			return 0;
		}
		catch (Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Target on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Canvas(IntPtr L)
    {
		object o = null;
		try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.UIFollowTarget Canvas");
			o = ToLua.ToObject(L, 1);
			Nirvana.UIFollowTarget obj = (Nirvana.UIFollowTarget)o;
			UnityEngine.Canvas arg0 = (UnityEngine.Canvas)ToLua.CheckObject(L, 2, typeof(UnityEngine.Canvas));
			obj.Canvas = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Canvas on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Camera(IntPtr L)
    {
		object o = null;
		try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.UIFollowTarget Camera");
			o = ToLua.ToObject(L, 1);
			Nirvana.UIFollowTarget obj = (Nirvana.UIFollowTarget)o;
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.Camera = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Camera on a nil value");
		}
	}
}
