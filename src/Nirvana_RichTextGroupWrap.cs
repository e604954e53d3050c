/*
 * Exposes RichTextGroup to Lua. Register declares the class under its MonoBehaviour base and maps
 * each Lua name to a static callback. Each callback validates the Lua stack, forwards the call to
 * the component, and turns any C# exception into a Lua error. The static pool calls take their
 * arguments from stack slot 1, while instance calls expect the component itself in slot 1. Every
 * callback returns the number of values it pushed back to Lua.
 */
using System;
using Nirvana;
using LuaInterface;

public class Nirvana_RichTextGroupWrap
{
	/// <summary>
	/// Must run while the Lua state is building its bindings. BeginClass and EndClass bracket the
	/// registrations, so every RegFunction between them lands on this class's table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Nirvana.RichTextGroup), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("ClearPool", ClearPool_s);
		L.RegFunction("SetPool", SetPool_s);
		L.RegFunction("Clear", Clear_s);
		L.RegFunction("AddText", AddText_s);
		L.RegFunction("AddObject", AddObject_s);
		L.RegFunction("AddNewLine", AddNewLine_s);
		// __eq and __tostring are Lua metamethods, so == and tostring() in scripts call these
		// callbacks.
		L.RegFunction("__eq", op_Equality_s);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearPool_s(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ClearPool");
			// Takes zero arguments because ClearPool is static; any extra argument raises a Lua
			// error before the pool is touched.
			ToLua.CheckArgsCount(L, 0);

			RichTextGroup.ClearPool();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPool_s(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetPool");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			// The Lua function in slot 2 is converted into a C# delegate that takes a GameObject,
			// so C# code can invoke it.
			System.Action<UnityEngine.GameObject> arg1 = (System.Action<UnityEngine.GameObject>)ToLua.CheckDelegate<System.Action<UnityEngine.GameObject>>(L, 2);
			RichTextGroup.SetPool(arg0, arg1);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear_s(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Clear");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.RichTextGroup obj = (Nirvana.RichTextGroup)ToLua.CheckObject(L, 1, typeof(Nirvana.RichTextGroup));
			obj.Clear();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddText_s(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddText");
			ToLua.CheckArgsCount(L, 2);
			// Slot 1 holds the component, passed as self by a colon call, and slot 2 holds the
			// text; a wrong type in either slot raises a Lua error before AddText runs.
			Nirvana.RichTextGroup obj = (Nirvana.RichTextGroup)ToLua.CheckObject(L, 1, typeof(Nirvana.RichTextGroup));
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.AddText(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddObject_s(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddObject");
			ToLua.CheckArgsCount(L, 2);
			Nirvana.RichTextGroup obj = (Nirvana.RichTextGroup)ToLua.CheckObject(L, 1, typeof(Nirvana.RichTextGroup));
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.AddObject(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddNewLine_s(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddNewLine");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.RichTextGroup obj = (Nirvana.RichTextGroup)ToLua.CheckObject(L, 1, typeof(Nirvana.RichTextGroup));
			obj.AddNewLine();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality_s(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so nil is accepted on either side. Unity's
			// overloaded == then also treats a destroyed component as equal to nil.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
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
