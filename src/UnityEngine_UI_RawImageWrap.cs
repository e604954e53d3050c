/*
 * Exposes RawImage to Lua with native sizing, sprite loading from one address or from a local and
 * a remote address, the texture, mainTexture and uvRect properties, equality and tostring. Each
 * static callback reads self and its arguments from the Lua stack, calls RawImage or the
 * RawImageExtensions helpers, and returns how many results it pushed. Methods report bad arguments
 * as Lua errors, and exceptions are converted by toluaL_exception. Getters and setters keep the
 * target in a local outside the try block so the catch handler can report a nil-index message for
 * it.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class UnityEngine_UI_RawImageWrap
{
	public UnityEngine_UI_RawImageWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// Declares MaskableGraphic as the base type, and must be balanced by EndClass.
		L.BeginClass(typeof(UnityEngine.UI.RawImage), typeof(UnityEngine.UI.MaskableGraphic), null);
		L.RegFunction("SetNativeSize", (LuaInterface.LuaCSFunction)SetNativeSize);
		L.RegFunction("LoadSprite", (LuaInterface.LuaCSFunction)LoadSprite);
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// A null setter makes mainTexture read-only from Lua.
		L.RegVar("mainTexture", (LuaInterface.LuaCSFunction)get_mainTexture, null);
		L.RegVar("texture", (LuaInterface.LuaCSFunction)get_texture, (LuaInterface.LuaCSFunction)set_texture);
		L.RegVar("uvRect", (LuaInterface.LuaCSFunction)get_uvRect, (LuaInterface.LuaCSFunction)set_uvRect);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetNativeSize(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetNativeSize");
			// Requires exactly one stack value, the RawImage itself, so img:SetNativeSize() passes
			// and any extra argument raises an error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.RawImage obj = (UnityEngine.UI.RawImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RawImage>(L, 1);
			obj.SetNativeSize();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadSprite(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override LoadSprite");
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The overload is chosen by argument count alone, and self counts toward it.
			// img:LoadSprite(url, fn) gives 3 and img:LoadSprite(localUrl, url, fn) gives 4.
			// CheckString and CheckDelegate then raise Lua errors for wrong types. The callback is
			// passed to RawImageExtensions; when it runs is decided there.
			if (count == 3)
			{
				UnityEngine.UI.RawImage arg0 = (UnityEngine.UI.RawImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RawImage>(L, 1);
				System.String autoUrl = LuaInterface.ToLua.CheckString(L, 2);
				System.Action action = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				RawImageExtensions.LoadSprite(arg0, autoUrl, action);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.UI.RawImage arg0 = (UnityEngine.UI.RawImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RawImage>(L, 1);
				System.String autoLocalUrl = LuaInterface.ToLua.CheckString(L, 2);
				System.String autoUrl = LuaInterface.ToLua.CheckString(L, 3);
				System.Action action = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				RawImageExtensions.LoadSprite(arg0, autoLocalUrl, autoUrl, action);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else
			{
				// Any count other than 3 or 4 lands here.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.UI.RawImage.LoadSprite");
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
			// Unity's overloaded == treats a destroyed object as equal to nil, so equality from
			// Lua follows Unity's rules and not plain reference identity.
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

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mainTexture(System.IntPtr L)
	{
		// Declared before the try block so the catch can pass whatever was read from index 1 to
		// toluaL_exception.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.RawImage.mainTexture");
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.RawImage obj = (UnityEngine.UI.RawImage)o;
			UnityEngine.Texture ret = obj.mainTexture;
			// Returns 1 because exactly one value, the texture, is pushed.
			LuaInterface.ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mainTexture on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_texture(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.RawImage.texture");
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.RawImage obj = (UnityEngine.UI.RawImage)o;
			UnityEngine.Texture ret = obj.texture;
			LuaInterface.ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index texture on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_uvRect(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.UI.RawImage.uvRect");
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.RawImage obj = (UnityEngine.UI.RawImage)o;
			UnityEngine.Rect ret = obj.uvRect;
			// Rect is a struct, so obj.uvRect already yields a copy. Changing the pushed value in
			// Lua does not affect the image until it is assigned back through set_uvRect.
			LuaInterface.ToLua.PushValue(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uvRect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_texture(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.RawImage texture");
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.RawImage obj = (UnityEngine.UI.RawImage)o;
			// The new texture is argument 2, and CheckObject raises a Lua error if it is not a
			// Texture.
			UnityEngine.Texture arg0 = (UnityEngine.Texture)LuaInterface.ToLua.CheckObject<UnityEngine.Texture>(L, 2);
			obj.texture = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index texture on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_uvRect(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.UI.RawImage uvRect");
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.RawImage obj = (UnityEngine.UI.RawImage)o;
			// StackTraits reads argument 2 as a Rect value and raises an error when it cannot.
			UnityEngine.Rect arg0 = StackTraits<UnityEngine.Rect>.Check(L, 2);
			obj.uvRect = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uvRect on a nil value");
		}
	}

}
