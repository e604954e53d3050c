/*
 * Exposes the ChangeSkin component to Lua. Register builds a Lua class table, and each name in it
 * points at one of the static callbacks below, which runs when a Lua script calls that name. Every
 * callback follows the same path: it opens a profiler sample, validates the Lua arguments, takes
 * the ChangeSkin receiver from slot 1 along with any further arguments, and calls the matching
 * ChangeSkin member. It then pushes any result, closes the sample and returns how many values it
 * pushed. No state is kept here, and Register must run against a LuaState before Lua code can
 * reach any of these names.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ChangeSkinWrap
{
	/// <summary>
	/// BeginClass opens the table for ChangeSkin with MonoBehaviour as its base type. Every
	/// RegFunction and RegConstant between it and EndClass is stored in that table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ChangeSkin), typeof(MonoBehaviour), null);
		L.RegFunction("ChangeBody", ChangeBody);
		L.RegFunction("ChangeFace", ChangeFace);
		L.RegFunction("ChangeHair", ChangeHair);
		L.RegFunction("Change", Change);
		L.RegFunction("ChangeBodyColorByTex", ChangeBodyColorByTex);
		L.RegFunction("ChangeHairColorByTex", ChangeHairColorByTex);
		L.RegFunction("ChangeFaceColorByTex", ChangeFaceColorByTex);
		L.RegFunction("ChangeBodyMat", ChangeBodyMat);
		L.RegFunction("ChangeHairMat", ChangeHairMat);
		L.RegFunction("ChangeFaceMat", ChangeFaceMat);
		L.RegFunction("ChangePartColor", ChangePartColor);
		L.RegFunction("HexToColor", HexToColor);
		L.RegFunction("IsArtMode", IsArtMode);
		L.RegFunction("ClearBoneArray", ClearBoneArray);
		// __eq and __tostring are Lua metamethods, so Lua's == and tostring() on a ChangeSkin
		// value go to op_Equality and ToLua.op_ToString.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Lua has a single number type, so the quality levels are registered as the doubles 0 to 3
		// and read in Lua as ChangeSkin.MATERIAL_QUALITY_PBR and so on.
		L.RegConstant("MATERIAL_QUALITY_PBR", 0.0);
		L.RegConstant("MATERIAL_QUALITY_UI", 1.0);
		L.RegConstant("MATERIAL_QUALITY_HIGH", 2.0);
		L.RegConstant("MATERIAL_QUALITY_LOW", 3.0);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeBody(IntPtr L)
	{
		try
		{
			// The label names this Lua-to-C# call in the profiler, and the sample is closed by
			// AddProfileEndSample just before the normal return.
			ToLuaProfile.AddProfileBeginSample("l2c:ChangeBody");
			// Exactly two values are required: the ChangeSkin receiver in slot 1, which colon-call
			// syntax supplies, and the ActorRender in slot 2. Any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			ChangeSkin changeSkin = (ChangeSkin)ToLua.CheckObject<ChangeSkin>(L, 1);
			ActorRender bodyPart = (ActorRender)ToLua.CheckObject<ActorRender>(L, 2);
			changeSkin.ChangeBody(bodyPart);
			ToLuaProfile.AddProfileEndSample();
			// Returning 0 tells Lua that the call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			// A managed exception from the checks or from ChangeSkin is turned into a Lua error
			// here, so it does not escape the native callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeFace(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ChangeFace");
			ToLua.CheckArgsCount(L, 2);
			ChangeSkin changeSkin = (ChangeSkin)ToLua.CheckObject<ChangeSkin>(L, 1);
			ActorRender faceChange = (ActorRender)ToLua.CheckObject<ActorRender>(L, 2);
			changeSkin.ChangeFace(faceChange);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeHair(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ChangeHair");
			ToLua.CheckArgsCount(L, 2);
			ChangeSkin changeSkin = (ChangeSkin)ToLua.CheckObject<ChangeSkin>(L, 1);
			ActorRender hairChange = (ActorRender)ToLua.CheckObject<ActorRender>(L, 2);
			changeSkin.ChangeHair(hairChange);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Change(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Change");
			// Four slots are required, in this order: the receiver, a SkinnedMeshRenderer, an
			// ActorRender and a second SkinnedMeshRenderer. They are passed to ChangeSkin.Change
			// in that same order.
			ToLua.CheckArgsCount(L, 4);
			ChangeSkin changeSkin = (ChangeSkin)ToLua.CheckObject<ChangeSkin>(L, 1);
			SkinnedMeshRenderer partRender = (SkinnedMeshRenderer)ToLua.CheckObject<SkinnedMeshRenderer>(L, 2);
			ActorRender otherPart = (ActorRender)ToLua.CheckObject<ActorRender>(L, 3);
			SkinnedMeshRenderer otherPartRender = (SkinnedMeshRenderer)ToLua.CheckObject<SkinnedMeshRenderer>(L, 4);
			changeSkin.Change(partRender, otherPart, otherPartRender);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeBodyColorByTex(IntPtr L)
	{
		try
		{
			// The body, hair and face ColorByTex wrappers differ only in which ChangeSkin method
			// receives the texture.
			ToLuaProfile.AddProfileBeginSample("l2c:ChangeBodyColorByTex");
			ToLua.CheckArgsCount(L, 2);
			ChangeSkin changeSkin = (ChangeSkin)ToLua.CheckObject<ChangeSkin>(L, 1);
			Texture tex = (Texture)ToLua.CheckObject<Texture>(L, 2);
			changeSkin.ChangeBodyColorByTex(tex);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeHairColorByTex(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ChangeHairColorByTex");
			ToLua.CheckArgsCount(L, 2);
			ChangeSkin changeSkin = (ChangeSkin)ToLua.CheckObject<ChangeSkin>(L, 1);
			Texture tex = (Texture)ToLua.CheckObject<Texture>(L, 2);
			changeSkin.ChangeHairColorByTex(tex);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeFaceColorByTex(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ChangeFaceColorByTex");
			ToLua.CheckArgsCount(L, 2);
			ChangeSkin changeSkin = (ChangeSkin)ToLua.CheckObject<ChangeSkin>(L, 1);
			Texture tex = (Texture)ToLua.CheckObject<Texture>(L, 2);
			changeSkin.ChangeFaceColorByTex(tex);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeBodyMat(IntPtr L)
	{
		try
		{
			// The three Mat wrappers likewise differ only in which ChangeSkin method receives the
			// Material.
			ToLuaProfile.AddProfileBeginSample("l2c:ChangeBodyMat");
			ToLua.CheckArgsCount(L, 2);
			ChangeSkin changeSkin = (ChangeSkin)ToLua.CheckObject<ChangeSkin>(L, 1);
			Material mat = (Material)ToLua.CheckObject<Material>(L, 2);
			changeSkin.ChangeBodyMat(mat);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeHairMat(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ChangeHairMat");
			ToLua.CheckArgsCount(L, 2);
			ChangeSkin changeSkin = (ChangeSkin)ToLua.CheckObject<ChangeSkin>(L, 1);
			Material mat = (Material)ToLua.CheckObject<Material>(L, 2);
			changeSkin.ChangeHairMat(mat);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeFaceMat(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ChangeFaceMat");
			ToLua.CheckArgsCount(L, 2);
			ChangeSkin changeSkin = (ChangeSkin)ToLua.CheckObject<ChangeSkin>(L, 1);
			Material mat = (Material)ToLua.CheckObject<Material>(L, 2);
			changeSkin.ChangeFaceMat(mat);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangePartColor(IntPtr L)
	{
		try
		{
			// The overload is chosen by the raw stack height rather than by CheckArgsCount,
			// because this member accepts two to four Lua values.
			ToLuaProfile.AddProfileBeginSample("l2c:create_override ChangePartColor");
			int num = LuaDLL.lua_gettop(L);
			// With two values, Lua gives only the receiver and the part index, so both colour
			// strings default to #FFFFFFFF.
			if (num == 2)
			{
				ChangeSkin changeSkin = (ChangeSkin)ToLua.CheckObject<ChangeSkin>(L, 1);
				// luaL_checknumber yields a double and the cast truncates toward zero, so a Lua
				// index of 2.7 becomes 2 and -1.5 becomes -1.
				int index = (int)LuaDLL.luaL_checknumber(L, 2);
				changeSkin.ChangePartColor(index, "#FFFFFFFF", "#FFFFFFFF");
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// With three values, the first colour string comes from Lua and the second still
			// defaults to #FFFFFFFF.
			if (num == 3)
			{
				ChangeSkin changeSkin2 = (ChangeSkin)ToLua.CheckObject<ChangeSkin>(L, 1);
				int index2 = (int)LuaDLL.luaL_checknumber(L, 2);
				string colorStr = ToLua.CheckString(L, 3);
				changeSkin2.ChangePartColor(index2, colorStr, "#FFFFFFFF");
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// With four values, both colour strings come from Lua.
			if (num == 4)
			{
				ChangeSkin changeSkin3 = (ChangeSkin)ToLua.CheckObject<ChangeSkin>(L, 1);
				int index3 = (int)LuaDLL.luaL_checknumber(L, 2);
				string colorStr2 = ToLua.CheckString(L, 3);
				string colorStr3 = ToLua.CheckString(L, 4);
				changeSkin3.ChangePartColor(index3, colorStr2, colorStr3);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			// Any other count, such as 1 or 5, reaches this Lua error, which names the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ChangeSkin.ChangePartColor");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HexToColor(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HexToColor");
			ToLua.CheckArgsCount(L, 2);
			ChangeSkin changeSkin = (ChangeSkin)ToLua.CheckObject<ChangeSkin>(L, 1);
			// The hex string is handed to ChangeSkin.HexToColor unchanged, and the parsing happens
			// there.
			string hex = ToLua.CheckString(L, 2);
			Color c = changeSkin.HexToColor(hex);
			// The resulting Color is pushed as a single value, which is why the method returns 1.
			ToLua.Push(L, c);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsArtMode(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsArtMode");
			// Only the receiver is expected, and the result reaches Lua as a boolean.
			ToLua.CheckArgsCount(L, 1);
			ChangeSkin changeSkin = (ChangeSkin)ToLua.CheckObject<ChangeSkin>(L, 1);
			bool b = changeSkin.IsArtMode();
			LuaDLL.lua_pushboolean(L, b);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearBoneArray(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ClearBoneArray");
			// Zero arguments are expected because this calls a static member. Lua must call it
			// with dot syntax, ChangeSkin.ClearBoneArray(), because a colon call would push a
			// receiver and fail this count check.
			ToLua.CheckArgsCount(L, 0);
			ChangeSkin.ClearBoneArray();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so no type check is made on the stack
			// values. A value that is not a UnityEngine.Object fails the cast, and the catch turns
			// that into a Lua error.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal
			// to null, unlike a plain reference comparison.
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
}
