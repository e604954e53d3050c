/*
 * Registers ActorFadeout with a Lua state as a MonoBehaviour subclass and supplies the callbacks
 * Lua calls for its size query and equality, each reading arguments from the Lua stack, pushing
 * one result and turning any exception into a Lua error.
 */
using System;
using LuaInterface;

public class ActorFadeoutWrap
{
	private static LuaCSFunction cachedFunctionA;
	private static LuaCSFunction cachedFunctionB;
	private static LuaCSFunction cachedFunctionC;

	public static void Register(LuaState L)
	{
		// Every RegFunction call must sit between BeginClass and EndClass so the functions land in
		// ActorFadeout's class table.
		L.BeginClass(typeof(ActorFadeout), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("GetListSize", new LuaCSFunction(ActorFadeoutWrap.GetListSize));
		L.RegFunction("__eq", new LuaCSFunction(ActorFadeoutWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetListSize(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetListSize");
			// Exactly one argument, the instance, is required; CheckObject rejects values that are
			// not an ActorFadeout.
			ToLua.CheckArgsCount(L, 1);
			ActorFadeout actorFadeout = (ActorFadeout)((object)ToLua.CheckObject(L, 1, typeof(ActorFadeout)));
			int num = actorFadeout.GetListSize();
			LuaDLL.lua_pushinteger(L, num);
			ToLuaProfile.AddProfileEndSample();
			// Returning 1 tells Lua one value, the pushed integer, is on the stack.
			result = 1;
		}
		catch (Exception e)
		{
			// The exception becomes a Lua error instead of propagating into native code.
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
			// ToObject does no type check, so any two Unity objects can be compared with Unity's
			// equality.
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool flag = @object == object2;
			LuaDLL.lua_pushboolean(L, flag);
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
