/*
 * Exposes Game.AttachSkinObject to Lua as a MonoBehaviour-derived class with ResetBone, Unity
 * equality through __eq, and string conversion.
 */
using System;
using LuaInterface;

public class Game_AttachSkinObjectWrap
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetBone(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ResetBone");
			// ResetBone takes only the receiver, so Lua calls obj:ResetBone(), and any extra
			// argument fails the count check.
			ToLua.CheckArgsCount(L, 1);
			Game.AttachSkinObject obj = (Game.AttachSkinObject)ToLua.CheckObject(L, 1, typeof(Game.AttachSkinObject));
			obj.ResetBone();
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
			// Unity's overloaded == decides equality here, rather than plain reference comparison.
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
		L.BeginClass(typeof(Game.AttachSkinObject), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("ResetBone", ResetBone);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
