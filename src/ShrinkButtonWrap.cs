/*
 * Lets Lua drive ShrinkButton components: Register binds three instance methods plus equality and
 * string conversion. Each method callback requires exactly one stack value, the button itself. It
 * then calls the component and, for GetRedPoint, pushes the result back. Errors are reported to
 * Lua through toluaL_exception.
 */
using System;
using LuaInterface;

public class ShrinkButtonWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ShrinkButton), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("ClearTween", ClearTween);
		L.RegFunction("CheckRedPoint", CheckRedPoint);
		L.RegFunction("GetRedPoint", GetRedPoint);
		L.RegFunction("__eq", Lua_Eq);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ClearTween(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ClearTween");
			// A count of one means no arguments beyond the button, so btn:ClearTween(1) fails
			// here.
			ToLua.CheckArgsCount(L, 1);
			ShrinkButton obj = (ShrinkButton)ToLua.CheckObject<ShrinkButton>(L, 1);
			obj.ClearTween();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CheckRedPoint(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:CheckRedPoint");
			ToLua.CheckArgsCount(L, 1);
			ShrinkButton obj = (ShrinkButton)ToLua.CheckObject<ShrinkButton>(L, 1);
			obj.CheckRedPoint();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetRedPoint(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetRedPoint");
			ToLua.CheckArgsCount(L, 1);
			ShrinkButton obj = (ShrinkButton)ToLua.CheckObject<ShrinkButton>(L, 1);
			// The int result is pushed with lua_pushinteger, and returning 1 tells Lua there is
			// one value.
			int o = obj.GetRedPoint();
			LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			// This is the same Unity-object comparison as the other wrappers, so two Lua values
			// holding one component compare equal.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = obj1 == obj2;
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
