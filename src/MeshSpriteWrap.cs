/*
 * Binds the MeshSprite component to Lua with MonoBehaviour as its base. It exposes GenerateFilter,
 * a sprite property backed by a getter and setter pair, Unity-style equality for == and the shared
 * tostring formatter. The property accessors keep their target in a variable declared before the
 * try block. On failure, the catch passes that target with a nil-index message to the error
 * helper.
 */
using LuaInterface;
using System;
using UnityEngine;

public class MeshSpriteWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MeshSprite), typeof(MonoBehaviour), null);
		L.RegFunction("GenerateFilter", new LuaCSFunction(MeshSpriteWrap.GenerateFilter));
		L.RegFunction("__eq", new LuaCSFunction(MeshSpriteWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("sprite", new LuaCSFunction(MeshSpriteWrap.get_sprite), new LuaCSFunction(MeshSpriteWrap.set_sprite));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GenerateFilter(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GenerateFilter");
			// Only self is accepted, and GenerateFilter pushes nothing, so the Lua call returns no
			// values.
			ToLua.CheckArgsCount(L, 1);
			MeshSprite meshSprite = (MeshSprite)ToLua.CheckObject<MeshSprite>(L, 1);
			meshSprite.GenerateFilter();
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
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, under which a destroyed object
			// compares equal to null instead of being compared by raw reference.
			bool b = lhs == obj;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sprite(IntPtr L)
	{
		// This is declared before try so the catch can hand the target, null or not, to the error
		// helper with the nil-index message.
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get MeshSprite.sprite");
			obj = ToLua.ToObject(L, 1);
			MeshSprite meshSprite = (MeshSprite)obj;
			Sprite sprite = meshSprite.sprite;
			// PushSealed suits Sprite because Sprite is a sealed Unity type, so no subclass has to
			// be resolved when pushing.
			ToLua.PushSealed<Sprite>(L, sprite);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index sprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set MeshSprite sprite");
			obj = ToLua.ToObject(L, 1);
			MeshSprite meshSprite = (MeshSprite)obj;
			// The value must convert to a Sprite; CheckObject raises a Lua error otherwise, before
			// the property is touched.
			Sprite sprite = (Sprite)ToLua.CheckObject(L, 2, typeof(Sprite));
			meshSprite.sprite = sprite;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index sprite on a nil value");
		}
		return result;
	}
}
