/*
 * Exposes UIVariableTable to Lua, so scripts can look a named UIVariable up in a view's table. It
 * also adds Unity-object equality and tostring.
 */
using System;
using LuaInterface;

public class Nirvana_UIVariableTableWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Nirvana.UIVariableTable), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("FindVariable", FindVariable);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindVariable(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:FindVariable");
			ToLua.CheckArgsCount(L, 2);
			Nirvana.UIVariableTable obj = (Nirvana.UIVariableTable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariableTable));
			// The name must be a Lua string; CheckString raises a Lua error otherwise.
			string arg0 = ToLua.CheckString(L, 2);
			// Gives the first variable whose Name matches, or null when none matches or the table
			// holds no array.
			Nirvana.UIVariable o = obj.FindVariable(arg0);
			ToLua.PushSealed(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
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
			// Unity's overloaded == compares the underlying objects, so a destroyed table compares
			// equal to null.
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
