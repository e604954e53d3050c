/*
 * Exposes UIAttachName's target and parent Transforms to Lua as properties. RegVar pairs each name
 * with a getter and a setter, so reading obj.target in Lua calls get_target and assigning to it
 * calls set_target. Unlike the method callbacks, the accessors do not check argument counts and
 * read the receiver with ToObject. The receiver is held in a local declared before the try so the
 * catch can hand it to toluaL_exception together with a message naming the property.
 */
using System;
using LuaInterface;

public class UIAttachNameWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIAttachName), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("target", get_target, set_target);
		L.RegVar("parent", get_parent, set_parent);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_target(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UIAttachName.target");
			obj = ToLua.ToObject(L, 1);
			// The receiver is cast here rather than type-checked, so a wrong type surfaces as an
			// exception handled in the catch.
			UIAttachName uIAttachName = (UIAttachName)obj;
			UnityEngine.Transform o = uIAttachName.target;
			// Casting to UnityEngine.Object selects the Push overload for Unity objects.
			ToLua.Push(L, (UnityEngine.Object)o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index target on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_parent(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UIAttachName.parent");
			obj = ToLua.ToObject(L, 1);
			UIAttachName uIAttachName = (UIAttachName)obj;
			UnityEngine.Transform o = uIAttachName.parent;
			ToLua.Push(L, (UnityEngine.Object)o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index parent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_target(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UIAttachName target");
			obj = ToLua.ToObject(L, 1);
			UIAttachName uIAttachName = (UIAttachName)obj;
			// The new value is checked as a Transform before the field is changed, so a rejected
			// value leaves the old target in place.
			UnityEngine.Transform target = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			uIAttachName.target = target;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index target on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_parent(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UIAttachName parent");
			obj = ToLua.ToObject(L, 1);
			UIAttachName uIAttachName = (UIAttachName)obj;
			// As with target, the check runs before assignment, so a failed call leaves parent
			// unchanged.
			UnityEngine.Transform parent = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			uIAttachName.parent = parent;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index parent on a nil value");
		}
	}
}
