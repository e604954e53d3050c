/*
 * Exposes the ActorRender component to Lua through the ToLua binding layer. Register builds a Lua
 * class table for ActorRender, based on MonoBehaviour, and maps each Lua-visible method name to a
 * static callback in this class. Each callback opens a profiler sample, checks how many arguments
 * arrived, reads the ActorRender instance from stack slot 1 and any further arguments from later
 * slots, forwards the call, pushes any return value, and returns how many values it left for Lua.
 * Exceptions thrown while reading arguments or inside ActorRender are caught and raised as Lua
 * errors. Three callbacks choose between two call forms by argument count instead of demanding one
 * fixed count.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds only static callbacks; the constructor does nothing and no callback reads instance state.
/// </summary>
public class ActorRenderWrap
{
	public ActorRenderWrap()
	{
	}

	/// <summary>
	/// Every RegFunction call between BeginClass and EndClass attaches to the ActorRender table.
	/// Adding a Lua method therefore needs both a callback below and a registration inside this
	/// pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base type lets Lua find members that are not listed here
		// through the base class's table.
		L.BeginClass(typeof(ActorRender), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetRenderList", ActorRenderWrap.SetRenderList);
		L.RegFunction("GetRenderList", ActorRenderWrap.GetRenderList);
		L.RegFunction("GetRenderers", ActorRenderWrap.GetRenderers);
		L.RegFunction("GetMeshRenderers", ActorRenderWrap.GetMeshRenderers);
		L.RegFunction("GetAnimator", ActorRenderWrap.GetAnimator);
		L.RegFunction("GetAnimatorCull", ActorRenderWrap.GetAnimatorCull);
		L.RegFunction("GetSkinnedMeshRenderers", ActorRenderWrap.GetSkinnedMeshRenderers);
		L.RegFunction("GetMaterialQuality", ActorRenderWrap.GetMaterialQuality);
		L.RegFunction("SetMaterialQuality", ActorRenderWrap.SetMaterialQuality);
		L.RegFunction("SetRenderOverrideMaterial", ActorRenderWrap.SetRenderOverrideMaterial);
		L.RegFunction("SetMaterialKeyword", ActorRenderWrap.SetMaterialKeyword);
		L.RegFunction("SetPostEffect", ActorRenderWrap.SetPostEffect);
		L.RegFunction("SetIsHdTexture", ActorRenderWrap.SetIsHdTexture);
		L.RegFunction("SetIsGray", ActorRenderWrap.SetIsGray);
		L.RegFunction("SetIsMultiColor", ActorRenderWrap.SetIsMultiColor);
		L.RegFunction("SetIsCastShadow", ActorRenderWrap.SetIsCastShadow);
		L.RegFunction("SetIsDisableAllAttachEffects", ActorRenderWrap.SetIsDisableAllAttachEffects);
		L.RegFunction("SetMainTexture", ActorRenderWrap.SetMainTexture);
		L.RegFunction("ResetMainTexture", ActorRenderWrap.ResetMainTexture);
		L.RegFunction("StopAllRenderEffects", ActorRenderWrap.StopAllRenderEffects);
		L.RegFunction("PlayDissolveEffect", ActorRenderWrap.PlayDissolveEffect);
		L.RegFunction("PlayFadeEffect", ActorRenderWrap.PlayFadeEffect);
		L.RegFunction("PlayBlinkEffect", ActorRenderWrap.PlayBlinkEffect);
		L.RegFunction("SetDyeingColor", ActorRenderWrap.SetDyeingColor);
		L.RegFunction("UpdateRender", ActorRenderWrap.UpdateRender);
		L.RegFunction("SetIsLerpProbe", ActorRenderWrap.SetIsLerpProbe);
		L.RegFunction("SetIsCulled", ActorRenderWrap.SetIsCulled);
		// __eq is Lua's equality metamethod, so == between ActorRender values in Lua is routed to
		// op_Equality.
		L.RegFunction("__eq", ActorRenderWrap.op_Equality);
		// Lua's tostring on an ActorRender uses ToLua's shared formatter.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a reverse P/Invoke target of type LuaCSFunction, which
	/// ahead-of-time platforms need so native Lua can call it through a pointer. The int(IntPtr)
	/// signature must stay as it is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRenderList(IntPtr L)
	{
		int result;
		try
		{
			// Labels the profiler sample with the Lua-to-C# method name. The matching end call
			// comes just before the successful return.
			ToLuaProfile.AddProfileBeginSample("l2c:SetRenderList");
			// Exactly two values are expected: self, passed by Lua's colon syntax, and the list.
			// Any other count raises a Lua error before the instance is read.
			ToLua.CheckArgsCount(L, 2);
			// In every callback slot 1 is self. CheckObject raises an error when that slot does
			// not hold an ActorRender.
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			// The Type argument makes CheckObject validate slot 2 against this exact generic list
			// type.
			List<ActorRender.RenderItem> list = (List<ActorRender.RenderItem>)ToLua.CheckObject(L, 2, typeof(List<ActorRender.RenderItem>));
			actorRender.SetRenderList(list);
			ToLuaProfile.AddProfileEndSample();
			// Returning 0 tells Lua the call leaves no results on the stack.
			result = 0;
		}
		catch (Exception e)
		{
			// Turns the managed exception into a Lua error so it does not unwind through the
			// native Lua frames. The value it returns becomes the callback's return.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRenderList(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetRenderList");
			ToLua.CheckArgsCount(L, 1);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			List<ActorRender.RenderItem> renderList = actorRender.GetRenderList();
			// One result: the list returned by ActorRender, pushed to Lua as a C# object.
			ToLua.PushSealed<List<ActorRender.RenderItem>>(L, renderList);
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
	private static int GetRenderers(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetRenderers");
			ToLua.CheckArgsCount(L, 1);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			Renderer[] renderers = actorRender.GetRenderers();
			// The array is pushed as one value, so the callback returns 1.
			ToLua.Push(L, renderers);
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
	private static int GetMeshRenderers(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetMeshRenderers");
			ToLua.CheckArgsCount(L, 1);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			MeshRenderer[] meshRenderers = actorRender.GetMeshRenderers();
			ToLua.Push(L, meshRenderers);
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
	private static int GetAnimator(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetAnimator");
			ToLua.CheckArgsCount(L, 1);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			Animator animator = actorRender.GetAnimator();
			// One result: the Animator from ActorRender.
			ToLua.PushSealed<Animator>(L, animator);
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
	private static int GetAnimatorCull(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetAnimatorCull");
			ToLua.CheckArgsCount(L, 1);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			AnimatorCull animatorCull = actorRender.GetAnimatorCull();
			// One result: the AnimatorCull from ActorRender.
			ToLua.Push(L, animatorCull);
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
	private static int GetSkinnedMeshRenderers(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetSkinnedMeshRenderers");
			ToLua.CheckArgsCount(L, 1);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			SkinnedMeshRenderer[] skinnedMeshRenderers = actorRender.GetSkinnedMeshRenderers();
			ToLua.Push(L, skinnedMeshRenderers);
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
	private static int GetMaterialQuality(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetMaterialQuality");
			ToLua.CheckArgsCount(L, 1);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			int materialQuality = actorRender.GetMaterialQuality();
			// The quality is pushed as a Lua integer, which is the single result.
			LuaDLL.lua_pushinteger(L, materialQuality);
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
	private static int SetMaterialQuality(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetMaterialQuality");
			ToLua.CheckArgsCount(L, 2);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			// luaL_checknumber yields a double, and the cast truncates it toward zero, so 2.9 from
			// Lua arrives as 2 and -1.5 as -1. A non-number argument raises a Lua error.
			int quality = (int)LuaDLL.luaL_checknumber(L, 2);
			actorRender.SetMaterialQuality(quality);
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
	private static int SetRenderOverrideMaterial(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetRenderOverrideMaterial");
			ToLua.CheckArgsCount(L, 2);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			// Slot 2 must hold a Material, or CheckObject raises.
			Material mat = (Material)ToLua.CheckObject<Material>(L, 2);
			actorRender.SetRenderOverrideMaterial(mat);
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
	private static int SetMaterialKeyword(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetMaterialKeyword");
			// Three values: self, the keyword string and a boolean, forwarded in that order.
			ToLua.CheckArgsCount(L, 3);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			string keyword = ToLua.CheckString(L, 2);
			bool hasKeyword = LuaDLL.luaL_checkboolean(L, 3);
			actorRender.SetMaterialKeyword(keyword, hasKeyword);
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
	private static int SetPostEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetPostEffect");
			// Four values: self, an enable flag, a scale truncated to int, and a color read as a
			// Vector4. For example, SetPostEffect(true, 2.5, v) passes scale 2.
			ToLua.CheckArgsCount(L, 4);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			bool enable = LuaDLL.luaL_checkboolean(L, 2);
			int scale = (int)LuaDLL.luaL_checknumber(L, 3);
			// Read with ToVector4 rather than one of the Check calls used for the other arguments.
			UnityEngine.Vector4 color = ToLua.ToVector4(L, 4);
			actorRender.SetPostEffect(enable, scale, color);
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
	private static int SetIsHdTexture(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetIsHdTexture");
			ToLua.CheckArgsCount(L, 2);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			bool isHdTex = LuaDLL.luaL_checkboolean(L, 2);
			actorRender.SetIsHdTexture(isHdTex);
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
	private static int SetIsGray(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetIsGray");
			ToLua.CheckArgsCount(L, 2);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			bool isGray = LuaDLL.luaL_checkboolean(L, 2);
			actorRender.SetIsGray(isGray);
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
	private static int SetIsMultiColor(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetIsMultiColor");
			ToLua.CheckArgsCount(L, 3);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			bool enable = LuaDLL.luaL_checkboolean(L, 2);
			// The color is read with ToColor, like the Vector4 in SetPostEffect, not with a Check
			// call.
			UnityEngine.Color col = ToLua.ToColor(L, 3);
			actorRender.SetIsMultiColor(enable, col);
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
	private static int SetIsCastShadow(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetIsCastShadow");
			ToLua.CheckArgsCount(L, 2);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			bool isCastShadow = LuaDLL.luaL_checkboolean(L, 2);
			actorRender.SetIsCastShadow(isCastShadow);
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
	private static int SetIsDisableAllAttachEffects(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override SetIsDisableAllAttachEffects");
			// lua_gettop counts every value on the stack, self included. So 2 means the optional
			// number was left out and 3 means it was given.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
				bool isDisableAllAttachEffects = LuaDLL.luaL_checkboolean(L, 2);
				// With only the flag supplied, -1 is forwarded as the second argument.
				actorRender.SetIsDisableAllAttachEffects(isDisableAllAttachEffects, -1);
				ToLuaProfile.AddProfileEndSample();
				result = 0;
			}
			else if (num == 3)
			{
				ActorRender actorRender2 = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
				bool isDisableAllAttachEffects2 = LuaDLL.luaL_checkboolean(L, 2);
				// Truncated to int like the other numeric arguments, so 3.7 becomes 3.
				int isCastShadow = (int)LuaDLL.luaL_checknumber(L, 3);
				actorRender2.SetIsDisableAllAttachEffects(isDisableAllAttachEffects2, isCastShadow);
				ToLuaProfile.AddProfileEndSample();
				result = 0;
			}
			else
			{
				// Any other count, including a call with only self, raises a Lua error without
				// calling ActorRender.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ActorRender.SetIsDisableAllAttachEffects");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMainTexture(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetMainTexture");
			ToLua.CheckArgsCount(L, 2);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			// Slot 2 must hold a UnityEngine.Texture, or CheckObject raises.
			UnityEngine.Texture tex = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
			actorRender.SetMainTexture(tex);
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
	private static int ResetMainTexture(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ResetMainTexture");
			ToLua.CheckArgsCount(L, 1);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			// Only self is read. ActorRender handles the reset by itself.
			actorRender.ResetMainTexture();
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
	private static int StopAllRenderEffects(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:StopAllRenderEffects");
			ToLua.CheckArgsCount(L, 1);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			// Takes self alone and returns nothing to Lua.
			actorRender.StopAllRenderEffects();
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
	private static int PlayDissolveEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:PlayDissolveEffect");
			ToLua.CheckArgsCount(L, 2);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			// The texture from slot 2 is handed straight to ActorRender.
			UnityEngine.Texture dissolveTexture = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
			actorRender.PlayDissolveEffect(dissolveTexture);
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
	private static int PlayFadeEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:PlayFadeEffect");
			// Four values: self, a fade-out flag, a duration narrowed from double to float, and a
			// Lua function.
			ToLua.CheckArgsCount(L, 4);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			bool isFadeOut = LuaDLL.luaL_checkboolean(L, 2);
			float duration = (float)LuaDLL.luaL_checknumber(L, 3);
			// CheckDelegate wraps the Lua function in slot 4 as a C# Action, so ActorRender can
			// call back into Lua whenever it invokes that Action.
			Action onCompleted = (Action)ToLua.CheckDelegate<Action>(L, 4);
			actorRender.PlayFadeEffect(isFadeOut, duration, onCompleted);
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
	private static int PlayBlinkEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:PlayBlinkEffect");
			ToLua.CheckArgsCount(L, 1);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			// Takes no arguments beyond self.
			actorRender.PlayBlinkEffect();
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
	private static int SetDyeingColor(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override SetDyeingColor");
			// Counts the values on the stack to choose the form: 3 is without the feature string
			// and 4 is with it.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
				bool enable = LuaDLL.luaL_checkboolean(L, 2);
				UnityEngine.Color col = ToLua.ToColor(L, 3);
				// The three-value form forwards string.Empty as the third argument.
				actorRender.SetDyeingColor(enable, col, string.Empty);
				ToLuaProfile.AddProfileEndSample();
				result = 0;
			}
			else if (num == 4)
			{
				ActorRender actorRender2 = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
				bool enable2 = LuaDLL.luaL_checkboolean(L, 2);
				UnityEngine.Color col2 = ToLua.ToColor(L, 3);
				// CheckString requires slot 4 to hold a string.
				string dyeingColorFeature = ToLua.CheckString(L, 4);
				actorRender2.SetDyeingColor(enable2, col2, dyeingColorFeature);
				ToLuaProfile.AddProfileEndSample();
				result = 0;
			}
			else
			{
				// Counts other than 3 or 4 raise a Lua error and reach no ActorRender method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ActorRender.SetDyeingColor");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateRender(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UpdateRender");
			// Six values: self, a Renderer, then four Materials. They are passed to UpdateRender
			// in stack order, so swapping slots 3 to 6 in Lua swaps the parameters.
			ToLua.CheckArgsCount(L, 6);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			Renderer renderer = (Renderer)ToLua.CheckObject<Renderer>(L, 2);
			Material mat = (Material)ToLua.CheckObject<Material>(L, 3);
			Material mat2 = (Material)ToLua.CheckObject<Material>(L, 4);
			Material sharedMat = (Material)ToLua.CheckObject<Material>(L, 5);
			Material sharedMat2 = (Material)ToLua.CheckObject<Material>(L, 6);
			// Each of slots 2 to 6 has already been checked, so a wrong type raises before
			// UpdateRender runs.
			actorRender.UpdateRender(renderer, mat, mat2, sharedMat, sharedMat2);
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
	private static int SetIsLerpProbe(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override SetIsLerpProbe");
			// With 2 values the second flag is omitted, and with 3 it is given.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
				bool isLerpProbe = LuaDLL.luaL_checkboolean(L, 2);
				// The two-value form forwards false for the second flag.
				actorRender.SetIsLerpProbe(isLerpProbe, false);
				ToLuaProfile.AddProfileEndSample();
				result = 0;
			}
			else if (num == 3)
			{
				ActorRender actorRender2 = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
				bool isLerpProbe2 = LuaDLL.luaL_checkboolean(L, 2);
				// Like the other booleans here, it is read with luaL_checkboolean.
				bool enableSlots = LuaDLL.luaL_checkboolean(L, 3);
				actorRender2.SetIsLerpProbe(isLerpProbe2, enableSlots);
				ToLuaProfile.AddProfileEndSample();
				result = 0;
			}
			else
			{
				// Any other count raises an invalid-arguments Lua error.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ActorRender.SetIsLerpProbe");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetIsCulled(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetIsCulled");
			ToLua.CheckArgsCount(L, 2);
			ActorRender actorRender = (ActorRender)ToLua.CheckObject<ActorRender>(L, 1);
			bool isCulled = LuaDLL.luaL_checkboolean(L, 2);
			// Forwards the single flag; nothing is returned to Lua.
			actorRender.SetIsCulled(isCulled);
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
			// Two values, which Lua supplies when it invokes __eq.
			ToLua.CheckArgsCount(L, 2);
			// ToObject reads the slot without a type check. A value that is not a
			// UnityEngine.Object makes the cast throw, and the catch reports that as a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so two references to one component compare
			// equal, and a destroyed component compares equal to null.
			bool bo = x == y;
			LuaDLL.lua_pushboolean(L, bo);
			ToLuaProfile.AddProfileEndSample();
			// One result: the boolean pushed just above.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
