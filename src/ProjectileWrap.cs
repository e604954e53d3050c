/*
 * Exposes Projectile to Lua. Register declares it as a subclass of MonoBehaviour and binds Play,
 * __eq and __tostring. Each callback checks the values on the Lua stack, calls into C#, returns
 * how many results it pushed, and turns a thrown exception into a Lua error.
 */
using System;
using LuaInterface;

public class ProjectileWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Projectile), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Play", Play);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Play");
			ToLua.CheckArgsCount(L, 6);
			Projectile obj = (Projectile)ToLua.CheckObject<Projectile>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
			// The speed arrives as a Lua number and the cast truncates it toward zero, so 7.9
			// becomes 7.
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			System.Action arg3 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 5);
			System.Action arg4 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 6);
			obj.Play(arg0, arg1, arg2, arg3, arg4);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == makes a destroyed object compare equal to null.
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
}
