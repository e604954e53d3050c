/*
 * Exposes DynamicBoneCollider to Lua: Register declares the class under MonoBehaviour and binds a
 * Collide method, equality, string conversion and five fields, each field through a getter/setter
 * pair. Every callback reads its arguments from the Lua stack by position, with the target object
 * at index 1. It then calls or touches the C# member, pushes any result and returns how many
 * values it pushed. Each callback wraps its work in a profiler begin/end sample and turns any
 * exception into a Lua error through toluaL_exception. Register must run against the LuaState
 * before Lua scripts use these names.
 */
using System;
using LuaInterface;

public class DynamicBoneColliderWrap
{
	/// <summary>
	/// BeginClass opens the class table and EndClass closes it; every RegFunction and RegVar
	/// between them attaches to DynamicBoneCollider, so new bindings belong inside that pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DynamicBoneCollider), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Collide", Collide);
		// __eq and __tostring are Lua metamethods, so == and tostring in Lua are routed to
		// op_Equality and ToLua.op_ToString.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a field name with its getter and setter, so reading or assigning that
		// name on the object in Lua runs these callbacks.
		L.RegVar("m_Center", get_m_Center, set_m_Center);
		L.RegVar("m_Radius", get_m_Radius, set_m_Radius);
		L.RegVar("m_Height", get_m_Height, set_m_Height);
		L.RegVar("m_Direction", get_m_Direction, set_m_Direction);
		L.RegVar("m_Bound", get_m_Bound, set_m_Bound);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Collide(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Collide");
			// Exactly three stack values are required (collider, point, number); any other count
			// raises an error before the collider is touched.
			ToLua.CheckArgsCount(L, 3);
			DynamicBoneCollider cs_o = (DynamicBoneCollider)ToLua.CheckObject<DynamicBoneCollider>(L, 1);
			UnityEngine.Vector3 cs_a0 = ToLua.ToVector3(L, 2);
			float cs_a1 = (float)LuaDLL.luaL_checknumber(L, 3);
			// Collide takes the vector by ref, which Lua cannot observe, so the possibly changed
			// cs_a0 is pushed back as the single return value.
			cs_o.Collide(ref cs_a0, cs_a1);
			ToLua.Push(L, cs_a0);
			ToLuaProfile.AddProfileEndSample();

			return 1;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the managed exception into a Lua error, and its return value
			// is passed back as the result count.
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
			// Both operands go through ToObject without a type check, so a value that is not a
			// UnityEngine.Object makes the cast throw and lands in the catch.
			UnityEngine.Object cs_a0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object cs_a1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == overload, under which a destroyed object compares
			// equal to null.
			bool cs_o = cs_a0 == cs_a1;
			LuaDLL.lua_pushboolean(L, cs_o);
			ToLuaProfile.AddProfileEndSample();

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Center(IntPtr L)
	{
		// Declared before the try so the catch can hand the target to toluaL_exception with the
		// nil-index message; it is still null if ToObject threw or self was nil.
		object cs_o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBoneCollider.m_Center");
			cs_o = ToLua.ToObject(L, 1);
			DynamicBoneCollider cs_obj = (DynamicBoneCollider)cs_o;
			UnityEngine.Vector3 cs_ret = cs_obj.m_Center;
			ToLua.Push(L, cs_ret);
			ToLuaProfile.AddProfileEndSample();

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, cs_o, "attempt to index m_Center on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Radius(IntPtr L)
	{
		object cs_o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBoneCollider.m_Radius");
			cs_o = ToLua.ToObject(L, 1);
			DynamicBoneCollider cs_obj = (DynamicBoneCollider)cs_o;
			float cs_ret = cs_obj.m_Radius;
			// The float is pushed as a Lua number, while the Vector3 and the nested enum-like
			// types go through ToLua.Push overloads.
			LuaDLL.lua_pushnumber(L, cs_ret);
			ToLuaProfile.AddProfileEndSample();

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, cs_o, "attempt to index m_Radius on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Height(IntPtr L)
	{
		object cs_o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBoneCollider.m_Height");
			cs_o = ToLua.ToObject(L, 1);
			DynamicBoneCollider cs_obj = (DynamicBoneCollider)cs_o;
			float cs_ret = cs_obj.m_Height;
			LuaDLL.lua_pushnumber(L, cs_ret);
			ToLuaProfile.AddProfileEndSample();

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, cs_o, "attempt to index m_Height on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Direction(IntPtr L)
	{
		object cs_o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBoneCollider.m_Direction");
			cs_o = ToLua.ToObject(L, 1);
			DynamicBoneCollider cs_obj = (DynamicBoneCollider)cs_o;
			DynamicBoneCollider.Direction cs_ret = cs_obj.m_Direction;
			ToLua.Push(L, cs_ret);
			ToLuaProfile.AddProfileEndSample();

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, cs_o, "attempt to index m_Direction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Bound(IntPtr L)
	{
		object cs_o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBoneCollider.m_Bound");
			cs_o = ToLua.ToObject(L, 1);
			DynamicBoneCollider cs_obj = (DynamicBoneCollider)cs_o;
			DynamicBoneCollider.Bound cs_ret = cs_obj.m_Bound;
			ToLua.Push(L, cs_ret);
			ToLuaProfile.AddProfileEndSample();

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, cs_o, "attempt to index m_Bound on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Center(IntPtr L)
	{
		object cs_o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBoneCollider m_Center");
			cs_o = ToLua.ToObject(L, 1);
			DynamicBoneCollider cs_obj = (DynamicBoneCollider)cs_o;
			// The new value sits at stack index 2; setters push nothing and therefore return 0.
			UnityEngine.Vector3 cs_arg0 = ToLua.ToVector3(L, 2);
			cs_obj.m_Center = cs_arg0;
			ToLuaProfile.AddProfileEndSample();

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, cs_o, "attempt to index m_Center on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Radius(IntPtr L)
	{
		object cs_o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBoneCollider m_Radius");
			cs_o = ToLua.ToObject(L, 1);
			DynamicBoneCollider cs_obj = (DynamicBoneCollider)cs_o;
			// luaL_checknumber raises an error on a non-number; the double is then narrowed to
			// float, so 0.1 is stored as the nearest float value.
			float cs_arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			cs_obj.m_Radius = cs_arg0;
			ToLuaProfile.AddProfileEndSample();

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, cs_o, "attempt to index m_Radius on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Height(IntPtr L)
	{
		object cs_o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBoneCollider m_Height");
			cs_o = ToLua.ToObject(L, 1);
			DynamicBoneCollider cs_obj = (DynamicBoneCollider)cs_o;
			float cs_arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			cs_obj.m_Height = cs_arg0;
			ToLuaProfile.AddProfileEndSample();

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, cs_o, "attempt to index m_Height on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Direction(IntPtr L)
	{
		object cs_o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBoneCollider m_Direction");
			cs_o = ToLua.ToObject(L, 1);
			DynamicBoneCollider cs_obj = (DynamicBoneCollider)cs_o;
			// CheckObject with the Direction type rejects a value of any other type, unlike the
			// unchecked ToObject used for self at index 1.
			DynamicBoneCollider.Direction cs_arg0 = (DynamicBoneCollider.Direction)ToLua.CheckObject(L, 2, typeof(DynamicBoneCollider.Direction));
			cs_obj.m_Direction = cs_arg0;
			ToLuaProfile.AddProfileEndSample();

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, cs_o, "attempt to index m_Direction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Bound(IntPtr L)
	{
		object cs_o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBoneCollider m_Bound");
			cs_o = ToLua.ToObject(L, 1);
			DynamicBoneCollider cs_obj = (DynamicBoneCollider)cs_o;
			// This is the same typed check as for m_Direction, here for Bound, so the cast that
			// follows cannot fail once the check passes.
			DynamicBoneCollider.Bound cs_arg0 = (DynamicBoneCollider.Bound)ToLua.CheckObject(L, 2, typeof(DynamicBoneCollider.Bound));
			cs_obj.m_Bound = cs_arg0;
			ToLuaProfile.AddProfileEndSample();

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, cs_o, "attempt to index m_Bound on a nil value");
		}
	}
}
