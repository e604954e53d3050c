/*
 * Exposes the CameraFollow2 component to Lua through the ToLua binding layer. Register declares a
 * Lua class whose base is the MonoBehaviour binding. It maps each Lua-visible name to one static
 * callback here: nine methods, the __eq metamethod, and twenty-one properties as getter/setter
 * pairs, with __tostring going to a shared ToLua converter. Each callback reads its receiver and
 * arguments from the Lua stack by 1-based index, converts them to C# types, calls the component,
 * pushes any result and returns how many values it pushed. Every callback catches any C# exception
 * and hands it to LuaDLL.toluaL_exception, which reports it as a Lua error instead of letting it
 * propagate.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state, since every member is static. The callbacks share nothing but the Lua state
/// pointer each one is handed, and per-object data lives on the CameraFollow2 instance found on the
/// Lua stack.
/// </summary>
public class CameraFollow2Wrap
{
	/// <summary>
	/// Runs against a LuaState before Lua code can use CameraFollow2. Each RegFunction and RegVar
	/// call belongs to the class opened by BeginClass only while it sits between BeginClass and
	/// EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base type chains this Lua class to the inherited bindings,
		// so members not registered below can still be found through the base class.
		L.BeginClass(typeof(CameraFollow2), typeof(UnityEngine.MonoBehaviour));
		// The string is the name Lua scripts use, and it need not match the callback's name, as
		// __eq shows. Changing the string breaks every script that uses the old name, even though
		// the C# still compiles.
		L.RegFunction("SyncFieldOfView", new LuaCSFunction(CameraFollow2Wrap.SyncFieldOfView));
		L.RegFunction("DOFieldOfView", new LuaCSFunction(CameraFollow2Wrap.DOFieldOfView));
		L.RegFunction("Swipe", new LuaCSFunction(CameraFollow2Wrap.Swipe));
		L.RegFunction("Pinch", new LuaCSFunction(CameraFollow2Wrap.Pinch));
		L.RegFunction("SyncImmediate", new LuaCSFunction(CameraFollow2Wrap.SyncImmediate));
		L.RegFunction("SyncRotation", new LuaCSFunction(CameraFollow2Wrap.SyncRotation));
		L.RegFunction("ClampRotationAndDistance", new LuaCSFunction(CameraFollow2Wrap.ClampRotationAndDistance));
		L.RegFunction("MoveToTarget", new LuaCSFunction(CameraFollow2Wrap.MoveToTarget));
		L.RegFunction("Bind", new LuaCSFunction(CameraFollow2Wrap.Bind));
		// __eq is Lua's equality metamethod, so a == b between two wrapped objects runs
		// op_Equality instead of comparing the userdata directly.
		L.RegFunction("__eq", new LuaCSFunction(CameraFollow2Wrap.op_Equality));
		// tostring(obj) in Lua is served by ToLua's shared converter, so no callback in this class
		// handles it.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar gives Lua a property: reading obj.Name calls the first callback, and
		// assigning obj.Name = v calls the second. All twenty-one properties registered here have
		// both a getter and a setter.
		L.RegVar("TargetOffset", new LuaCSFunction(CameraFollow2Wrap.get_TargetOffset), new LuaCSFunction(CameraFollow2Wrap.set_TargetOffset));
		L.RegVar("SmoothOffsetSpeed", new LuaCSFunction(CameraFollow2Wrap.get_SmoothOffsetSpeed), new LuaCSFunction(CameraFollow2Wrap.set_SmoothOffsetSpeed));
		L.RegVar("AllowRotation", new LuaCSFunction(CameraFollow2Wrap.get_AllowRotation), new LuaCSFunction(CameraFollow2Wrap.set_AllowRotation));
		L.RegVar("AllowXRotation", new LuaCSFunction(CameraFollow2Wrap.get_AllowXRotation), new LuaCSFunction(CameraFollow2Wrap.set_AllowXRotation));
		L.RegVar("AllowYRotation", new LuaCSFunction(CameraFollow2Wrap.get_AllowYRotation), new LuaCSFunction(CameraFollow2Wrap.set_AllowYRotation));
		L.RegVar("OriginAngle", new LuaCSFunction(CameraFollow2Wrap.get_OriginAngle), new LuaCSFunction(CameraFollow2Wrap.set_OriginAngle));
		L.RegVar("RotationSensitivity", new LuaCSFunction(CameraFollow2Wrap.get_RotationSensitivity), new LuaCSFunction(CameraFollow2Wrap.set_RotationSensitivity));
		L.RegVar("MinPitchAngle", new LuaCSFunction(CameraFollow2Wrap.get_MinPitchAngle), new LuaCSFunction(CameraFollow2Wrap.set_MinPitchAngle));
		L.RegVar("MaxPitchAngle", new LuaCSFunction(CameraFollow2Wrap.get_MaxPitchAngle), new LuaCSFunction(CameraFollow2Wrap.set_MaxPitchAngle));
		L.RegVar("MinYawAngle", new LuaCSFunction(CameraFollow2Wrap.get_MinYawAngle), new LuaCSFunction(CameraFollow2Wrap.set_MinYawAngle));
		L.RegVar("MaxYawAngle", new LuaCSFunction(CameraFollow2Wrap.get_MaxYawAngle), new LuaCSFunction(CameraFollow2Wrap.set_MaxYawAngle));
		L.RegVar("RotationSmoothing", new LuaCSFunction(CameraFollow2Wrap.get_RotationSmoothing), new LuaCSFunction(CameraFollow2Wrap.set_RotationSmoothing));
		L.RegVar("AutoSmoothing", new LuaCSFunction(CameraFollow2Wrap.get_AutoSmoothing), new LuaCSFunction(CameraFollow2Wrap.set_AutoSmoothing));
		L.RegVar("AllowZoom", new LuaCSFunction(CameraFollow2Wrap.get_AllowZoom), new LuaCSFunction(CameraFollow2Wrap.set_AllowZoom));
		L.RegVar("Distance", new LuaCSFunction(CameraFollow2Wrap.get_Distance), new LuaCSFunction(CameraFollow2Wrap.set_Distance));
		L.RegVar("MaxDistance", new LuaCSFunction(CameraFollow2Wrap.get_MaxDistance), new LuaCSFunction(CameraFollow2Wrap.set_MaxDistance));
		L.RegVar("MinDistance", new LuaCSFunction(CameraFollow2Wrap.get_MinDistance), new LuaCSFunction(CameraFollow2Wrap.set_MinDistance));
		L.RegVar("ZoomSmoothing", new LuaCSFunction(CameraFollow2Wrap.get_ZoomSmoothing), new LuaCSFunction(CameraFollow2Wrap.set_ZoomSmoothing));
		L.RegVar("Target", new LuaCSFunction(CameraFollow2Wrap.get_Target), new LuaCSFunction(CameraFollow2Wrap.set_Target));
		L.RegVar("AudioListener", new LuaCSFunction(CameraFollow2Wrap.get_AudioListener), new LuaCSFunction(CameraFollow2Wrap.set_AudioListener));
		L.RegVar("FieldOfView", new LuaCSFunction(CameraFollow2Wrap.get_FieldOfView), new LuaCSFunction(CameraFollow2Wrap.set_FieldOfView));
		// Closes the class opened at BeginClass, ending this class's registrations.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets a static method be handed to native Lua code as a callback, which
	/// ahead-of-time compiled platforms such as IL2CPP need; every callback below carries it.
	/// SyncFieldOfView takes only the receiver and forwards the call with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SyncFieldOfView(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SyncFieldOfView");
			// The count must be exactly one, the receiver, so Lua must call obj:SyncFieldOfView().
			// A dot call, obj.SyncFieldOfView(), passes nothing and fails here before the
			// component is touched.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject validates stack slot 1 against CameraFollow2 and raises a Lua error
			// otherwise, so a wrong receiver is caught before the cast.
			CameraFollow2 obj = (CameraFollow2)ToLua.CheckObject(L, 1, typeof(CameraFollow2));
			obj.SyncFieldOfView();
			ToLuaProfile.AddProfileEndSample();
			// Returning 0 tells Lua the call left no results on the stack.
			return 0;
		}
		catch(Exception e)
		{
			// The return value of toluaL_exception becomes the callback's result once the C#
			// exception has been turned into a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls CameraFollow2.DOFieldOfView with two numbers and hands the DOTween Tweener it creates
	/// back to Lua, so scripts keep a handle on that tween.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DOFieldOfView(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DOFieldOfView");
			// Three slots are needed: the receiver plus two numbers. For cam:DOFieldOfView(40,
			// 0.5) the stack is [cam, 40, 0.5], which gives arg0 = 40f and arg1 = 0.5f.
			ToLua.CheckArgsCount(L, 3);
			CameraFollow2 obj = (CameraFollow2)ToLua.CheckObject(L, 1, typeof(CameraFollow2));
			// luaL_checknumber raises a Lua error on a non-numeric argument. The double it returns
			// is narrowed to float, so 0.1 arrives as about 0.100000001.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			DG.Tweening.Tweener o = obj.DOFieldOfView(arg0, arg1);
			// The Tweener is pushed as the single result, which matches the return of 1 below.
			ToLua.PushObject(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards two numbers from Lua to CameraFollow2.Swipe. It pushes nothing back and so returns
	/// 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Swipe(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Swipe");
			// Uses the same layout as DOFieldOfView: receiver at 1, numbers at 2 and 3.
			// obj:Swipe(5) with one number fails this count check before anything reaches the
			// component.
			ToLua.CheckArgsCount(L, 3);
			CameraFollow2 obj = (CameraFollow2)ToLua.CheckObject(L, 1, typeof(CameraFollow2));
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.Swipe(arg0, arg1);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one number to CameraFollow2.Pinch and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Pinch(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Pinch");
			// Two slots are needed: the receiver and one number. cam:Pinch(1.5) gives arg0 = 1.5f,
			// and cam:Pinch() fails the count.
			ToLua.CheckArgsCount(L, 2);
			CameraFollow2 obj = (CameraFollow2)ToLua.CheckObject(L, 1, typeof(CameraFollow2));
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Pinch(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver and calls SyncImmediate with no arguments and no result. As with
	/// SyncFieldOfView, a dot call instead of a colon call fails the one-argument count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SyncImmediate(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SyncImmediate");
			ToLua.CheckArgsCount(L, 1);
			CameraFollow2 obj = (CameraFollow2)ToLua.CheckObject(L, 1, typeof(CameraFollow2));
			obj.SyncImmediate();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver and calls SyncRotation, pushing nothing back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SyncRotation(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SyncRotation");
			ToLua.CheckArgsCount(L, 1);
			CameraFollow2 obj = (CameraFollow2)ToLua.CheckObject(L, 1, typeof(CameraFollow2));
			obj.SyncRotation();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver and calls ClampRotationAndDistance with no arguments. The property
	/// setters below do not call it, so it runs only when Lua invokes it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClampRotationAndDistance(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ClampRotationAndDistance");
			ToLua.CheckArgsCount(L, 1);
			CameraFollow2 obj = (CameraFollow2)ToLua.CheckObject(L, 1, typeof(CameraFollow2));
			obj.ClampRotationAndDistance();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver and calls MoveToTarget, returning no values to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveToTarget(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:MoveToTarget");
			ToLua.CheckArgsCount(L, 1);
			CameraFollow2 obj = (CameraFollow2)ToLua.CheckObject(L, 1, typeof(CameraFollow2));
			obj.MoveToTarget();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A static binding: slot 1 holds a GameObject rather than a CameraFollow2 receiver, so Lua
	/// calls it as CameraFollow2.Bind(go) with a dot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Bind(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Bind");
			ToLua.CheckArgsCount(L, 1);
			// CheckObject accepts only a GameObject in slot 1, so a CameraFollow2 or other
			// component passed there raises a Lua error.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			CameraFollow2 o = CameraFollow2.Bind(arg0);
			// The component returned by CameraFollow2.Bind is the one result pushed, matching the
			// return of 1.
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Compares two wrapped objects with UnityEngine.Object's == operator, which Unity overloads so
	/// that a destroyed object compares equal to null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object makes the
			// cast throw, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			// The result goes back as a real Lua boolean, which is what Lua expects from an __eq
			// handler.
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This is the getter pattern every property below follows. Slot 1 is read with ToObject and
	/// cast without a type check. A receiver of the wrong type throws InvalidCastException, a null
	/// receiver throws NullReferenceException on the member read, and both land in the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TargetOffset(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass whatever came from slot 1,
		// possibly null, to toluaL_exception along with the message.
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow2.TargetOffset");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// Vector3 is a struct, so Lua receives a copy. Changing its components in Lua does not
			// alter the offset until the vector is assigned back through the setter.
			UnityEngine.Vector3 ret = o.TargetOffset;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			// The message is passed together with obj. It names TargetOffset so a failure can be
			// reported in Lua's own nil-index wording.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TargetOffset on a nil value");
		}
	}

	/// <summary>
	/// Pushes the float as a Lua number. Widening float to double is exact, so Lua sees exactly the
	/// stored value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SmoothOffsetSpeed(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow2.SmoothOffsetSpeed");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			float ret = o.SmoothOffsetSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SmoothOffsetSpeed on a nil value");
		}
	}

	/// <summary>
	/// Booleans go back through lua_pushboolean as Lua true or false, not as numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AllowRotation(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow2.AllowRotation");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			bool ret = o.AllowRotation;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AllowRotation on a nil value");
		}
	}

	/// <summary>
	/// This is the boolean getter pattern of AllowRotation, reading AllowXRotation instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AllowXRotation(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow2.AllowXRotation");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			bool ret = o.AllowXRotation;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AllowXRotation on a nil value");
		}
	}

	/// <summary>
	/// Reads AllowYRotation with the same boolean getter pattern. Each flag is fetched separately,
	/// so no combined value is built here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AllowYRotation(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow2.AllowYRotation");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			bool ret = o.AllowYRotation;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AllowYRotation on a nil value");
		}
	}

	/// <summary>
	/// Vector2 is pushed through ToLua.Push like TargetOffset. As a struct copy, edits made to it
	/// in Lua need assigning back through the setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OriginAngle(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow2.OriginAngle");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			UnityEngine.Vector2 ret = o.OriginAngle;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index OriginAngle on a nil value");
		}
	}

	/// <summary>
	/// RotationSensitivity is a Vector2, so it is pushed like OriginAngle and is a copy on the Lua
	/// side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RotationSensitivity(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow2.RotationSensitivity");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			UnityEngine.Vector2 ret = o.RotationSensitivity;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RotationSensitivity on a nil value");
		}
	}

	/// <summary>
	/// MinPitchAngle and MaxPitchAngle are separate properties. Nothing in these callbacks keeps
	/// the minimum below the maximum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MinPitchAngle(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow2.MinPitchAngle");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			float ret = o.MinPitchAngle;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MinPitchAngle on a nil value");
		}
	}

	/// <summary>
	/// Reads MaxPitchAngle with the same float getter pattern as MinPitchAngle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxPitchAngle(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow2.MaxPitchAngle");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			float ret = o.MaxPitchAngle;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxPitchAngle on a nil value");
		}
	}

	/// <summary>
	/// MinYawAngle pairs with MaxYawAngle just as the pitch limits do, and these callbacks compare
	/// neither pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MinYawAngle(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow2.MinYawAngle");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			float ret = o.MinYawAngle;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MinYawAngle on a nil value");
		}
	}

	/// <summary>
	/// Reads MaxYawAngle as a float and pushes it as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxYawAngle(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow2.MaxYawAngle");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			float ret = o.MaxYawAngle;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxYawAngle on a nil value");
		}
	}

	/// <summary>
	/// Reads RotationSmoothing as a float and pushes it as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RotationSmoothing(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow2.RotationSmoothing");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			float ret = o.RotationSmoothing;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RotationSmoothing on a nil value");
		}
	}

	/// <summary>
	/// AutoSmoothing is a boolean, pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoSmoothing(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow2.AutoSmoothing");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			bool ret = o.AutoSmoothing;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AutoSmoothing on a nil value");
		}
	}

	/// <summary>
	/// AllowZoom is a boolean, read and pushed like the rotation flags.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AllowZoom(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow2.AllowZoom");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			bool ret = o.AllowZoom;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AllowZoom on a nil value");
		}
	}

	/// <summary>
	/// Reads the current Distance. It sits alongside MinDistance and MaxDistance, but no limit is
	/// applied on this read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Distance(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow2.Distance");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			float ret = o.Distance;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Distance on a nil value");
		}
	}

	/// <summary>
	/// Reads MaxDistance as a float and pushes it as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxDistance(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow2.MaxDistance");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			float ret = o.MaxDistance;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxDistance on a nil value");
		}
	}

	/// <summary>
	/// Reads MinDistance as a float and pushes it as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MinDistance(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow2.MinDistance");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			float ret = o.MinDistance;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MinDistance on a nil value");
		}
	}

	/// <summary>
	/// Reads ZoomSmoothing as a float and pushes it as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ZoomSmoothing(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow2.ZoomSmoothing");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			float ret = o.ZoomSmoothing;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ZoomSmoothing on a nil value");
		}
	}

	/// <summary>
	/// Transform is a reference type, so Lua receives the component's own Transform object rather
	/// than a copy, and changes made through it act on that object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Target(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow2.Target");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			UnityEngine.Transform ret = o.Target;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Target on a nil value");
		}
	}

	/// <summary>
	/// Uses PushSealed because UnityEngine.AudioListener is a sealed type, unlike Transform, which
	/// goes through Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AudioListener(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow2.AudioListener");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			UnityEngine.AudioListener ret = o.AudioListener;
			ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AudioListener on a nil value");
		}
	}

	/// <summary>
	/// Reads FieldOfView as a plain float. DOFieldOfView is the separate callback that produces a
	/// Tweener.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FieldOfView(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow2.FieldOfView");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			float ret = o.FieldOfView;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index FieldOfView on a nil value");
		}
	}

	/// <summary>
	/// This is the setter pattern for every property below. The receiver comes from slot 1 through
	/// ToObject and a cast. The new value comes from slot 2 through a type-specific reader and is
	/// then assigned. Nothing is pushed, so each setter returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TargetOffset(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow2 TargetOffset");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// For cam.TargetOffset = v, the setter finds cam at slot 1 and v at slot 2. ToVector3
			// converts slot 2 into a Vector3.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			o.TargetOffset = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TargetOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SmoothOffsetSpeed(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow2 SmoothOffsetSpeed");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// luaL_checknumber raises a Lua error on a non-number before the assignment line runs,
			// so a bad value leaves the old one in place.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.SmoothOffsetSpeed = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SmoothOffsetSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AllowRotation(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow2 AllowRotation");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// Reads slot 2 as a boolean through luaL_checkboolean before the flag is written.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.AllowRotation = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AllowRotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AllowXRotation(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow2 AllowXRotation");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// Follows the same boolean setter path as AllowRotation. An error in slot 2 stops the
			// assignment, so AllowXRotation keeps its old value.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.AllowXRotation = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AllowXRotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AllowYRotation(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow2 AllowYRotation");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// Writes AllowYRotation independently of AllowRotation and AllowXRotation. No callback
			// here combines the flags.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.AllowYRotation = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AllowYRotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OriginAngle(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow2 OriginAngle");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// ToVector2 reads the new pair and the whole Vector2 is replaced. Changing one
			// component from Lua therefore means reading the vector, editing it and writing it
			// back.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			o.OriginAngle = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index OriginAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RotationSensitivity(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow2 RotationSensitivity");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// RotationSensitivity is replaced as a whole Vector2, like OriginAngle.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			o.RotationSensitivity = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RotationSensitivity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MinPitchAngle(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow2 MinPitchAngle");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// The value is stored as given. A minimum above MaxPitchAngle is not rejected in this
			// callback.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.MinPitchAngle = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MinPitchAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxPitchAngle(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow2 MaxPitchAngle");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// The value is stored as given, with no comparison against MinPitchAngle.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.MaxPitchAngle = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxPitchAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MinYawAngle(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow2 MinYawAngle");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// Stores MinYawAngle without checking it against MaxYawAngle.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.MinYawAngle = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MinYawAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxYawAngle(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow2 MaxYawAngle");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// Stores MaxYawAngle without checking it against MinYawAngle.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.MaxYawAngle = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxYawAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RotationSmoothing(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow2 RotationSmoothing");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// The Lua double is narrowed to float before storing, so very small differences
			// between values may be lost.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.RotationSmoothing = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RotationSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AutoSmoothing(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow2 AutoSmoothing");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// AutoSmoothing is written as a boolean read from slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.AutoSmoothing = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AutoSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AllowZoom(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow2 AllowZoom");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// AllowZoom is written as a boolean read from slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.AllowZoom = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AllowZoom on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Distance(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow2 Distance");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// Distance is written as given, with no comparison against MinDistance or MaxDistance
			// in this callback.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.Distance = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Distance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxDistance(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow2 MaxDistance");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// MaxDistance is written as given. The current Distance is left as it is here.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.MaxDistance = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MinDistance(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow2 MinDistance");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// MinDistance is written as given, with no check against MaxDistance.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.MinDistance = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MinDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ZoomSmoothing(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow2 ZoomSmoothing");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// ZoomSmoothing is narrowed from the Lua double to float and stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.ZoomSmoothing = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ZoomSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Target(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow2 Target");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// CheckObject validates slot 2 as a Transform before the assignment. A value of
			// another type raises a Lua error and leaves Target unchanged.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			o.Target = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Target on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AudioListener(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow2 AudioListener");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// CheckObject validates slot 2 as an AudioListener, so a wrong type leaves the current
			// listener in place.
			UnityEngine.AudioListener arg0 = (UnityEngine.AudioListener)ToLua.CheckObject(L, 2, typeof(UnityEngine.AudioListener));
			o.AudioListener = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AudioListener on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FieldOfView(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow2 FieldOfView");
			obj = ToLua.ToObject(L, 1);
			CameraFollow2 o = (CameraFollow2)obj;
			// This is a plain property write of the field of view. DOFieldOfView is the separate
			// callback that returns a Tweener.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.FieldOfView = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index FieldOfView on a nil value");
		}
	}
}
