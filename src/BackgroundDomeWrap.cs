/*
 * Binds BackgroundDome, a MonoBehaviour, to Lua with two atmosphere methods, equality, string
 * conversion and six read-write fields. Method callbacks validate the stack and forward to the
 * component. Field getters push the current value and return 1, and setters read slot 2 into the
 * field and return 0. ChangeSceneAtmosphere is the only overloaded entry: it picks the call shape
 * from the stack size and supplies the fog flag when it is omitted. Any C# exception inside a
 * callback is converted to a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class BackgroundDomeWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket the registration, and everything between them lands in
		// the BackgroundDome class table.
		L.BeginClass(typeof(BackgroundDome), typeof(MonoBehaviour), null);
		L.RegFunction("ChangeSceneAtmosphere", new LuaCSFunction(BackgroundDomeWrap.ChangeSceneAtmosphere));
		L.RegFunction("RecoverSceneAtmosphere", new LuaCSFunction(BackgroundDomeWrap.RecoverSceneAtmosphere));
		L.RegFunction("__eq", new LuaCSFunction(BackgroundDomeWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar name is the key that Lua indexes: reading dome.DrawLayer runs the getter,
		// and assigning to it runs the setter.
		L.RegVar("SkyDome", new LuaCSFunction(BackgroundDomeWrap.get_SkyDome), new LuaCSFunction(BackgroundDomeWrap.set_SkyDome));
		L.RegVar("Shader", new LuaCSFunction(BackgroundDomeWrap.get_Shader), new LuaCSFunction(BackgroundDomeWrap.set_Shader));
		L.RegVar("texture", new LuaCSFunction(BackgroundDomeWrap.get_texture), new LuaCSFunction(BackgroundDomeWrap.set_texture));
		L.RegVar("MainTexST", new LuaCSFunction(BackgroundDomeWrap.get_MainTexST), new LuaCSFunction(BackgroundDomeWrap.set_MainTexST));
		L.RegVar("DrawLayer", new LuaCSFunction(BackgroundDomeWrap.get_DrawLayer), new LuaCSFunction(BackgroundDomeWrap.set_DrawLayer));
		L.RegVar("preTexture", new LuaCSFunction(BackgroundDomeWrap.get_preTexture), new LuaCSFunction(BackgroundDomeWrap.set_preTexture));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeSceneAtmosphere(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override ChangeSceneAtmosphere");
			// lua_gettop counts every value on the stack including the receiver, so
			// dome:ChangeSceneAtmosphere(c, 20, 1.5) gives 4, and adding a fog flag gives 5.
			int num = LuaDLL.lua_gettop(L);
			// With four values no fog flag was passed, so true is supplied as the fog argument.
			if (num == 4)
			{
				BackgroundDome obj = (BackgroundDome)ToLua.CheckObject<BackgroundDome>(L, 1);
				// ToColor reads the Lua Color in slot 2, and the two numbers after it are narrowed
				// from double to float.
				Color tarColor = ToLua.ToColor(L, 2);
				float tarLightrange = (float)LuaDLL.luaL_checknumber(L, 3);
				float tarLightintensity = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.ChangeSceneAtmosphere(tarColor, tarLightrange, tarLightintensity, true);
				ToLuaProfile.AddProfileEndSample();
				result = 0;
			}
			else if (num == 5)
			{
				BackgroundDome obj2 = (BackgroundDome)ToLua.CheckObject<BackgroundDome>(L, 1);
				Color tarColor2 = ToLua.ToColor(L, 2);
				float tarLightrange2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float tarLightintensity2 = (float)LuaDLL.luaL_checknumber(L, 4);
				// luaL_checkboolean raises a Lua error when slot 5 is not a boolean, so a number
				// or nil does not silently become false.
				bool changeFog = LuaDLL.luaL_checkboolean(L, 5);
				obj2.ChangeSceneAtmosphere(tarColor2, tarLightrange2, tarLightintensity2, changeFog);
				ToLuaProfile.AddProfileEndSample();
				result = 0;
			}
			else
			{
				// Any other count, such as a bare dome:ChangeSceneAtmosphere() giving 1, raises a
				// Lua error naming the method instead of calling it.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: BackgroundDome.ChangeSceneAtmosphere");
			}
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecoverSceneAtmosphere(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RecoverSceneAtmosphere");
			// Only the receiver is expected, so extra arguments raise an error rather than being
			// ignored.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<BackgroundDome> raises a Lua error when slot 1 is not a BackgroundDome.
			BackgroundDome obj = (BackgroundDome)ToLua.CheckObject<BackgroundDome>(L, 1);
			obj.RecoverSceneAtmosphere();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null, null);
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
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object tmpObj = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == compares the engine objects, so two Lua references to the same dome are
			// equal, and a destroyed dome equals null.
			bool returnValue = obj == tmpObj;
			LuaDLL.lua_pushboolean(L, returnValue);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SkyDome(IntPtr L)
	{
		// tmpobj is declared before the try so the catch still sees the receiver; when slot 1 was
		// nil it stays null and the nil-index message is reported.
		object tmpobj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get BackgroundDome.SkyDome");
			tmpobj = ToLua.ToObject(L, 1);
			BackgroundDome obj = (BackgroundDome)tmpobj;
			GameObject o = obj.SkyDome;
			// The GameObject is pushed by reference, so edits made to it from Lua act on the scene
			// object itself.
			ToLua.PushSealed<GameObject>(L, o);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, tmpobj, "attempt to index SkyDome on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Shader(IntPtr L)
	{
		object tmpobj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get BackgroundDome.Shader");
			tmpobj = ToLua.ToObject(L, 1);
			BackgroundDome obj = (BackgroundDome)tmpobj;
			// Shader is a Unity object and is handed to Lua by reference, so the getter shares it
			// rather than copying it.
			Shader o = obj.Shader;
			ToLua.PushSealed<Shader>(L, o);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, tmpobj, "attempt to index Shader on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_texture(IntPtr L)
	{
		object tmpobj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get BackgroundDome.texture");
			tmpobj = ToLua.ToObject(L, 1);
			BackgroundDome obj = (BackgroundDome)tmpobj;
			Texture2D o = obj.texture;
			ToLua.PushSealed<Texture2D>(L, o);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, tmpobj, "attempt to index texture on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MainTexST(IntPtr L)
	{
		object tmpobj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get BackgroundDome.MainTexST");
			tmpobj = ToLua.ToObject(L, 1);
			BackgroundDome obj = (BackgroundDome)tmpobj;
			// MainTexST is a Vector4 copied by value, so changes made in Lua need an assignment
			// back through set_MainTexST to reach the component.
			Vector4 o = obj.MainTexST;
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, tmpobj, "attempt to index MainTexST on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DrawLayer(IntPtr L)
	{
		object tmpobj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get BackgroundDome.DrawLayer");
			tmpobj = ToLua.ToObject(L, 1);
			BackgroundDome obj = (BackgroundDome)tmpobj;
			int i = obj.DrawLayer;
			// DrawLayer goes out as a Lua integer, so a layer of 8 reads back as 8 with no
			// fractional part.
			LuaDLL.lua_pushinteger(L, i);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, tmpobj, "attempt to index DrawLayer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_preTexture(IntPtr L)
	{
		object tmpobj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get BackgroundDome.preTexture");
			tmpobj = ToLua.ToObject(L, 1);
			BackgroundDome obj = (BackgroundDome)tmpobj;
			Texture2D o = obj.preTexture;
			ToLua.PushSealed<Texture2D>(L, o);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, tmpobj, "attempt to index preTexture on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SkyDome(IntPtr L)
	{
		object tmpobj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set BackgroundDome SkyDome");
			tmpobj = ToLua.ToObject(L, 1);
			BackgroundDome obj = (BackgroundDome)tmpobj;
			// The non-generic CheckObject validates slot 2 against GameObject and raises a Lua
			// error on a mismatch before the field is touched.
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.SkyDome = arg0;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, tmpobj, "attempt to index SkyDome on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Shader(IntPtr L)
	{
		object tmpobj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set BackgroundDome Shader");
			tmpobj = ToLua.ToObject(L, 1);
			BackgroundDome obj = (BackgroundDome)tmpobj;
			Shader arg0 = (Shader)ToLua.CheckObject(L, 2, typeof(Shader));
			obj.Shader = arg0;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, tmpobj, "attempt to index Shader on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_texture(IntPtr L)
	{
		object tmpobj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set BackgroundDome texture");
			tmpobj = ToLua.ToObject(L, 1);
			BackgroundDome obj = (BackgroundDome)tmpobj;
			Texture2D arg0 = (Texture2D)ToLua.CheckObject(L, 2, typeof(Texture2D));
			obj.texture = arg0;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, tmpobj, "attempt to index texture on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MainTexST(IntPtr L)
	{
		object tmpobj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set BackgroundDome MainTexST");
			tmpobj = ToLua.ToObject(L, 1);
			BackgroundDome obj = (BackgroundDome)tmpobj;
			// ToVector4 takes the Lua Vector4 in slot 2 by value, so the component keeps its own
			// copy.
			Vector4 arg0 = ToLua.ToVector4(L, 2);
			obj.MainTexST = arg0;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, tmpobj, "attempt to index MainTexST on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DrawLayer(IntPtr L)
	{
		object tmpobj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set BackgroundDome DrawLayer");
			tmpobj = ToLua.ToObject(L, 1);
			BackgroundDome obj = (BackgroundDome)tmpobj;
			// The cast truncates, so assigning 3.9 from Lua stores layer 3, and a non-number
			// raises a Lua error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.DrawLayer = arg0;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, tmpobj, "attempt to index DrawLayer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_preTexture(IntPtr L)
	{
		object tmpobj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set BackgroundDome preTexture");
			tmpobj = ToLua.ToObject(L, 1);
			BackgroundDome obj = (BackgroundDome)tmpobj;
			// Slot 2 is checked against Texture2D, the same way set_texture checks it, before
			// preTexture is replaced.
			Texture2D arg0 = (Texture2D)ToLua.CheckObject(L, 2, typeof(Texture2D));
			obj.preTexture = arg0;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, tmpobj, "attempt to index preTexture on a nil value");
		}
		return result;
	}

}
