/*
 * Exposes the image-loading component to Lua scripts: Register binds a Lua class name to the
 * static callbacks below, and Lua then calls them with arguments on its stack. Each callback reads
 * the target object and its arguments from stack slots 1 and 2, runs the C# member, pushes any
 * result, and returns how many values it pushed. Every callback is wrapped in a profiler sample
 * pair and a catch that turns C# exceptions into Lua errors. Register must run on a LuaState
 * before scripts can use these members.
 */
using System;
using LuaInterface;

public class Game_LoadRawImageWrap
{
	/// <summary>
	/// Registration has to run between BeginClass and EndClass so that every function and property
	/// lands in this class's Lua table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base means scripts can also reach members that tolua
		// registers for MonoBehaviour, on top of the ones listed here.
		L.BeginClass(typeof(global::Game.LoadRawImage), typeof(UnityEngine.MonoBehaviour), null);

		L.RegFunction("SetTexture", new LuaCSFunction(SetTexture));
		// Setting the Lua __eq metamethod makes the Lua == operator on two of these objects run
		// op_Equality.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so a script can read and assign the property
		// like a field.
		L.RegVar("BundleName", new LuaCSFunction(get_BundleName), new LuaCSFunction(set_BundleName));
		L.RegVar("AssetName", new LuaCSFunction(get_AssetName), new LuaCSFunction(set_AssetName));
		L.RegVar("AutoFitNativeSize", new LuaCSFunction(get_AutoFitNativeSize), new LuaCSFunction(set_AutoFitNativeSize));
		L.RegVar("AutoUpdateAspectRatio", new LuaCSFunction(get_AutoUpdateAspectRatio), new LuaCSFunction(set_AutoUpdateAspectRatio));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTexture(IntPtr L)
	{
		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:SetTexture");
			// Exactly two stack values are required: the component and the texture.
			ToLua.CheckArgsCount(L, 2);
			Game.LoadRawImage obj = (Game.LoadRawImage)ToLua.CheckObject<Game.LoadRawImage>(L, 1);
			// CheckObject with the Texture2D type raises an error if slot 2 holds any other type.
			UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
			obj.SetTexture(arg0);
            ToLuaProfile.AddProfileEndSample();
			// Returning 0 tells Lua that nothing was pushed, so the call yields no values.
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
			// ToObject is used instead of a checked read, so either side may be nil and the
			// comparison still runs.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both operands are typed as UnityEngine.Object, so Unity's overloaded == is used,
			// which treats a destroyed object as equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
            ToLuaProfile.AddProfileEndSample();
			// Returning 1 hands Lua the single boolean pushed just above.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BundleName(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read from slot 1 along
		// with the nil-index message.
		object o = null;

		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:get Game.LoadRawImage.BundleName");
			// Slot 1 holds the object the property is read from. If it is nil, the property access
			// on the next lines throws and control goes to the catch.
			o = ToLua.ToObject(L, 1);
			Game.LoadRawImage obj = (Game.LoadRawImage)o;
			string ret = obj.BundleName;
			LuaDLL.lua_pushstring(L, ret);
            ToLuaProfile.AddProfileEndSample();
		    return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BundleName on a nil value");
		}
	}
	/// <summary>
	/// Same read pattern as BundleName, but for AssetName.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AssetName(IntPtr L)
	{
		object o = null;

		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:get Game.LoadRawImage.AssetName");
			o = ToLua.ToObject(L, 1);
			Game.LoadRawImage obj = (Game.LoadRawImage)o;
			string ret = obj.AssetName;
			LuaDLL.lua_pushstring(L, ret);
            ToLuaProfile.AddProfileEndSample();
		    return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AssetName on a nil value");
		}
	}
	/// <summary>
	/// Same read pattern, but a boolean is pushed instead of a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoFitNativeSize(IntPtr L)
	{
		object o = null;

		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:get Game.LoadRawImage.AutoFitNativeSize");
			o = ToLua.ToObject(L, 1);
			Game.LoadRawImage obj = (Game.LoadRawImage)o;
			bool ret = obj.AutoFitNativeSize;
			LuaDLL.lua_pushboolean(L, ret);
            ToLuaProfile.AddProfileEndSample();
		    return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoFitNativeSize on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoUpdateAspectRatio(IntPtr L)
	{
		object o = null;

		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:get Game.LoadRawImage.AutoUpdateAspectRatio");
			o = ToLua.ToObject(L, 1);
			Game.LoadRawImage obj = (Game.LoadRawImage)o;
			bool ret = obj.AutoUpdateAspectRatio;
			LuaDLL.lua_pushboolean(L, ret);
            ToLuaProfile.AddProfileEndSample();
		    return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoUpdateAspectRatio on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BundleName(IntPtr L)
	{
		object o = null;

		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:set Game.LoadRawImage BundleName");
			o = ToLua.ToObject(L, 1);
			Game.LoadRawImage obj = (Game.LoadRawImage)o;
			// The new value comes from slot 2. Slot 1 is the object being assigned.
			string arg0 = ToLua.CheckString(L, 2);
			obj.BundleName = arg0;
            ToLuaProfile.AddProfileEndSample();
			// A setter pushes nothing, so it returns 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BundleName on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AssetName(IntPtr L)
	{
		object o = null;

		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:set Game.LoadRawImage AssetName");
			o = ToLua.ToObject(L, 1);
			Game.LoadRawImage obj = (Game.LoadRawImage)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.AssetName = arg0;
            ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AssetName on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AutoFitNativeSize(IntPtr L)
	{
		object o = null;

		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:set Game.LoadRawImage AutoFitNativeSize");
			o = ToLua.ToObject(L, 1);
			Game.LoadRawImage obj = (Game.LoadRawImage)o;
			// luaL_checkboolean validates slot 2 as a boolean before the assignment is made.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AutoFitNativeSize = arg0;
            ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoFitNativeSize on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AutoUpdateAspectRatio(IntPtr L)
	{
		object o = null;

		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:set Game.LoadRawImage AutoUpdateAspectRatio");
			o = ToLua.ToObject(L, 1);
			Game.LoadRawImage obj = (Game.LoadRawImage)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AutoUpdateAspectRatio = arg0;
            ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			// Same error path as the getters: a failed assignment surfaces in Lua as an error
			// raised from this call.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoUpdateAspectRatio on a nil value");
		}
	}
}
