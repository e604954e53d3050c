/*
 * Exposes CameraCullingDistance to Lua through tolua. Register declares the class with
 * MonoBehaviour as its base and binds each Lua-visible name to one of the static callbacks below.
 * Each callback reads its arguments from fixed Lua stack slots, calls the component, pushes any
 * result and returns how many values it pushed. Exceptions raised inside a callback are caught and
 * turned into Lua errors by toluaL_exception.
 */
using System;
using LuaInterface;

public class CameraCullingDistanceWrap
{
	static LuaCSFunction _m_UpdateDistances;
	static LuaCSFunction _m_SetDistance;
	static LuaCSFunction _op_Equality;
	static LuaCSFunction _m_ToString;
	static LuaCSFunction _get_cullDistances;
	static LuaCSFunction _set_cullDistances;
	

	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets members not registered here resolve through the
		// base class's bindings; the calls up to EndClass all apply to this class.
		L.BeginClass(typeof(CameraCullingDistance), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("UpdateDistances", UpdateDistances);
		L.RegFunction("SetDistance", SetDistance);
		// __eq makes Lua's == compare through op_Equality below rather than by userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("cullDistances", get_cullDistances, set_cullDistances);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which AOT platforms such as IL2CPP need
	/// in order to call it from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateDistances(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UpdateDistances");
			// Only the component itself is accepted, as self in slot 1; CheckObject raises a Lua
			// error when that slot is not a CameraCullingDistance.
			ToLua.CheckArgsCount(L, 1);
			CameraCullingDistance obj = (CameraCullingDistance)ToLua.CheckObject<CameraCullingDistance>(L, 1);

			obj.UpdateDistances();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDistance(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetDistance");
			ToLua.CheckArgsCount(L, 3);
			CameraCullingDistance obj = (CameraCullingDistance)ToLua.CheckObject<CameraCullingDistance>(L, 1);
			// luaL_checknumber yields a double, so the cast truncates toward zero: a Lua 2.7
			// becomes 2 and -1.5 becomes -1.
			Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetDistance(arg0, arg1);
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
			// Unity's Object equality treats a destroyed object as equal to null, so a destroyed
			// component compares equal to nil here.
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

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cullDistances(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get CameraCullingDistance.cullDistances");
			// ToObject does not check the type, so a nil self fails at the field read and the
			// catch reports it with the message naming cullDistances.
			o = ToLua.ToObject(L, 1);
			CameraCullingDistance obj = (CameraCullingDistance)o;
			float[] ret = obj.cullDistances;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cullDistances on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cullDistances(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set CameraCullingDistance cullDistances");
			o = ToLua.ToObject(L, 1);
			CameraCullingDistance obj = (CameraCullingDistance)o;
			// The array read from slot 2 replaces the component's array as a whole.
			float[] arg0 = ToLua.CheckNumberArray<float>(L, 2);
			obj.cullDistances = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cullDistances on a nil value");
		}
	}
}
