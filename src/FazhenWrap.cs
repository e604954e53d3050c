/*
 * Lets Lua drive a Fazhen component. SetSize, SetRotateY, SetInitSpeed and Play each check the
 * argument count, take the component from slot 1, convert the remaining slots and forward them.
 * They return 0 because nothing is pushed back. Register publishes them, together with Unity
 * equality and string conversion, in a Lua class derived from MonoBehaviour.
 */
using System;
using LuaInterface;

public class FazhenWrap
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSize(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetSize");
			// The count of 2 includes the receiver in slot 1, so Lua must call obj:SetSize(v). Dot
			// syntax with one argument fails here.
			ToLua.CheckArgsCount(L, 2);
			Fazhen obj = (Fazhen)ToLua.CheckObject(L, 1, typeof(Fazhen));
			// ToVector2 converts slot 2 directly, without the explicit number check used by the
			// other setters.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.SetSize(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRotateY(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetRotateY");
			ToLua.CheckArgsCount(L, 2);
			Fazhen obj = (Fazhen)ToLua.CheckObject(L, 1, typeof(Fazhen));
			// luaL_checknumber raises a Lua error for a non-number. The double is then narrowed to
			// float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetRotateY(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetInitSpeed(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetInitSpeed");
			ToLua.CheckArgsCount(L, 2);
			Fazhen obj = (Fazhen)ToLua.CheckObject(L, 1, typeof(Fazhen));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetInitSpeed(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Play");
			// Three slots are needed: the receiver plus two numbers, both narrowed from Lua's
			// double to float in order.
			ToLua.CheckArgsCount(L, 3);
			Fazhen obj = (Fazhen)ToLua.CheckObject(L, 1, typeof(Fazhen));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.Play(arg0,arg1);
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
			// UnityEngine.Object's overloaded == decides the result, so Lua's == on two Fazhen
			// values follows Unity's equality.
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
		L.BeginClass(typeof(Fazhen), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetSize", SetSize);
		L.RegFunction("SetRotateY", SetRotateY);
		L.RegFunction("SetInitSpeed", SetInitSpeed);
		L.RegFunction("Play", Play);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
