/*
 * Exposes the Nirvana.AssetID value to Lua: two constructors, Parse, path, string, equality and
 * hash methods, a static Empty value, and BundleName, AssetName and IsEmpty properties. Values
 * cross into Lua through PushValue, so Lua holds its own copy rather than a shared reference.
 * Callbacks cast the Lua object back into a local copy. Any callback whose change must be visible
 * to Lua, as both setters do, writes that copy back to stack slot 1 with SetBack; otherwise the
 * change is lost. Errors in every callback are turned into Lua errors by its catch block.
 */
using System;
using Nirvana;
using LuaInterface;

public class Nirvana_AssetIDWrap
{
	public Nirvana_AssetIDWrap()
	{
	}
	public static void Register(LuaState L)
	{
		// No base type is given, so lookups on AssetID do not fall through to another binding.
		L.BeginClass(typeof(Nirvana.AssetID), null, null);
		L.RegFunction("Parse", (LuaCSFunction)Parse);
		L.RegFunction("GetAssetPath", (LuaCSFunction)GetAssetPath);
		L.RegFunction("ToString", (LuaCSFunction)ToString);
		L.RegFunction("Equals", (LuaCSFunction)Equals);
		L.RegFunction("GetHashCode", (LuaCSFunction)GetHashCode);
		L.RegFunction("New", (LuaCSFunction)_CreateNirvana_AssetID);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		// A null setter makes Empty, and IsEmpty below, readable but not assignable from Lua.
		L.RegVar("Empty", (LuaCSFunction)get_Empty, (LuaCSFunction)null);
		L.RegVar("BundleName", (LuaCSFunction)get_BundleName, (LuaCSFunction)set_BundleName);
		L.RegVar("AssetName", (LuaCSFunction)get_AssetName, (LuaCSFunction)set_AssetName);
		L.RegVar("IsEmpty", (LuaCSFunction)get_IsEmpty, (LuaCSFunction)null);
		L.EndClass();
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNirvana_AssetID(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create Nirvana_AssetID");
			int count = LuaDLL.lua_gettop(L);
			// The argument count picks the overload. With two strings, a value is built from them.
			// With none, default(AssetID) is pushed. Any other count, such as one argument, raises
			// a Lua error naming AssetID.New.
			if (count == 2)
			{
				string arg0;
				arg0 = ToLua.CheckString(L, 1);
				string arg1;
				arg1 = ToLua.CheckString(L, 2);
				Nirvana.AssetID obj;
				obj = new Nirvana.AssetID(arg0, arg1);
				ToLua.PushValue<Nirvana.AssetID>(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			if (count == 0)
			{
				ToLua.PushValue<Nirvana.AssetID>(L, default(Nirvana.AssetID));
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Nirvana.AssetID.New");
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Parse(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Parse");
			// Exactly one string argument is required; what counts as valid text is decided by
			// AssetID.Parse itself.
			ToLua.CheckArgsCount(L, 1);
			string arg0;
			arg0 = ToLua.CheckString(L, 1);
			Nirvana.AssetID result = Nirvana.AssetID.Parse(arg0);
			ToLua.PushValue<Nirvana.AssetID>(L, result);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAssetPath(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetAssetPath");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.AssetID obj;
			// The cast unboxes the Lua-held value into a local copy, which is why SetBack follows
			// the call.
			obj = (Nirvana.AssetID)ToLua.CheckObject(L, 1, typeof(Nirvana.AssetID));
			var result = obj.GetAssetPath();
			LuaDLL.lua_pushstring(L, result);
			// Stores the possibly changed copy back into the Lua value at slot 1 so that both
			// sides stay in step.
			ToLua.SetBack(L, 1, (object)obj);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToString(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ToString");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.AssetID obj;
			obj = (Nirvana.AssetID)ToLua.CheckObject(L, 1, typeof(Nirvana.AssetID));
			var result = obj.ToString();
			LuaDLL.lua_pushstring(L, result);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Equals(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Equals");
			ToLua.CheckArgsCount(L, 2);
			Nirvana.AssetID obj;
			obj = (Nirvana.AssetID)ToLua.CheckObject(L, 1, typeof(Nirvana.AssetID));
			// Slot 2 is type-checked and converted to an AssetID, and anything else raises a Lua
			// error.
			Nirvana.AssetID arg0 = StackTraits<Nirvana.AssetID>.Check(L, 2);
			// No __eq is registered in this file, so Lua code has to call Equals explicitly to
			// compare through this method.
			bool result = obj.Equals(arg0);
			LuaDLL.lua_pushboolean(L, result);
			ToLua.SetBack(L, 1, (object)obj);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHashCode(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetHashCode");
			ToLua.CheckArgsCount(L, 1);
			Nirvana.AssetID obj;
			obj = (Nirvana.AssetID)ToLua.CheckObject(L, 1, typeof(Nirvana.AssetID));
			int result = obj.GetHashCode();
			// The hash is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, result);
			ToLua.SetBack(L, 1, (object)obj);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Empty(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.AssetID.Empty");
			// This is a static getter, so nothing is read from the stack and it can be used on the
			// class table itself.
			ToLua.PushValue<Nirvana.AssetID>(L, Nirvana.AssetID.Empty);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BundleName(System.IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.AssetID.BundleName");
			// ToObject does no type check. With a nil receiver, o stays null and the unboxing cast
			// throws, which the catch reports with the nil-index message.
			o = ToLua.ToObject(L, 1);
			Nirvana.AssetID obj = (Nirvana.AssetID)o;
			string ret = obj.BundleName;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			// Passing o and the message lets the raised Lua error describe indexing BundleName on
			// a nil value instead of a bare exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BundleName on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AssetName(System.IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.AssetID.AssetName");
			o = ToLua.ToObject(L, 1);
			Nirvana.AssetID obj = (Nirvana.AssetID)o;
			string ret = obj.AssetName;
			LuaDLL.lua_pushstring(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AssetName on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsEmpty(System.IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.AssetID.IsEmpty");
			o = ToLua.ToObject(L, 1);
			Nirvana.AssetID obj = (Nirvana.AssetID)o;
			bool ret = obj.IsEmpty;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsEmpty on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BundleName(System.IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.AssetID BundleName");
			o = ToLua.ToObject(L, 1);
			Nirvana.AssetID obj = (Nirvana.AssetID)o;

			// The new value at slot 2 must be a string. Assigning it changes only the local copy
			// until SetBack stores it into the Lua-held value at slot 1.
			string arg0 = ToLua.CheckString(L, 2);
			obj.BundleName = arg0;
			ToLua.SetBack(L, 1, (object)obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BundleName on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AssetName(System.IntPtr L)
	{
		object o = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.AssetID AssetName");
			o = ToLua.ToObject(L, 1);
			Nirvana.AssetID obj = (Nirvana.AssetID)o;

			// As with BundleName, without the SetBack below the new AssetName would be lost once
			// this callback returns.
			string arg0 = ToLua.CheckString(L, 2);
			obj.AssetName = arg0;
			ToLua.SetBack(L, 1, (object)obj);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AssetName on a nil value");
		}
	}
}
