/*
 * Exposes the CameraShake component to Lua through tolua. Register declares the class with
 * MonoBehaviour as its base and binds each Lua-visible name to one of the static callbacks below.
 * Each callback reads its arguments from the Lua stack, calls the matching CameraShake member,
 * pushes any result, and returns how many values it pushed. Static members take no receiver, while
 * the Do* methods, IsShaking, IsCancelling and the field and event accessors take the CameraShake
 * object at stack index 1, which shifts every later argument position by one. Overloads are chosen
 * by argument count alone, and most callbacks turn a caught C# exception into a Lua error.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and keeps no state of its own; every value lives on the CameraShake
/// component or on its static members.
/// </summary>
public class CameraShakeWrap
{
	/// <summary>
	/// Must run against the LuaState before any script touches CameraShake. Every RegFunction and
	/// RegVar call between BeginClass and EndClass is attached to the class table that BeginClass
	/// opens, so new bindings must stay inside that pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CameraShake), typeof(MonoBehaviour));
		L.RegFunction("Shake", Shake);
		L.RegFunction("CancelShake", CancelShake);
		L.RegFunction("BeginShakeGUI", BeginShakeGUI);
		L.RegFunction("EndShakeGUI", EndShakeGUI);
		L.RegFunction("BeginShakeGUILayout", BeginShakeGUILayout);
		L.RegFunction("EndShakeGUILayout", EndShakeGUILayout);
		L.RegFunction("IsShaking", IsShaking);
		L.RegFunction("IsCancelling", IsCancelling);
		L.RegFunction("DoShake", DoShake);
		L.RegFunction("DoCancelShake", DoCancelShake);
		L.RegFunction("DoBeginShakeGUI", DoBeginShakeGUI);
		L.RegFunction("DoEndShakeGUI", DoEndShakeGUI);
		L.RegFunction("DoBeginShakeGUILayout", DoBeginShakeGUILayout);
		L.RegFunction("DoEndShakeGUILayout", DoEndShakeGUILayout);
		// Binds the Lua __eq metamethod, so comparing two CameraShake values with == in Lua runs
		// op_Equality below.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so reading or assigning the field from Lua
		// goes through these callbacks.
		L.RegVar("cameras", get_cameras, set_cameras);
		L.RegVar("numberOfShakes", get_numberOfShakes, set_numberOfShakes);
		L.RegVar("shakeAmount", get_shakeAmount, set_shakeAmount);
		L.RegVar("rotationAmount", get_rotationAmount, set_rotationAmount);
		L.RegVar("distance", get_distance, set_distance);
		L.RegVar("speed", get_speed, set_speed);
		L.RegVar("decay", get_decay, set_decay);
		L.RegVar("guiShakeModifier", get_guiShakeModifier, set_guiShakeModifier);
		L.RegVar("multiplyByTimeScale", get_multiplyByTimeScale, set_multiplyByTimeScale);
		L.RegVar("instance", get_instance, set_instance);
		// A null setter makes isShaking and isCancelling read-only from Lua; only the getter is
		// bound.
		L.RegVar("isShaking", get_isShaking, null);
		L.RegVar("isCancelling", get_isCancelling, null);
		// The three event names are registered as variables, so reads and writes go through the
		// getevent/setevent callbacks at the end of the class.
		L.RegVar("cameraShakeStarted", get_cameraShakeStarted, set_cameraShakeStarted);
		L.RegVar("allCameraShakesCompleted", get_allCameraShakesCompleted, set_allCameraShakesCompleted);
		L.RegVar("cameraShake", get_cameraShake, set_cameraShake);
		L.EndClass();
	}

	/// <summary>
	/// Static CameraShake.Shake with four overloads chosen by argument count: 0 (no arguments), 1
	/// (a callback), 8 (full parameters) or 9 (full parameters plus a callback). The attribute lets
	/// native Lua call this static method on ahead-of-time compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shake(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override Shake");
			// The stack height equals the number of arguments Lua passed, because a static call
			// carries no receiver.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				CameraShake.Shake();
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 1)
			{
				// The single argument must convert to an Action; a number or table here fails the
				// check and reaches the catch block instead of trying another overload.
				System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 1);
				CameraShake.Shake(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 8)
			{
				// The Lua number is cast to int, which truncates toward zero, so 3.9 becomes 3 and
				// -1.5 becomes -1.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				// Positions 2 and 3 are read as Vector3 values; positions 4 to 7 are floats and
				// position 8 a boolean, in the order the eight-parameter overload expects.
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 6);
				float arg6 = (float)LuaDLL.luaL_checknumber(L, 7);
				bool arg7 = LuaDLL.luaL_checkboolean(L, 8);
				CameraShake.Shake(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 9)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 6);
				float arg6 = (float)LuaDLL.luaL_checknumber(L, 7);
				bool arg7 = LuaDLL.luaL_checkboolean(L, 8);
				// Same layout as the eight-argument case, with the completion callback appended at
				// position 9.
				System.Action arg8 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 9);
				CameraShake.Shake(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}

			// Any other count, such as 2 or 7, ends here and raises a Lua error naming the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: CameraShake.Shake");
		}
		catch (Exception e)
		{
			// Exceptions from argument checks or from CameraShake itself are handed to Lua as
			// errors instead of escaping into the native caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static CameraShake.CancelShake with two overloads: no arguments, or a single float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CancelShake(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override CancelShake");
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				CameraShake.CancelShake();
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 1)
			{
				// The only one-argument form takes a number; it is narrowed from Lua's double to
				// float.
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				CameraShake.CancelShake(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}

			// Reached with two or more arguments.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: CameraShake.CancelShake");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps the static BeginShakeGUI. CheckArgsCount(0) rejects any argument, so a call written
	/// with colon syntax, which passes a receiver, raises an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeginShakeGUI(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:BeginShakeGUI");
			ToLua.CheckArgsCount(L, 0);
			CameraShake.BeginShakeGUI();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static counterpart of BeginShakeGUI; it also takes no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndShakeGUI(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:EndShakeGUI");
			ToLua.CheckArgsCount(L, 0);
			CameraShake.EndShakeGUI();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static layout variant of BeginShakeGUI, with the same zero-argument rule.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeginShakeGUILayout(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:BeginShakeGUILayout");
			ToLua.CheckArgsCount(L, 0);
			CameraShake.BeginShakeGUILayout();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static layout variant of EndShakeGUI; it takes no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndShakeGUILayout(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:EndShakeGUILayout");
			ToLua.CheckArgsCount(L, 0);
			CameraShake.EndShakeGUILayout();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance call despite the capitalised name: it takes the CameraShake at index 1 and returns
	/// one boolean. The lowercase isShaking variable below reads a static value instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsShaking(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsShaking");
			// Exactly one value, the receiver, is accepted; the boolean pushed next is the single
			// result, hence the return of 1.
			ToLua.CheckArgsCount(L, 1);
			CameraShake obj = (CameraShake)ToLua.CheckObject<CameraShake>(L, 1);
			bool o = obj.IsShaking();
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as IsShaking, returning obj.IsCancelling() as one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCancelling(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsCancelling");
			ToLua.CheckArgsCount(L, 1);
			CameraShake obj = (CameraShake)ToLua.CheckObject<CameraShake>(L, 1);
			bool o = obj.IsCancelling();
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance version of Shake. The receiver occupies index 1, so the overload counts are 1, 2, 9
	/// and 10, one more than the static Shake's 0, 1, 8 and 9.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DoShake(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override DoShake");
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				CameraShake obj = (CameraShake)ToLua.CheckObject<CameraShake>(L, 1);
				obj.DoShake();
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 2)
			{
				CameraShake obj = (CameraShake)ToLua.CheckObject<CameraShake>(L, 1);
				// The callback sits at index 2 because index 1 holds the receiver.
				System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
				obj.DoShake(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 9)
			{
				CameraShake obj = (CameraShake)ToLua.CheckObject<CameraShake>(L, 1);
				// Parameter positions are Shake's shifted up by one: int at 2, vectors at 3 and 4,
				// floats at 5 to 8, boolean at 9.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				float arg6 = (float)LuaDLL.luaL_checknumber(L, 8);
				bool arg7 = LuaDLL.luaL_checkboolean(L, 9);
				obj.DoShake(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 10)
			{
				CameraShake obj = (CameraShake)ToLua.CheckObject<CameraShake>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				float arg6 = (float)LuaDLL.luaL_checknumber(L, 8);
				bool arg7 = LuaDLL.luaL_checkboolean(L, 9);
				// The ten-argument form adds the completion callback at index 10.
				System.Action arg8 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 10);
				obj.DoShake(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}

			// Any count outside 1, 2, 9 and 10 raises this error, including a call with no
			// receiver.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: CameraShake.DoShake");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance version of CancelShake: receiver alone, or receiver plus a float at index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DoCancelShake(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override DoCancelShake");
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				CameraShake obj = (CameraShake)ToLua.CheckObject<CameraShake>(L, 1);
				obj.DoCancelShake();
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 2)
			{
				CameraShake obj = (CameraShake)ToLua.CheckObject<CameraShake>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				obj.DoCancelShake(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: CameraShake.DoCancelShake");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DoBeginShakeGUI(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DoBeginShakeGUI");
			// Exactly one argument, the receiver, is accepted by this and the other three Do*GUI
			// wrappers.
			ToLua.CheckArgsCount(L, 1);
			CameraShake obj = (CameraShake)ToLua.CheckObject<CameraShake>(L, 1);
			obj.DoBeginShakeGUI();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only wrapper around DoEndShakeGUI.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DoEndShakeGUI(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DoEndShakeGUI");
			ToLua.CheckArgsCount(L, 1);
			CameraShake obj = (CameraShake)ToLua.CheckObject<CameraShake>(L, 1);
			obj.DoEndShakeGUI();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only wrapper around DoBeginShakeGUILayout.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DoBeginShakeGUILayout(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DoBeginShakeGUILayout");
			ToLua.CheckArgsCount(L, 1);
			CameraShake obj = (CameraShake)ToLua.CheckObject<CameraShake>(L, 1);
			obj.DoBeginShakeGUILayout();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only wrapper around DoEndShakeGUILayout.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DoEndShakeGUILayout(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DoEndShakeGUILayout");
			ToLua.CheckArgsCount(L, 1);
			CameraShake obj = (CameraShake)ToLua.CheckObject<CameraShake>(L, 1);
			obj.DoEndShakeGUILayout();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs the __eq metamethod. Both operands are read with ToObject rather than a type check, so
	/// either side may be nil, and the comparison uses UnityEngine.Object's overloaded ==, under
	/// which a destroyed object compares equal to null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Field getters share one shape: the receiver is kept in o, declared outside the try, so the
	/// catch block can pass it along with the "attempt to index" message when the cast or the field
	/// read fails.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cameras(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraShake.cameras");
			o = ToLua.ToObject(L, 1);
			CameraShake obj = (CameraShake)o;
			// The List<Camera> is pushed with PushSealed as the list object itself, not as a Lua
			// table of its elements.
			System.Collections.Generic.List<UnityEngine.Camera> ret = obj.cameras;
			ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameras on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_numberOfShakes(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraShake.numberOfShakes");
			o = ToLua.ToObject(L, 1);
			CameraShake obj = (CameraShake)o;
			// Pushed as a Lua integer to match the int field.
			int ret = obj.numberOfShakes;
			LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberOfShakes on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shakeAmount(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraShake.shakeAmount");
			o = ToLua.ToObject(L, 1);
			CameraShake obj = (CameraShake)o;
			// Vector3 fields go back to Lua through ToLua.Push, the counterpart of the ToVector3
			// used by the setters.
			UnityEngine.Vector3 ret = obj.shakeAmount;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shakeAmount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rotationAmount(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraShake.rotationAmount");
			o = ToLua.ToObject(L, 1);
			CameraShake obj = (CameraShake)o;
			UnityEngine.Vector3 ret = obj.rotationAmount;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rotationAmount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_distance(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraShake.distance");
			o = ToLua.ToObject(L, 1);
			CameraShake obj = (CameraShake)o;
			// The float is widened to a Lua number; distance, speed, decay and guiShakeModifier
			// share this pattern.
			float ret = obj.distance;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index distance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_speed(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraShake.speed");
			o = ToLua.ToObject(L, 1);
			CameraShake obj = (CameraShake)o;
			float ret = obj.speed;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_decay(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraShake.decay");
			o = ToLua.ToObject(L, 1);
			CameraShake obj = (CameraShake)o;
			float ret = obj.decay;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index decay on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_guiShakeModifier(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraShake.guiShakeModifier");
			o = ToLua.ToObject(L, 1);
			CameraShake obj = (CameraShake)o;
			float ret = obj.guiShakeModifier;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index guiShakeModifier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_multiplyByTimeScale(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraShake.multiplyByTimeScale");
			o = ToLua.ToObject(L, 1);
			CameraShake obj = (CameraShake)o;
			// Returned as a Lua boolean.
			bool ret = obj.multiplyByTimeScale;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index multiplyByTimeScale on a nil value");
		}
	}

	/// <summary>
	/// Static field: nothing is read from the stack, and a null instance is simply pushed as
	/// whatever ToLua.Push gives for null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraShake.instance");
			ToLua.Push(L, CameraShake.instance);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static CameraShake.isShaking, not a value on any instance; it is read-only from
	/// Lua because Register binds no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isShaking(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraShake.isShaking");
			LuaDLL.lua_pushboolean(L, CameraShake.isShaking);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static and read-only, like isShaking.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isCancelling(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraShake.isCancelling");
			LuaDLL.lua_pushboolean(L, CameraShake.isCancelling);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Event getters have no try block and never read the real event or its subscribers. Each read
	/// pushes a new EventObject tagged with the delegate type, and the setter below expects that
	/// object with an Add or Sub operation and a function attached.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cameraShakeStarted(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent cameraShakeStarted");
		ToLua.Push(L, new EventObject(typeof(System.Action)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_allCameraShakesCompleted(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent allCameraShakesCompleted");
		// Tagged as a plain Action, matching the type the setter casts op.func to.
		ToLua.Push(L, new EventObject(typeof(System.Action)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cameraShake(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent cameraShake");
		// The type tag must match the three-parameter delegate the setter casts to, or the cast in
		// set_cameraShake throws.
		ToLua.Push(L, new EventObject(typeof(System.Action<UnityEngine.Camera, UnityEngine.Vector3, UnityEngine.Quaternion>)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	/// <summary>
	/// Setters use the same o-outside-try pattern as the getters: receiver at index 1, new value at
	/// index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cameras(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraShake cameras");
			o = ToLua.ToObject(L, 1);
			CameraShake obj = (CameraShake)o;
			// CheckObject with the exact List<Camera> type rejects any other value, including a
			// plain Lua table.
			System.Collections.Generic.List<UnityEngine.Camera> arg0 = (System.Collections.Generic.List<UnityEngine.Camera>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Camera>));
			obj.cameras = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameras on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_numberOfShakes(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraShake numberOfShakes");
			o = ToLua.ToObject(L, 1);
			CameraShake obj = (CameraShake)o;
			// Truncated toward zero, so assigning 2.9 stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.numberOfShakes = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberOfShakes on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shakeAmount(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraShake shakeAmount");
			o = ToLua.ToObject(L, 1);
			CameraShake obj = (CameraShake)o;
			// The new vector is read from index 2.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.shakeAmount = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shakeAmount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rotationAmount(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraShake rotationAmount");
			o = ToLua.ToObject(L, 1);
			CameraShake obj = (CameraShake)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.rotationAmount = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rotationAmount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_distance(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraShake distance");
			o = ToLua.ToObject(L, 1);
			CameraShake obj = (CameraShake)o;
			// Lua's double is narrowed to float before the store, as in the other float setters.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.distance = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index distance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_speed(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraShake speed");
			o = ToLua.ToObject(L, 1);
			CameraShake obj = (CameraShake)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.speed = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_decay(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraShake decay");
			o = ToLua.ToObject(L, 1);
			CameraShake obj = (CameraShake)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.decay = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index decay on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_guiShakeModifier(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraShake guiShakeModifier");
			o = ToLua.ToObject(L, 1);
			CameraShake obj = (CameraShake)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.guiShakeModifier = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index guiShakeModifier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_multiplyByTimeScale(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraShake multiplyByTimeScale");
			o = ToLua.ToObject(L, 1);
			CameraShake obj = (CameraShake)o;
			// luaL_checkboolean is used, not a truthiness test.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.multiplyByTimeScale = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index multiplyByTimeScale on a nil value");
		}
	}

	/// <summary>
	/// Static setter: index 1 is never read, and the new instance comes from index 2, where it must
	/// be a CameraShake.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_instance(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraShake instance");
			// CheckObject raises an error when index 2 holds something other than a CameraShake.
			CameraShake arg0 = (CameraShake)ToLua.CheckObject<CameraShake>(L, 2);
			CameraShake.instance = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Applies a += or -= from Lua to the instance event. The receiver must be a CameraShake, and
	/// the value must be the EventObject produced from the getter with an operation and a function
	/// attached.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cameraShakeStarted(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent cameraShakeStarted");
			CameraShake obj = (CameraShake)ToLua.CheckObject(L, 1, typeof(CameraShake));
			EventObject op;

			// Any value that is not userdata means a direct assignment was tried, which is
			// rejected with the error below.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				// The profile sample is closed before luaL_throw because that call returns
				// straight to Lua.
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'CameraShake.cameraShakeStarted' can only appear on the left hand side of += or -= when used outside of the type 'CameraShake'");
			}

			// Add subscribes and Sub unsubscribes the converted function; an EventObject carrying
			// any other operation leaves the event unchanged and still returns 0.
			if (op.op == EventOp.Add)
			{
				System.Action ev = (System.Action)op.func;
				obj.cameraShakeStarted += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action ev = (System.Action)op.func;
				obj.cameraShakeStarted -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same subscribe/unsubscribe logic as cameraShakeStarted, for the allCameraShakesCompleted
	/// event.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_allCameraShakesCompleted(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent allCameraShakesCompleted");
			CameraShake obj = (CameraShake)ToLua.CheckObject(L, 1, typeof(CameraShake));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'CameraShake.allCameraShakesCompleted' can only appear on the left hand side of += or -= when used outside of the type 'CameraShake'");
			}

			// The function is cast to Action, so one built for a different delegate type throws
			// here and is reported through the catch block.
			if (op.op == EventOp.Add)
			{
				System.Action ev = (System.Action)op.func;
				obj.allCameraShakesCompleted += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action ev = (System.Action)op.func;
				obj.allCameraShakesCompleted -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same subscribe/unsubscribe logic for the cameraShake event, whose handlers receive a Camera,
	/// a Vector3 and a Quaternion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cameraShake(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent cameraShake");
			CameraShake obj = (CameraShake)ToLua.CheckObject(L, 1, typeof(CameraShake));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'CameraShake.cameraShake' can only appear on the left hand side of += or -= when used outside of the type 'CameraShake'");
			}

			if (op.op == EventOp.Add)
			{
				// The cast requires the EventObject's function to be an Action<Camera, Vector3,
				// Quaternion>, which matches the type tag set by get_cameraShake.
				System.Action<UnityEngine.Camera, UnityEngine.Vector3, UnityEngine.Quaternion> ev = (System.Action<UnityEngine.Camera, UnityEngine.Vector3, UnityEngine.Quaternion>)op.func;
				obj.cameraShake += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action<UnityEngine.Camera, UnityEngine.Vector3, UnityEngine.Quaternion> ev = (System.Action<UnityEngine.Camera, UnityEngine.Vector3, UnityEngine.Quaternion>)op.func;
				// Removal affects only a handler equal to ev; otherwise the event is left as it
				// was.
				obj.cameraShake -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
