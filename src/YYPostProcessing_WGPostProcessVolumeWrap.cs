/*
 * Binds a post-process volume component for Lua, exposing a single method, equality and string
 * metamethods, and six read-write properties. Register lays out the class table, and each callback
 * reads self from Lua stack index 1 before touching the component. Getters push the current value
 * and return 1. Setters read a checked value from index 2, assign it and return 0. Exceptions from
 * any callback become Lua errors, and property callbacks also report which member was indexed on a
 * nil object.
 */
using System;
using LuaInterface;

public class YYPostProcessing_WGPostProcessVolumeWrap
{
	public static void Register(LuaState L)
	{
		// Giving MonoBehaviour as the base lets Lua code reach inherited component members through
		// that class's registration. EndClass closes the class once all six properties and the
		// method are added.
		L.BeginClass(typeof(YYPostProcessing.WGPostProcessVolume), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("HasInstantiatedProfile", HasInstantiatedProfile);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// sharedProfile and profile are separate properties, each with its own getter and setter,
		// so a Lua assignment to one does not go through the other's callback.
		L.RegVar("sharedProfile", get_sharedProfile, set_sharedProfile);
		L.RegVar("priority", get_priority, set_priority);
		L.RegVar("weight", get_weight, set_weight);
		L.RegVar("isGlobal", get_isGlobal, set_isGlobal);
		L.RegVar("blendDistance", get_blendDistance, set_blendDistance);
		L.RegVar("profile", get_profile, set_profile);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HasInstantiatedProfile(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HasInstantiatedProfile");
			ToLua.CheckArgsCount(L, 1);
			// This uses the non-generic CheckObject overload with an explicit Type. It still
			// raises a Lua error if argument 1 is not this component.
			YYPostProcessing.WGPostProcessVolume wGPostProcessVolume = (YYPostProcessing.WGPostProcessVolume)ToLua.CheckObject(L, 1, typeof(YYPostProcessing.WGPostProcessVolume));
			bool b = wGPostProcessVolume.HasInstantiatedProfile();
			// The C# bool becomes a Lua boolean, and returning 1 tells Lua that one result is on
			// the stack.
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
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as null, so in Lua a destroyed
			// volume compares equal to nil.
			bool b = lhs == rhs;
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
	private static int get_sharedProfile(IntPtr L)
	{
		// obj stays outside the try so the catch can pass the possibly nil self to
		// toluaL_exception. That produces the "attempt to index sharedProfile on a nil value"
		// message when self was nil.
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.WGPostProcessVolume.sharedProfile");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.WGPostProcessVolume wGPostProcessVolume = (YYPostProcessing.WGPostProcessVolume)obj;
			YYPostProcessing.YYPostProcessProfile sharedProfile = wGPostProcessVolume.sharedProfile;
			// The profile is pushed with PushSealed as one Lua object.
			ToLua.PushSealed(L, sharedProfile);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sharedProfile on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_priority(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.WGPostProcessVolume.priority");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.WGPostProcessVolume wGPostProcessVolume = (YYPostProcessing.WGPostProcessVolume)obj;
			float priority = wGPostProcessVolume.priority;
			// The float priority widens to a Lua number without loss, so 2.5f reads as 2.5 in Lua.
			LuaDLL.lua_pushnumber(L, priority);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index priority on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_weight(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.WGPostProcessVolume.weight");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.WGPostProcessVolume wGPostProcessVolume = (YYPostProcessing.WGPostProcessVolume)obj;
			float weight = wGPostProcessVolume.weight;
			LuaDLL.lua_pushnumber(L, weight);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index weight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isGlobal(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.WGPostProcessVolume.isGlobal");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.WGPostProcessVolume wGPostProcessVolume = (YYPostProcessing.WGPostProcessVolume)obj;
			// isGlobal is pushed as a Lua boolean, so Lua tests it directly without comparing
			// against numbers.
			bool isGlobal = wGPostProcessVolume.isGlobal;
			LuaDLL.lua_pushboolean(L, isGlobal);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isGlobal on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_blendDistance(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.WGPostProcessVolume.blendDistance");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.WGPostProcessVolume wGPostProcessVolume = (YYPostProcessing.WGPostProcessVolume)obj;
			// blendDistance goes out as a plain Lua number, the same way as priority and weight.
			float blendDistance = wGPostProcessVolume.blendDistance;
			LuaDLL.lua_pushnumber(L, blendDistance);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index blendDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_profile(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.WGPostProcessVolume.profile");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.WGPostProcessVolume wGPostProcessVolume = (YYPostProcessing.WGPostProcessVolume)obj;
			YYPostProcessing.YYPostProcessProfile profile = wGPostProcessVolume.profile;
			// profile is pushed the same way as sharedProfile, but by reading the component's
			// profile member.
			ToLua.PushSealed(L, profile);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index profile on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_sharedProfile(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.WGPostProcessVolume sharedProfile");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.WGPostProcessVolume wGPostProcessVolume = (YYPostProcessing.WGPostProcessVolume)obj;
			// The new profile is checked against YYPostProcessProfile first, so a wrong type
			// raises a Lua error and leaves the current value in place.
			YYPostProcessing.YYPostProcessProfile sharedProfile = (YYPostProcessing.YYPostProcessProfile)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYPostProcessProfile));
			wGPostProcessVolume.sharedProfile = sharedProfile;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sharedProfile on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_priority(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.WGPostProcessVolume priority");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.WGPostProcessVolume wGPostProcessVolume = (YYPostProcessing.WGPostProcessVolume)obj;
			// luaL_checknumber raises a Lua error for a non-numeric argument. The double is then
			// narrowed to float, so 0.1 is stored as the nearest float rather than exactly.
			float priority = (float)LuaDLL.luaL_checknumber(L, 2);
			wGPostProcessVolume.priority = priority;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index priority on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_weight(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.WGPostProcessVolume weight");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.WGPostProcessVolume wGPostProcessVolume = (YYPostProcessing.WGPostProcessVolume)obj;
			// weight gets the same check and double-to-float narrowing as priority. Any range rule
			// on the value lies with the component, since none is applied here.
			float weight = (float)LuaDLL.luaL_checknumber(L, 2);
			wGPostProcessVolume.weight = weight;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index weight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isGlobal(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.WGPostProcessVolume isGlobal");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.WGPostProcessVolume wGPostProcessVolume = (YYPostProcessing.WGPostProcessVolume)obj;
			// luaL_checkboolean requires a boolean argument at index 2, so isGlobal is set only
			// from true or false.
			bool isGlobal = LuaDLL.luaL_checkboolean(L, 2);
			wGPostProcessVolume.isGlobal = isGlobal;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isGlobal on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_blendDistance(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.WGPostProcessVolume blendDistance");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.WGPostProcessVolume wGPostProcessVolume = (YYPostProcessing.WGPostProcessVolume)obj;
			// Like the other float setters, a non-number raises a Lua error, and the value is
			// narrowed to float before assignment.
			float blendDistance = (float)LuaDLL.luaL_checknumber(L, 2);
			wGPostProcessVolume.blendDistance = blendDistance;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index blendDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_profile(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.WGPostProcessVolume profile");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.WGPostProcessVolume wGPostProcessVolume = (YYPostProcessing.WGPostProcessVolume)obj;
			// The value is read from argument 2 and type-checked before the component's profile
			// member is assigned.
			YYPostProcessing.YYPostProcessProfile profile = (YYPostProcessing.YYPostProcessProfile)ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYPostProcessProfile));
			wGPostProcessVolume.profile = profile;
			ToLuaProfile.AddProfileEndSample();
			// Returns 0 because a setter leaves nothing on the stack for Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index profile on a nil value");
		}
	}
}
