/*
 * Exposes FollowTarget.Follow to Lua, together with Unity equality and string conversion, in a
 * class derived from MonoBehaviour. Follow takes the component, a Transform and a Lua function.
 */
using System;
using LuaInterface;

public class FollowTargetWrap
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Follow(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Follow");
			ToLua.CheckArgsCount(L, 3);
			FollowTarget obj = (FollowTarget)ToLua.CheckObject(L, 1, typeof(FollowTarget));
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			// CheckDelegate wraps the Lua function in slot 3 as a System.Action, so C# code can
			// invoke it as a callback.
			System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
			obj.Follow(arg0,arg1);
			ToLuaProfile.AddProfileEndSample();
			return 0;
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
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == decides equality here, not plain reference comparison.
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

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FollowTarget), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Follow", Follow);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
