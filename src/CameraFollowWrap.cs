/*
 * Exposes the CameraFollow component to Lua through the tolua binding layer. Register opens a
 * class table linked to MonoBehaviour, binds each static callback below under a Lua name, and then
 * closes the table; after that, Lua calls and field accesses on a CameraFollow land in these
 * callbacks. Each callback reads its inputs from the Lua stack by position, calls the matching
 * CameraFollow member (or UnityEngine.Object's == for equality), pushes any result, and returns
 * how many values it pushed. Exceptions thrown inside are caught and turned into Lua errors
 * instead of unwinding through Lua's native frames. Most method callbacks check the argument count
 * first, while property getters and setters rely on the fixed stack layout that field access
 * supplies.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Has no fields and only static members, so the same callbacks serve every CameraFollow instance
/// and every LuaState that Register has run on.
/// </summary>
public class CameraFollowWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket every RegFunction and RegVar call, so a new binding has to
	/// go between them or it will not belong to the CameraFollow table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type links this class table to the base type's table,
		// so a lookup that misses here falls through to whatever is bound for MonoBehaviour.
		L.BeginClass(typeof(CameraFollow), typeof(MonoBehaviour));
		// The string is the name Lua scripts call, and the second argument is the C# callback
		// below; renaming only one side breaks the call from Lua.
		L.RegFunction("SyncFieldOfView", SyncFieldOfView);
		L.RegFunction("SetDistanceChangeCallback", SetDistanceChangeCallback);
		// This is one of three registered functions whose callbacks push a result back to Lua; the
		// others are Bind and the equality metamethod.
		L.RegFunction("DOFieldOfView", DOFieldOfView);
		L.RegFunction("SetIsFlyState", SetIsFlyState);
		L.RegFunction("Swipe", Swipe);
		L.RegFunction("Pinch", Pinch);
		L.RegFunction("SyncImmediate", SyncImmediate);
		L.RegFunction("SyncRotation", SyncRotation);
		L.RegFunction("ClampRotationAndDistance", ClampRotationAndDistance);
		L.RegFunction("CreateFocalPoint", CreateFocalPoint);
		L.RegFunction("ClearFocalPoint", ClearFocalPoint);
		L.RegFunction("MoveToTarget", MoveToTarget);
		L.RegFunction("ChangeAngle", ChangeAngle);
		// Bind is registered next to the instance methods, but its callback expects a GameObject
		// at index 1 and no receiver. Lua must call it as CameraFollow.Bind(go); the colon form
		// would add a second argument and fail the count check.
		L.RegFunction("Bind", Bind);
		// __eq is Lua's equality metamethod, so a == b between two CameraFollow userdata runs
		// op_Equality instead of a raw userdata comparison.
		L.RegFunction("__eq", op_Equality);
		// __tostring sends tostring() and print() on a CameraFollow to a shared tolua helper
		// rather than to a callback in this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter under one field name, so reading
		// cam.TargetOffset runs get_TargetOffset and assigning cam.TargetOffset = v runs
		// set_TargetOffset.
		L.RegVar("TargetOffset", get_TargetOffset, set_TargetOffset);
		L.RegVar("SmoothOffsetSpeed", get_SmoothOffsetSpeed, set_SmoothOffsetSpeed);
		L.RegVar("AllowRotation", get_AllowRotation, set_AllowRotation);
		L.RegVar("IsChangeAngle", get_IsChangeAngle, set_IsChangeAngle);
		L.RegVar("AllowXRotation", get_AllowXRotation, set_AllowXRotation);
		L.RegVar("AllowYRotation", get_AllowYRotation, set_AllowYRotation);
		L.RegVar("OriginAngle", get_OriginAngle, set_OriginAngle);
		L.RegVar("RotationSensitivity", get_RotationSensitivity, set_RotationSensitivity);
		L.RegVar("MinPitchAngle", get_MinPitchAngle, set_MinPitchAngle);
		L.RegVar("MaxPitchAngle", get_MaxPitchAngle, set_MaxPitchAngle);
		L.RegVar("MinYawAngle", get_MinYawAngle, set_MinYawAngle);
		L.RegVar("MaxYawAngle", get_MaxYawAngle, set_MaxYawAngle);
		L.RegVar("RotationSmoothing", get_RotationSmoothing, set_RotationSmoothing);
		L.RegVar("AutoSmoothing", get_AutoSmoothing, set_AutoSmoothing);
		L.RegVar("AllowZoom", get_AllowZoom, set_AllowZoom);
		L.RegVar("MaxDistance", get_MaxDistance, set_MaxDistance);
		L.RegVar("MinDistance", get_MinDistance, set_MinDistance);
		L.RegVar("ZoomSmoothing", get_ZoomSmoothing, set_ZoomSmoothing);
		// These lowercase names are bound exactly as spelled; Lua field lookup is case-sensitive,
		// so scripts must use autoRotationCD with this casing.
		L.RegVar("autoRotationCD", get_autoRotationCD, set_autoRotationCD);
		L.RegVar("autoRotationSpeedX", get_autoRotationSpeedX, set_autoRotationSpeedX);
		L.RegVar("autoRotationSpeedY", get_autoRotationSpeedY, set_autoRotationSpeedY);
		L.RegVar("bestRotationX", get_bestRotationX, set_bestRotationX);
		// Target and AudioListener carry Unity object references rather than numbers or vectors,
		// so their setters type-check userdata instead of reading a number.
		L.RegVar("Target", get_Target, set_Target);
		L.RegVar("Distance", get_Distance, set_Distance);
		L.RegVar("StopCameraUpdate", get_StopCameraUpdate, set_StopCameraUpdate);
		L.RegVar("AudioListener", get_AudioListener, set_AudioListener);
		L.RegVar("FieldOfView", get_FieldOfView, set_FieldOfView);
		L.RegVar("AutoRotation", get_AutoRotation, set_AutoRotation);
		// EndClass closes the table that BeginClass opened; a registration placed after it would
		// not attach to CameraFollow.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native code, which Unity's
	/// ahead-of-time builds need before a managed method can be handed to Lua as a C function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SyncFieldOfView(IntPtr L)
	{
		// The try covers all the work, including argument checks and the profiler sample, so any
		// managed exception ends in toluaL_exception.
		try
		{
			// Each sample label starts with l2c and the member name, so profiler output ties the
			// time spent to the Lua-side call.
			ToLuaProfile.AddProfileBeginSample("l2c:SyncFieldOfView");
			// Exactly one value is expected: cam:SyncFieldOfView() passes only the receiver, while
			// cam.SyncFieldOfView() with a dot passes nothing and fails here before any cast.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<CameraFollow> raises a Lua error when index 1 is not a CameraFollow
			// userdata, so the cast after it does not throw.
			CameraFollow obj = (CameraFollow)ToLua.CheckObject<CameraFollow>(L, 1);
			obj.SyncFieldOfView();
			ToLuaProfile.AddProfileEndSample();
			// Returning 0 tells Lua that nothing was pushed, so the call yields no values.
			return 0;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the managed exception into a Lua error, and its return value
			// is passed back as this function's result.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDistanceChangeCallback(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetDistanceChangeCallback");
			// There are two slots, the receiver at 1 and the callback at 2, as in
			// cam:SetDistanceChangeCallback(fn).
			ToLua.CheckArgsCount(L, 2);
			CameraFollow obj = (CameraFollow)ToLua.CheckObject<CameraFollow>(L, 1);
			// CheckDelegate<Action> turns the Lua function at index 2 into a C# Action, so the
			// component can invoke it later without knowing it came from Lua.
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			obj.SetDistanceChangeCallback(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DOFieldOfView(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DOFieldOfView");
			// There are three slots, the receiver and then two numbers: cam:DOFieldOfView(40, 0.5)
			// gives arg0 = 40 and arg1 = 0.5.
			ToLua.CheckArgsCount(L, 3);
			CameraFollow obj = (CameraFollow)ToLua.CheckObject<CameraFollow>(L, 1);
			// luaL_checknumber yields a double, and the float cast keeps about seven significant
			// digits, so 0.1 arrives as the nearest float rather than the exact double.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			// The result type is DOTween's Tweener, which is returned as is, without waiting for
			// the tween or inspecting it.
			DG.Tweening.Tweener o = obj.DOFieldOfView(arg0,arg1);
			// PushObject wraps the Tweener as userdata so Lua can keep the handle and call its
			// bound members afterwards.
			ToLua.PushObject(L, o);
			ToLuaProfile.AddProfileEndSample();
			// Returning 1 makes the pushed tween the single result of the Lua call.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetIsFlyState(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetIsFlyState");
			// There are two slots, the receiver and a flag, as in cam:SetIsFlyState(true).
			ToLua.CheckArgsCount(L, 2);
			CameraFollow obj = (CameraFollow)ToLua.CheckObject<CameraFollow>(L, 1);
			// luaL_checkboolean raises a type error when index 2 is not a boolean, so passing nil
			// or 1 fails instead of being coerced.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetIsFlyState(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Swipe(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Swipe");
			// Swipe needs exactly two numbers after the receiver; cam:Swipe(dx) with a single
			// number gives a count of 2 and is rejected.
			ToLua.CheckArgsCount(L, 3);
			CameraFollow obj = (CameraFollow)ToLua.CheckObject<CameraFollow>(L, 1);
			// Values are read in stack order, so the first Lua number becomes arg0 and the second
			// arg1; swapping them in a script swaps them here.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.Swipe(arg0,arg1);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Pinch(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Pinch");
			// Pinch takes exactly one number after the receiver, for a total count of 2.
			ToLua.CheckArgsCount(L, 2);
			CameraFollow obj = (CameraFollow)ToLua.CheckObject<CameraFollow>(L, 1);
			// A numeric string such as "1.5" is also accepted here, because luaL_checknumber
			// follows Lua's usual string-to-number coercion.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Pinch(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SyncImmediate(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SyncImmediate");
			// Only the receiver is allowed; an extra argument, even an explicit trailing nil,
			// raises the count to 2 and fails the check.
			ToLua.CheckArgsCount(L, 1);
			CameraFollow obj = (CameraFollow)ToLua.CheckObject<CameraFollow>(L, 1);
			obj.SyncImmediate();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SyncRotation(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SyncRotation");
			// This has the same receiver-only shape as SyncImmediate, but it is a separate Lua
			// entry point with no state shared through this wrapper.
			ToLua.CheckArgsCount(L, 1);
			CameraFollow obj = (CameraFollow)ToLua.CheckObject<CameraFollow>(L, 1);
			obj.SyncRotation();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClampRotationAndDistance(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ClampRotationAndDistance");
			// This wrapper adds no range checks of its own; any limits applied come from the
			// component call below.
			ToLua.CheckArgsCount(L, 1);
			CameraFollow obj = (CameraFollow)ToLua.CheckObject<CameraFollow>(L, 1);
			obj.ClampRotationAndDistance();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateFocalPoint(IntPtr L)
	{
		try
		{
			// The label differs from the others because this method is overloaded and dispatched
			// by argument count below.
			ToLuaProfile.AddProfileBeginSample("l2c:create_override CreateFocalPoint");
			// lua_gettop returns how many values are on the stack, which here equals the argument
			// count including the receiver.
			int count = LuaDLL.lua_gettop(L);

			// A count of 1 means only the receiver was passed, so cam:CreateFocalPoint() ends up
			// calling the component with a null GameObject.
			if (count == 1)
			{
				CameraFollow obj = (CameraFollow)ToLua.CheckObject<CameraFollow>(L, 1);
				obj.CreateFocalPoint(null);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 2)
			{
				// A count of 2 is the receiver plus a GameObject, as in cam:CreateFocalPoint(go);
				// an explicit nil also gives 2, so the GameObject check below decides whether nil
				// gets through.
				CameraFollow obj = (CameraFollow)ToLua.CheckObject<CameraFollow>(L, 1);
				// The Type overload of CheckObject validates index 2 against GameObject before the
				// cast.
				GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
				obj.CreateFocalPoint(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}

			// Any other count, such as 0 or 3, ends here; luaL_throw raises this message as a Lua
			// error, and its return is passed back.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: CameraFollow.CreateFocalPoint");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearFocalPoint(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ClearFocalPoint");
			// This is receiver-only like the sync calls, and it pairs by name with
			// CreateFocalPoint, though this wrapper keeps no focal-point state itself.
			ToLua.CheckArgsCount(L, 1);
			CameraFollow obj = (CameraFollow)ToLua.CheckObject<CameraFollow>(L, 1);
			obj.ClearFocalPoint();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveToTarget(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:MoveToTarget");
			// The argument count must be exactly 1, so passing a target object to MoveToTarget
			// from Lua is rejected rather than ignored.
			ToLua.CheckArgsCount(L, 1);
			CameraFollow obj = (CameraFollow)ToLua.CheckObject<CameraFollow>(L, 1);
			obj.MoveToTarget();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeAngle(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ChangeAngle");
			// There are two slots, the receiver and a Vector2, as in cam:ChangeAngle(v).
			ToLua.CheckArgsCount(L, 2);
			CameraFollow obj = (CameraFollow)ToLua.CheckObject<CameraFollow>(L, 1);
			// ToVector2 builds a struct from the Lua value at index 2, so editing that Lua vector
			// afterwards does not reach the component.
			Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.ChangeAngle(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Bind(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Bind");
			// The one argument is the GameObject itself; there is no receiver slot, which makes
			// this a call on the class table.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error before Bind runs when index 1 is not a GameObject
			// userdata.
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			// The wrapper creates nothing itself; whatever component reference Bind returns is
			// what Lua receives.
			CameraFollow o = CameraFollow.Bind(arg0);
			// Push hands the CameraFollow back to Lua, and the return of 1 makes it the call's
			// only result.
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
			// Lua invokes __eq with exactly the two compared operands.
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used rather than a checked read, so either side only needs to map to a
			// UnityEngine.Object; any other managed object fails the cast.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's overloaded ==, which treats a destroyed object as equal
			// to null, so results can differ from a plain reference comparison.
			bool o = arg0 == arg1;
			// The bool is pushed as a Lua true or false and reported as the single result.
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
	static int get_TargetOffset(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass it on; it stays null when the
		// receiver slot holds nil.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.TargetOffset");
			// Getters read the receiver at index 1 without a count check, because field access
			// passes the object being indexed.
			o = ToLua.ToObject(L, 1);
			// When o is null, reading TargetOffset through obj throws, and the catch turns that
			// into the nil-value message.
			CameraFollow obj = (CameraFollow)o;
			// Vector3 is a struct, so Lua gets a copy; changing its x in Lua does not move the
			// offset until the whole vector is assigned back.
			Vector3 ret = obj.TargetOffset;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			// The message and o go to toluaL_exception together, so a nil receiver can be reported
			// as an indexing failure on the named member.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SmoothOffsetSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.SmoothOffsetSpeed");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			float ret = obj.SmoothOffsetSpeed;
			// lua_pushnumber widens the float to a Lua number, so a stored 0.1f reads back as
			// about 0.100000001 rather than 0.1.
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SmoothOffsetSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AllowRotation(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.AllowRotation");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// lua_pushboolean maps the C# bool to Lua true or false, not to 0 or 1, so Lua truth
			// tests work on it directly.
			bool ret = obj.AllowRotation;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllowRotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsChangeAngle(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.IsChangeAngle");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// The value is read each time the field is accessed, so Lua sees any change made on
			// the C# side since the last read.
			bool ret = obj.IsChangeAngle;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsChangeAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AllowXRotation(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.AllowXRotation");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// AllowXRotation and AllowYRotation are separate flags with separate getters; reading
			// one does not touch the other.
			bool ret = obj.AllowXRotation;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllowXRotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AllowYRotation(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.AllowYRotation");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			bool ret = obj.AllowYRotation;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllowYRotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OriginAngle(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.OriginAngle");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// OriginAngle comes back as a Vector2 copy, so editing its x or y in Lua has no effect
			// until the vector is assigned back.
			Vector2 ret = obj.OriginAngle;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OriginAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RotationSensitivity(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.RotationSensitivity");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// Both components of RotationSensitivity travel together: to change one, read the
			// vector, edit the copy, and assign the whole value back.
			Vector2 ret = obj.RotationSensitivity;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RotationSensitivity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MinPitchAngle(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.MinPitchAngle");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// The minimum and maximum are exposed as independent fields, and nothing in this
			// wrapper keeps MinPitchAngle at or below MaxPitchAngle.
			float ret = obj.MinPitchAngle;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinPitchAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxPitchAngle(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.MaxPitchAngle");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			float ret = obj.MaxPitchAngle;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxPitchAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MinYawAngle(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.MinYawAngle");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// As with pitch, MinYawAngle and MaxYawAngle are read separately, with no ordering
			// check here.
			float ret = obj.MinYawAngle;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinYawAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxYawAngle(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.MaxYawAngle");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			float ret = obj.MaxYawAngle;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxYawAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RotationSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.RotationSmoothing");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			float ret = obj.RotationSmoothing;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RotationSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.AutoSmoothing");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// This is a bool pushed straight through, unlike RotationSmoothing above it, which is
			// a float read from the same component.
			bool ret = obj.AutoSmoothing;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AllowZoom(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.AllowZoom");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			bool ret = obj.AllowZoom;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllowZoom on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxDistance(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.MaxDistance");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// MaxDistance and MinDistance are read independently, and the wrapper enforces no
			// relation between them.
			float ret = obj.MaxDistance;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MinDistance(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.MinDistance");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			float ret = obj.MinDistance;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ZoomSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.ZoomSmoothing");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			float ret = obj.ZoomSmoothing;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ZoomSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoRotationCD(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.autoRotationCD");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// The member is read under its exact name autoRotationCD, and the float reaches Lua as
			// a plain number.
			float ret = obj.autoRotationCD;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoRotationCD on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoRotationSpeedX(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.autoRotationSpeedX");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// The X and Y speeds have separate getters, so Lua reads each one with its own access.
			float ret = obj.autoRotationSpeedX;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoRotationSpeedX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoRotationSpeedY(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.autoRotationSpeedY");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			float ret = obj.autoRotationSpeedY;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoRotationSpeedY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bestRotationX(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.bestRotationX");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// The value is read straight from the member named bestRotationX, with no conversion
			// beyond float to Lua number.
			float ret = obj.bestRotationX;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bestRotationX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Target(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.Target");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// Transform is a reference type, so unlike the vector getters this gives Lua the same
			// Transform the component holds, and changes made through it act on that object.
			Transform ret = obj.Target;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Target on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Distance(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.Distance");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// Distance is read as a float at call time, so reading it twice within one frame can
			// return different values if C# changes it in between.
			float ret = obj.Distance;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Distance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StopCameraUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.StopCameraUpdate");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// This only reports the flag; nothing in this wrapper acts on it.
			bool ret = obj.StopCameraUpdate;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StopCameraUpdate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AudioListener(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.AudioListener");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			AudioListener ret = obj.AudioListener;
			// PushSealed pushes using the declared AudioListener type, because a sealed class has
			// no subclass whose bindings would need a runtime type lookup.
			ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioListener on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FieldOfView(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.FieldOfView");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// FieldOfView here is a plain number read, separate from the SyncFieldOfView and
			// DOFieldOfView calls bound above.
			float ret = obj.FieldOfView;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FieldOfView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoRotation(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraFollow.AutoRotation");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// AutoRotation is a bool read at access time, distinct from the autoRotation speed and
			// timing floats above it.
			bool ret = obj.AutoRotation;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoRotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TargetOffset(IntPtr L)
	{
		// Setters share the getter layout: o stays outside the try for the catch, and the new
		// value sits at index 2 right after the receiver.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow TargetOffset");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// ToVector3 builds a struct from the Lua value at index 2, so the component gets its
			// own copy, and later edits to that Lua vector do not follow.
			Vector3 arg0 = ToLua.ToVector3(L, 2);
			// The assignment happens only after both the receiver and the value have been read, so
			// a bad value leaves TargetOffset unchanged.
			obj.TargetOffset = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SmoothOffsetSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow SmoothOffsetSpeed");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// The checked read rejects a non-number at index 2 before any assignment, so a failed
			// set leaves SmoothOffsetSpeed as it was.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SmoothOffsetSpeed = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SmoothOffsetSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AllowRotation(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow AllowRotation");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// luaL_checkboolean requires a boolean, so cam.AllowRotation = nil is an error rather
			// than a way to clear the flag.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AllowRotation = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllowRotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsChangeAngle(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow IsChangeAngle");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// A failed check here raises an error before IsChangeAngle is touched, so a failed set
			// leaves the old value in place.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsChangeAngle = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsChangeAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AllowXRotation(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow AllowXRotation");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// Only the X flag is written; AllowYRotation has its own setter and is not touched.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AllowXRotation = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllowXRotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AllowYRotation(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow AllowYRotation");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AllowYRotation = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllowYRotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OriginAngle(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow OriginAngle");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// Assigning a Vector2 replaces both components of OriginAngle at once; no setter
			// writes one axis alone.
			Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.OriginAngle = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OriginAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RotationSensitivity(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow RotationSensitivity");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// This works like the OriginAngle setter: the Lua vector is copied into a struct
			// before the assignment.
			Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.RotationSensitivity = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RotationSensitivity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MinPitchAngle(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow MinPitchAngle");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// A Lua integer such as 30 becomes 30f, and fractional values are rounded to the
			// nearest float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MinPitchAngle = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinPitchAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxPitchAngle(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow MaxPitchAngle");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// Setting MaxPitchAngle below MinPitchAngle is not prevented here, since each setter
			// writes only its own field.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MaxPitchAngle = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxPitchAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MinYawAngle(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow MinYawAngle");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MinYawAngle = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinYawAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxYawAngle(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow MaxYawAngle");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// MaxYawAngle is written independently of MinYawAngle, with no comparison between the
			// two.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MaxYawAngle = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxYawAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RotationSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow RotationSmoothing");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// RotationSmoothing takes any number that passes the check, including zero or negative
			// values, since nothing here limits the range.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.RotationSmoothing = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RotationSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AutoSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow AutoSmoothing");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// AutoSmoothing takes a boolean, unlike the numeric smoothing fields next to it.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AutoSmoothing = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AllowZoom(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow AllowZoom");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AllowZoom = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllowZoom on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxDistance(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow MaxDistance");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// This is written with no comparison against MinDistance, so scripts must keep the
			// pair ordered themselves.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MaxDistance = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MinDistance(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow MinDistance");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MinDistance = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ZoomSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow ZoomSmoothing");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// ZoomSmoothing goes through the same double-to-float narrowing as every other float
			// setter.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ZoomSmoothing = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ZoomSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoRotationCD(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow autoRotationCD");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// The Lua field name and the C# member match exactly, autoRotationCD in both places.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.autoRotationCD = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoRotationCD on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoRotationSpeedX(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow autoRotationSpeedX");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.autoRotationSpeedX = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoRotationSpeedX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoRotationSpeedY(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow autoRotationSpeedY");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// The Y speed is written on its own, independent of autoRotationSpeedX.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.autoRotationSpeedY = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoRotationSpeedY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bestRotationX(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow bestRotationX");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// Any Lua number is accepted and narrowed to float before it is stored in
			// bestRotationX.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.bestRotationX = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bestRotationX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Target(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow Target");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// CheckObject<Transform> validates index 2 before assignment; whether nil gets through
			// to clear the target depends on that check, not on this code.
			Transform arg0 = (Transform)ToLua.CheckObject<Transform>(L, 2);
			obj.Target = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Target on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Distance(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow Distance");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// Assigning Distance writes the field directly; this wrapper does not clamp it against
			// MinDistance or MaxDistance.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Distance = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Distance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StopCameraUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow StopCameraUpdate");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// Setting this flag only changes the stored bool; any effect on camera updates happens
			// inside CameraFollow.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.StopCameraUpdate = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StopCameraUpdate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AudioListener(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow AudioListener");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// AudioListener is checked with the Type overload of CheckObject, which matches the
			// declared-type push its getter uses.
			AudioListener arg0 = (AudioListener)ToLua.CheckObject(L, 2, typeof(AudioListener));
			obj.AudioListener = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioListener on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FieldOfView(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow FieldOfView");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// The assignment goes through the FieldOfView member at once, without the timed change
			// that DOFieldOfView returns as a tween.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.FieldOfView = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FieldOfView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AutoRotation(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraFollow AutoRotation");
			o = ToLua.ToObject(L, 1);
			CameraFollow obj = (CameraFollow)o;
			// As with the other bool setters, a non-boolean at index 2 raises an error before
			// AutoRotation is assigned.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AutoRotation = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			// This is the last setter, and it reports errors the same way as the rest: o and the
			// member name go to toluaL_exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoRotation on a nil value");
		}
	}
}
