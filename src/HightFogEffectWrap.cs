/*
 * Exposes HightFogEffect to tolua scripts as a class deriving from PostEffectBase, with a
 * SetHightFog method, __eq and __tostring. Register must run while the target module is open. Each
 * callback reads its arguments from the Lua stack and returns the number of values it pushed.
 */
using System;
using LuaInterface;

public class HightFogEffectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HightFogEffect), typeof(PostEffectBase));
		L.RegFunction("SetHightFog", SetHightFog);
		L.RegFunction("__eq", Lua_Eq);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetHightFog(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetHightFog");
			// Exactly nine stack slots are required: the effect at slot 1, which a colon call
			// supplies, and eight values after it, so missing or extra arguments raise an error.
			ToLua.CheckArgsCount(L, 9);
			HightFogEffect obj = (HightFogEffect)ToLua.CheckObject<HightFogEffect>(L, 1);
			// Lua numbers arrive as doubles and are narrowed to float here.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Color arg1 = ToLua.ToColor(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
			UnityEngine.Vector3 arg5 = ToLua.ToVector3(L, 7);
			float arg6 = (float)LuaDLL.luaL_checknumber(L, 8);
			float arg7 = (float)LuaDLL.luaL_checknumber(L, 9);
			obj.SetHightFog(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
			ToLuaProfile.AddProfileEndSample();
			return 0;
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
