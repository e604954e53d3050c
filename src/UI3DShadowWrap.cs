/*
 * Lets Lua call UI3DShadow.SetTarget with a Transform and compare two instances with ==. It
 * follows the same pattern of reading arguments, calling and pushing results, with exceptions
 * reported as Lua errors.
 */
using System;
using LuaInterface;

public class UI3DShadowWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UI3DShadow), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetTarget", SetTarget);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetTarget(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetTarget");
			ToLua.CheckArgsCount(L, 2);
			UI3DShadow obj = (UI3DShadow)ToLua.CheckObject<UI3DShadow>(L, 1);
			// The second argument must be a Transform; any other type fails the check, the catch
			// converts the failure into a Lua error, and SetTarget is not called.
			UnityEngine.Transform targetTransform = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.SetTarget(targetTransform);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
