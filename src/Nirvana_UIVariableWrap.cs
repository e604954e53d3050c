/*
 * Exposes Nirvana.UIVariable to Lua through the tolua binding. Register builds a Lua class table
 * that maps method names, a constructor and properties to the static callbacks below. Each
 * callback is called from Lua with the receiver at stack index 1 and any arguments after it. It
 * type-checks those values, calls the matching C# member, pushes any result and returns how many
 * values it pushed. C# exceptions are caught and turned into Lua errors. Each call is also
 * bracketed by a profiler begin/end sample labelled with the member it wraps.
 */
using System;
using LuaInterface;

public class Nirvana_UIVariableWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass. The class is
	/// registered with System.Object as its base. Name, Type and ValueObject are registered with a
	/// null setter, so they have no write accessor from Lua. The two events get both accessors so
	/// that Lua can add and remove handlers.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Nirvana.UIVariable), typeof(System.Object));
		L.RegFunction("GetBoolean", GetBoolean);
		L.RegFunction("GetInteger", GetInteger);
		L.RegFunction("GetFloat", GetFloat);
		L.RegFunction("GetString", GetString);
		L.RegFunction("GetAsset", GetAsset);
		L.RegFunction("InitBoolean", InitBoolean);
		L.RegFunction("InitInteger", InitInteger);
		L.RegFunction("InitFloat", InitFloat);
		L.RegFunction("InitString", InitString);
		L.RegFunction("SetBoolean", SetBoolean);
		L.RegFunction("SetInteger", SetInteger);
		L.RegFunction("SetFloat", SetFloat);
		L.RegFunction("SetString", SetString);
		L.RegFunction("InitValue", InitValue);
		L.RegFunction("SetValue", SetValue);
		L.RegFunction("SetAsset", SetAsset);
		L.RegFunction("ResetAsset", ResetAsset);
		// New maps to the parameterless constructor, and __tostring lets Lua's tostring reach the
		// object's ToString.
		L.RegFunction("New", _CreateNirvana_UIVariable);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Name", get_Name, null);
		L.RegVar("Type", get_Type, null);
		L.RegVar("ValueObject", get_ValueObject, null);
		L.RegVar("OnValueChanged", get_OnValueChanged, set_OnValueChanged);
		L.RegVar("OnValueInitialized", get_OnValueInitialized, set_OnValueInitialized);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets this static method be handed to native Lua as a
	/// callback under ahead-of-time compilation. The int it returns is the number of results left
	/// on the Lua stack, as the Lua C API requires.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNirvana_UIVariable(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create Nirvana_UIVariable");
			int count = LuaDLL.lua_gettop(L);

			// Only a call with zero arguments builds an object; any other count raises a Lua error
			// that names the constructor.
			if (count == 0)
			{
				Nirvana.UIVariable obj = new Nirvana.UIVariable();
				ToLua.PushSealed(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Nirvana.UIVariable.New");
		}
		catch(Exception e)
		{
			// Any C# exception thrown above is converted here into a Lua error instead of crossing
			// the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBoolean(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetBoolean");
			// Exactly one stack value is accepted: the receiver passed by colon-call syntax.
			// CheckObject raises a Lua error if that value is not a UIVariable.
			ToLua.CheckArgsCount(L, 1);
			Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
			System.Boolean o = obj.GetBoolean();
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInteger(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetInteger");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
			System.Int32 o = obj.GetInteger();
			// The Int32 result becomes a Lua integer.
			LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFloat(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetFloat");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
			System.Single o = obj.GetFloat();
			// The Single result widens to a Lua number without loss.
			LuaDLL.lua_pushnumber(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetString(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetString");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
			System.String o = obj.GetString();
			LuaDLL.lua_pushstring(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAsset(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetAsset");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
			Nirvana.AssetID o = obj.GetAsset();
			// AssetID goes through the generic PushValue path rather than a primitive push.
			ToLua.PushValue(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitBoolean(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:InitBoolean");
			// Init and Set wrappers take the receiver plus one value; CheckArgsCount rejects any
			// other count.
			ToLua.CheckArgsCount(L, 2);
			Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.InitBoolean(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitInteger(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:InitInteger");
			ToLua.CheckArgsCount(L, 2);
			Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
			// The argument is read as a 64-bit integer, while GetInteger hands back only an Int32.
			System.Int64 arg0 = (System.Int64)LuaDLL.tolua_checkint64(L, 2);
			obj.InitInteger(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitFloat(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:InitFloat");
			ToLua.CheckArgsCount(L, 2);
			Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
			// The Lua number is narrowed to float, so values beyond single precision round:
			// 16777217 arrives as 16777216, and 0.1 is stored as the nearest float.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.InitFloat(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitString(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:InitString");
			ToLua.CheckArgsCount(L, 2);
			Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.InitString(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBoolean(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetBoolean");
			// Argument checks and conversions match InitBoolean; only the UIVariable method called
			// differs.
			ToLua.CheckArgsCount(L, 2);
			Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetBoolean(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetInteger(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetInteger");
			ToLua.CheckArgsCount(L, 2);
			Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
			// The argument is read as Int64, as in InitInteger.
			System.Int64 arg0 = (System.Int64)LuaDLL.tolua_checkint64(L, 2);
			obj.SetInteger(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFloat(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetFloat");
			ToLua.CheckArgsCount(L, 2);
			Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
			// The same double-to-float narrowing as InitFloat applies here.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetFloat(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetString(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetString");
			ToLua.CheckArgsCount(L, 2);
			Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.SetString(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitValue(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override InitValue");
			int count = LuaDLL.lua_gettop(L);

			// Argument 2 is tested against float, string, bool and long in that order, and the
			// first match picks the overload. A plain Lua number is therefore caught by the float
			// test, and the long branch is reached only for a value that the float test rejects.
			if (count == 2 && TypeChecker.CheckTypes<float>(L, 2))
			{
				Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
				// Unchecked lua_tonumber is enough here because the type test has already accepted
				// the value; the receiver is still checked by CheckObject.
				System.Single arg0 = (float)LuaDLL.lua_tonumber(L, 2);
				obj.InitValue(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
				System.String arg0 = ToLua.ToString(L, 2);
				obj.InitValue(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<bool>(L, 2))
			{
				Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
				System.Boolean arg0 = LuaDLL.lua_toboolean(L, 2);
				obj.InitValue(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<long>(L, 2))
			{
				Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
				System.Int64 arg0 = (System.Int64)LuaDLL.tolua_toint64(L, 2);
				obj.InitValue(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}

			// A count other than two, or a value that matches none of the four types, raises a Lua
			// error naming the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Nirvana.UIVariable.InitValue");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetValue(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override SetValue");
			int count = LuaDLL.lua_gettop(L);

			// The overload is picked with the same ordered type tests as InitValue, so the same
			// float-first rule decides which SetValue runs.
			if (count == 2 && TypeChecker.CheckTypes<float>(L, 2))
			{
				Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
				System.Single arg0 = (float)LuaDLL.lua_tonumber(L, 2);
				obj.SetValue(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
				System.String arg0 = ToLua.ToString(L, 2);
				obj.SetValue(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<bool>(L, 2))
			{
				Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
				System.Boolean arg0 = LuaDLL.lua_toboolean(L, 2);
				obj.SetValue(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<long>(L, 2))
			{
				Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
				System.Int64 arg0 = (System.Int64)LuaDLL.tolua_toint64(L, 2);
				obj.SetValue(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Nirvana.UIVariable.SetValue");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAsset(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override SetAsset");
			int count = LuaDLL.lua_gettop(L);

			// The overload is chosen by argument count alone. Two stack values mean receiver plus
			// AssetID, and three mean receiver plus two strings. A wrong type inside the chosen
			// form is reported by the Check calls.
			if (count == 2)
			{
				Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
				// StackTraits<AssetID>.Check converts the Lua value into an AssetID or raises a
				// Lua error.
				Nirvana.AssetID arg0 = StackTraits<Nirvana.AssetID>.Check(L, 2);
				obj.SetAsset(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 3)
			{
				Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				obj.SetAsset(arg0, arg1);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Nirvana.UIVariable.SetAsset");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetAsset(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ResetAsset");
			// ResetAsset takes no arguments beyond the receiver.
			ToLua.CheckArgsCount(L, 1);
			Nirvana.UIVariable obj = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
			obj.ResetAsset();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		// obj is declared outside the try so the catch block can hand the receiver, possibly null,
		// to the exception handler with a message naming the property.
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.UIVariable.Name");
			// ToObject does no type check. A nil receiver yields null, so reading the property
			// throws and lands in the catch, and a non-UIVariable fails the cast on the next line.
			obj = ToLua.ToObject(L, 1);
			Nirvana.UIVariable o = (Nirvana.UIVariable)obj;
			System.String ret = o.Name;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.UIVariable.Type");
			obj = ToLua.ToObject(L, 1);
			Nirvana.UIVariable o = (Nirvana.UIVariable)obj;
			Nirvana.UIVariableType ret = o.Type;
			// The UIVariableType value is pushed through the general Push path.
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ValueObject(IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.UIVariable.ValueObject");
			obj = ToLua.ToObject(L, 1);
			Nirvana.UIVariable o = (Nirvana.UIVariable)obj;
			System.Object ret = o.ValueObject;
			// ValueObject is typed as object, so Push has to choose the Lua representation from
			// the value's runtime type.
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValueObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnValueChanged(IntPtr L)
	{
		// Reading the event returns a fresh EventObject that carries only the delegate type and is
		// tied to no receiver. Lua's + or - on it builds the add or remove request that
		// set_OnValueChanged then applies, which is how obj.OnValueChanged = obj.OnValueChanged +
		// f works.
		ToLuaProfile.AddProfileBeginSample("l2c:getevent OnValueChanged");
		ToLua.Push(L, new EventObject(typeof(System.Action)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnValueInitialized(IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent OnValueInitialized");
		ToLua.Push(L, new EventObject(typeof(System.Action)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnValueChanged(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent OnValueChanged");
			Nirvana.UIVariable o = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
			EventObject op = null;

			// The assigned value must be userdata, normally the EventObject built from the
			// getter's result. Any other value, such as a bare function, raises an error saying
			// the event can only be used with += or -=.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'Nirvana.UIVariable.OnValueChanged' can only appear on the left hand side of += or -= when used outside of the type 'Nirvana.UIVariable'");
			}

			// Add subscribes the handler and Sub unsubscribes it; an EventObject carrying any
			// other op leaves the event unchanged. op.func must already be a System.Action,
			// otherwise the cast throws and the catch reports it.
			if (op.op == EventOp.Add)
			{
				System.Action ev = (System.Action)op.func;
				o.OnValueChanged += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action ev = (System.Action)op.func;
				o.OnValueChanged -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnValueInitialized(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent OnValueInitialized");
			// This follows the same add and remove protocol as set_OnValueChanged, applied to
			// OnValueInitialized, and it also rejects non-userdata values.
			Nirvana.UIVariable o = (Nirvana.UIVariable)ToLua.CheckObject(L, 1, typeof(Nirvana.UIVariable));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'Nirvana.UIVariable.OnValueInitialized' can only appear on the left hand side of += or -= when used outside of the type 'Nirvana.UIVariable'");
			}

			if (op.op == EventOp.Add)
			{
				System.Action ev = (System.Action)op.func;
				o.OnValueInitialized += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action ev = (System.Action)op.func;
				o.OnValueInitialized -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
