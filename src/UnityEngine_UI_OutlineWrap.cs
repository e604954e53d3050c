/*
 * Lets Lua scripts call the UI Outline effect's ModifyMesh and compare or print Outline objects.
 * Register binds each static callback under a Lua name, and tolua then invokes that callback with
 * a raw Lua state pointer. Each callback reads its arguments from the Lua stack, calls the Unity
 * method and returns how many values it pushed back. Any C# exception is turned into a Lua error
 * instead of escaping into native code.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class UnityEngine_UI_OutlineWrap
{
	public UnityEngine_UI_OutlineWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// Registers Outline with Shadow as its declared base type, and must be balanced by the
		// EndClass call below.
		L.BeginClass(typeof(UnityEngine.UI.Outline), typeof(UnityEngine.UI.Shadow), null);
		L.RegFunction("ModifyMesh", (LuaInterface.LuaCSFunction)ModifyMesh);
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ModifyMesh(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override ModifyMesh");
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Picks the overload by the type of argument 2, with self at index 1; for example,
			// outline:ModifyMesh(vh) gives a count of 2 and takes the VertexHelper branch. The
			// Mesh check runs first.
			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Mesh>(L, 2))
			{
				UnityEngine.UI.Outline obj = (UnityEngine.UI.Outline)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Outline>(L, 1);
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)LuaInterface.ToLua.ToObject(L, 2);
				obj.ModifyMesh(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.UI.VertexHelper>(L, 2))
			{
				UnityEngine.UI.Outline obj = (UnityEngine.UI.Outline)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Outline>(L, 1);
				UnityEngine.UI.VertexHelper arg0 = (UnityEngine.UI.VertexHelper)LuaInterface.ToLua.ToObject(L, 2);
				obj.ModifyMesh(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else
			{
				// Reached when the count is not 2 or argument 2 is neither a Mesh nor a
				// VertexHelper.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.UI.Outline.ModifyMesh");
			}
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses Unity's overloaded == for UnityEngine.Object, so a destroyed object
			// compares equal to nil.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
