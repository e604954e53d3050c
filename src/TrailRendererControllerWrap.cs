/*
 * Exposes TrailRendererController to Lua through ToLua. Register declares the class with
 * MonoBehaviour as its base and binds each callback under its Lua-side name. Each callback reads
 * its arguments from the Lua stack, calls into C#, and returns how many results it pushed.
 */
using System;
using LuaInterface;

public class TrailRendererControllerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TrailRendererController), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("RefreshTrailRender", RefreshTrailRender);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RefreshTrailRender(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RefreshTrailRender");
			// Only the receiver is expected, as with obj:RefreshTrailRender() in Lua, so a call
			// with any other argument count is rejected before the method runs.
			ToLua.CheckArgsCount(L, 1);
			TrailRendererController obj = (TrailRendererController)ToLua.CheckObject<TrailRendererController>(L, 1);
			obj.RefreshTrailRender();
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
