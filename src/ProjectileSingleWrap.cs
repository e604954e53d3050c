/*
 * Exposes a ProjectileSingle component to Lua, registered under its Projectile base class so that
 * inherited members resolve through it. Play takes a target position, a Transform, a speed and two
 * Lua functions, turns the functions into Action delegates and passes everything to the component.
 * Update lets Lua step the projectile itself. Each callback turns any exception into a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ProjectileSingleWrap
{

	public ProjectileSingleWrap()
    {
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ProjectileSingle), typeof(Projectile), null);
		L.RegFunction("Play", new LuaCSFunction(ProjectileSingleWrap.Play));
		L.RegFunction("Update", new LuaCSFunction(ProjectileSingleWrap.Update));
		L.RegFunction("__eq", new LuaCSFunction(ProjectileSingleWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Play(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Play");
			// Six slots are required: self, target position, Transform, speed and the two
			// callbacks.
			ToLua.CheckArgsCount(L, 6);
			ProjectileSingle projectileSingle = (ProjectileSingle)ToLua.CheckObject(L, 1, typeof(ProjectileSingle));
			Vector3 targetPos = ToLua.ToVector3(L, 2);
			Transform projectTrans = (Transform)ToLua.CheckObject<Transform>(L, 3);
			// The speed is truncated toward zero, so a Lua 12.9 arrives as 12 and -0.5 as 0.
			int projectSpeed = (int)LuaDLL.luaL_checknumber(L, 4);
			// CheckDelegate wraps the Lua functions in slots 5 and 6 as Action delegates that the
			// component can invoke later, calling back into Lua.
			Action act = (Action)ToLua.CheckDelegate<Action>(L, 5);
			Action finish = (Action)ToLua.CheckDelegate<Action>(L, 6);
			projectileSingle.Play(targetPos, projectTrans, projectSpeed, act, finish);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Update");
			ToLua.CheckArgsCount(L, 1);
			ProjectileSingle projectileSingle = (ProjectileSingle)ToLua.CheckObject(L, 1, typeof(ProjectileSingle));
			projectileSingle.Update();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed projectile as equal to null.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
