/*
 * Binds AttachTransform to Lua as a MonoBehaviour-derived class with equality, string conversion
 * and three read-write fields: target, offset and rotation. Each field has a getter that pushes
 * the current value and returns 1. It also has a setter that reads slot 2 into the field and
 * returns 0. Offset and rotation travel as Vector3 values, and target travels as a Transform
 * reference.
 */
using System;
using LuaInterface;
using UnityEngine;

public class AttachTransformWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AttachTransform), typeof(MonoBehaviour), null);
		L.RegFunction("__eq", new LuaCSFunction(AttachTransformWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("target", new LuaCSFunction(AttachTransformWrap.get_target), new LuaCSFunction(AttachTransformWrap.set_target));
		L.RegVar("offset", new LuaCSFunction(AttachTransformWrap.get_offset), new LuaCSFunction(AttachTransformWrap.set_offset));
		L.RegVar("rotation", new LuaCSFunction(AttachTransformWrap.get_rotation), new LuaCSFunction(AttachTransformWrap.set_rotation));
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
			// This is the same pairwise Unity comparison as in the other component bindings: both
			// slots are cast to UnityEngine.Object, so a destroyed object counts as null.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object tmpObj = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool returnValue = obj == tmpObj;
			LuaDLL.lua_pushboolean(L, returnValue);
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
	private static int get_target(IntPtr L)
	{
		// tmpobj sits outside the try so the catch can pass the receiver to toluaL_exception along
		// with the nil-index message; the receiver is null when slot 1 held nil.
		object tmpobj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get AttachTransform.target");
			tmpobj = ToLua.ToObject(L, 1);
			// No type check is made here: a receiver of another type fails this cast, and a nil
			// receiver fails on the field read, so both cases land in the catch.
			AttachTransform obj = (AttachTransform)tmpobj;
			Transform o = obj.target;
			// Casting to UnityEngine.Object selects the Unity-object push overload for the
			// Transform.
			ToLua.Push(L, (UnityEngine.Object)o);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, tmpobj, "attempt to index target on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_offset(IntPtr L)
	{
		object tmpobj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get AttachTransform.offset");
			tmpobj = ToLua.ToObject(L, 1);
			AttachTransform obj = (AttachTransform)tmpobj;
			Vector3 o = obj.offset;
			// Vector3 is a struct, so Lua receives a value, and changing it there does not alter
			// the stored offset until it is assigned back.
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, tmpobj, "attempt to index offset on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rotation(IntPtr L)
	{
		object tmpobj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get AttachTransform.rotation");
			tmpobj = ToLua.ToObject(L, 1);
			AttachTransform obj = (AttachTransform)tmpobj;
			Vector3 o = obj.rotation;
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, tmpobj, "attempt to index rotation on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_target(IntPtr L)
	{
		object tmpobj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set AttachTransform target");
			tmpobj = ToLua.ToObject(L, 1);
			AttachTransform obj = (AttachTransform)tmpobj;
			// CheckObject<Transform> rejects a slot-2 value that is not a Transform by raising a
			// Lua error.
			Transform arg0 = (Transform)ToLua.CheckObject<Transform>(L, 2);
			obj.target = arg0;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, tmpobj, "attempt to index target on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_offset(IntPtr L)
	{
		object tmpobj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set AttachTransform offset");
			tmpobj = ToLua.ToObject(L, 1);
			AttachTransform obj = (AttachTransform)tmpobj;
			// ToVector3 reads the Lua Vector3 in slot 2 by value into a new struct before the
			// field is overwritten.
			Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.offset = arg0;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, tmpobj, "attempt to index offset on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rotation(IntPtr L)
	{
		object tmpobj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set AttachTransform rotation");
			tmpobj = ToLua.ToObject(L, 1);
			AttachTransform obj = (AttachTransform)tmpobj;
			Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.rotation = arg0;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, tmpobj, "attempt to index rotation on a nil value");
		}
		return result;
	}

}
