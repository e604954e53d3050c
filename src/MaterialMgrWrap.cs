/*
 * Binds MaterialMgr to Lua as a class whose base is Nirvana.Singleton<MaterialMgr>. Lua scripts
 * can then call its startup and stop hooks, its Update, and its per-renderer material queries and
 * swaps. Every instance function expects the MaterialMgr object as argument 1, so Lua calls them
 * with colon syntax, and each fixed argument count includes that self slot. A callback returns how
 * many values it pushed: 0 for actions and 1 for queries. Any C# exception is handed to
 * toluaL_exception, whose return value becomes the callback's result.
 */
using LuaInterface;
using System;
using UnityEngine;

public class MaterialMgrWrap
{
	public static void Register(LuaState L)
	{
		// Naming the base type lets lookups that miss on MaterialMgr continue into the singleton's
		// binding. Every RegFunction below must sit between BeginClass and EndClass to land in
		// this class's table.
		L.BeginClass(typeof(MaterialMgr), typeof(Nirvana.Singleton<MaterialMgr>), null);
		L.RegFunction("OnGameStartup", new LuaCSFunction(MaterialMgrWrap.OnGameStartup));
		L.RegFunction("IsArtEdit", new LuaCSFunction(MaterialMgrWrap.IsArtEdit));
		L.RegFunction("IsNeedSyncMaterial", new LuaCSFunction(MaterialMgrWrap.IsNeedSyncMaterial));
		L.RegFunction("OnGameStop", new LuaCSFunction(MaterialMgrWrap.OnGameStop));
		L.RegFunction("Update", new LuaCSFunction(MaterialMgrWrap.Update));
		L.RegFunction("RegisterSyncMaterials", new LuaCSFunction(MaterialMgrWrap.RegisterSyncMaterials));
		L.RegFunction("UnRegisterSyncMaterials", new LuaCSFunction(MaterialMgrWrap.UnRegisterSyncMaterials));
		L.RegFunction("GetClonedMaterials", new LuaCSFunction(MaterialMgrWrap.GetClonedMaterials));
		L.RegFunction("GetSharedMaterials", new LuaCSFunction(MaterialMgrWrap.GetSharedMaterials));
		L.RegFunction("ResumeSharedMaterials", new LuaCSFunction(MaterialMgrWrap.ResumeSharedMaterials));
		L.RegFunction("SetSharedMaterial", new LuaCSFunction(MaterialMgrWrap.SetSharedMaterial));
		L.RegFunction("SetSharedMaterials", new LuaCSFunction(MaterialMgrWrap.SetSharedMaterials));
		L.RegFunction("ResumeMaterialsKeywordsAndRenderQueue", new LuaCSFunction(MaterialMgrWrap.ResumeMaterialsKeywordsAndRenderQueue));
		L.RegFunction("GetClonedMaterial", new LuaCSFunction(MaterialMgrWrap.GetClonedMaterial));
		L.RegFunction("GetSharedMaterial", new LuaCSFunction(MaterialMgrWrap.GetSharedMaterial));
		// New maps to the parameterless constructor; __tostring reuses the library's shared
		// formatter.
		L.RegFunction("New", new LuaCSFunction(MaterialMgrWrap._CreateMaterialMgr));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMaterialMgr(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create MaterialMgr");
			int num = LuaDLL.lua_gettop(L);
			// An instance is built only when there are no arguments. MaterialMgr.New(x) raises a
			// Lua error rather than ignoring x.
			if (num == 0)
			{
				MaterialMgr o = new MaterialMgr();
				// The new object is pushed as Lua userdata, the one value this call returns.
				ToLua.PushObject(L, o);
				ToLuaProfile.AddProfileEndSample();
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MaterialMgr.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnGameStartup(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnGameStartup");
			// A count of 1 is just self, so mgr:OnGameStartup() passes, while a call that passes
			// no self fails the check here.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when argument 1 is not a MaterialMgr, so the cast
			// that follows never sees a wrong type.
			MaterialMgr materialMgr = (MaterialMgr)ToLua.CheckObject<MaterialMgr>(L, 1);
			materialMgr.OnGameStartup();
			ToLuaProfile.AddProfileEndSample();
			// Zero results, so the Lua expression evaluates to nothing.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsArtEdit(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsArtEdit");
			ToLua.CheckArgsCount(L, 1);
			MaterialMgr materialMgr = (MaterialMgr)ToLua.CheckObject<MaterialMgr>(L, 1);
			bool b = materialMgr.IsArtEdit();
			// The C# bool arrives in Lua as true or false.
			LuaDLL.lua_pushboolean(L, b);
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
	private static int IsNeedSyncMaterial(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsNeedSyncMaterial");
			ToLua.CheckArgsCount(L, 1);
			MaterialMgr materialMgr = (MaterialMgr)ToLua.CheckObject<MaterialMgr>(L, 1);
			bool b = materialMgr.IsNeedSyncMaterial();
			LuaDLL.lua_pushboolean(L, b);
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
	private static int OnGameStop(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnGameStop");
			ToLua.CheckArgsCount(L, 1);
			MaterialMgr materialMgr = (MaterialMgr)ToLua.CheckObject<MaterialMgr>(L, 1);
			materialMgr.OnGameStop();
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
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Update");
			ToLua.CheckArgsCount(L, 1);
			MaterialMgr materialMgr = (MaterialMgr)ToLua.CheckObject<MaterialMgr>(L, 1);
			// The binding only forwards the call. How often Update runs is decided by whichever
			// Lua code invokes it.
			materialMgr.Update();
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
	private static int RegisterSyncMaterials(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RegisterSyncMaterials");
			// The four slots are self, the renderer, and then two string arrays. CheckStringArray
			// converts each Lua value to a C# string[] and raises a Lua error if it cannot.
			ToLua.CheckArgsCount(L, 4);
			MaterialMgr materialMgr = (MaterialMgr)ToLua.CheckObject<MaterialMgr>(L, 1);
			Renderer renderer = (Renderer)ToLua.CheckObject<Renderer>(L, 2);
			string[] nonArtSyncMaterials = ToLua.CheckStringArray(L, 3);
			string[] artSyncMaterials = ToLua.CheckStringArray(L, 4);
			// Argument 3 becomes the non-art list and argument 4 the art list. Swapping them in
			// the Lua call swaps the lists MaterialMgr receives.
			materialMgr.RegisterSyncMaterials(renderer, nonArtSyncMaterials, artSyncMaterials);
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
	private static int UnRegisterSyncMaterials(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UnRegisterSyncMaterials");
			// Unregistering takes only self and the renderer, with no material names.
			ToLua.CheckArgsCount(L, 2);
			MaterialMgr materialMgr = (MaterialMgr)ToLua.CheckObject<MaterialMgr>(L, 1);
			Renderer armatureRenderer = (Renderer)ToLua.CheckObject<Renderer>(L, 2);
			materialMgr.UnRegisterSyncMaterials(armatureRenderer);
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
	private static int GetClonedMaterials(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetClonedMaterials");
			ToLua.CheckArgsCount(L, 2);
			MaterialMgr materialMgr = (MaterialMgr)ToLua.CheckObject<MaterialMgr>(L, 1);
			Renderer renderer = (Renderer)ToLua.CheckObject<Renderer>(L, 2);
			Material[] array = materialMgr.GetClonedMaterials(renderer);
			// The Material[] is pushed through the library's array path rather than being copied
			// element by element into a Lua table here.
			ToLua.Push(L, array);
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
	private static int GetSharedMaterials(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetSharedMaterials");
			ToLua.CheckArgsCount(L, 2);
			MaterialMgr materialMgr = (MaterialMgr)ToLua.CheckObject<MaterialMgr>(L, 1);
			Renderer renderer = (Renderer)ToLua.CheckObject<Renderer>(L, 2);
			// This has the same shape as GetClonedMaterials; only the MaterialMgr method that
			// supplies the array differs.
			Material[] array = materialMgr.GetSharedMaterials(renderer);
			ToLua.Push(L, array);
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
	private static int ResumeSharedMaterials(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ResumeSharedMaterials");
			// This is an action on the renderer alone, so nothing is pushed and the call returns
			// 0.
			ToLua.CheckArgsCount(L, 2);
			MaterialMgr materialMgr = (MaterialMgr)ToLua.CheckObject<MaterialMgr>(L, 1);
			Renderer r = (Renderer)ToLua.CheckObject<Renderer>(L, 2);
			materialMgr.ResumeSharedMaterials(r);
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
	private static int SetSharedMaterial(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetSharedMaterial");
			// The three slots are self, the renderer and one Material. CheckObject raises a Lua
			// error when argument 3 is not a Material.
			ToLua.CheckArgsCount(L, 3);
			MaterialMgr materialMgr = (MaterialMgr)ToLua.CheckObject<MaterialMgr>(L, 1);
			Renderer renderer = (Renderer)ToLua.CheckObject<Renderer>(L, 2);
			Material material = (Material)ToLua.CheckObject<Material>(L, 3);
			materialMgr.SetSharedMaterial(renderer, material);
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
	private static int SetSharedMaterials(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetSharedMaterials");
			ToLua.CheckArgsCount(L, 3);
			MaterialMgr materialMgr = (MaterialMgr)ToLua.CheckObject<MaterialMgr>(L, 1);
			Renderer renderer = (Renderer)ToLua.CheckObject<Renderer>(L, 2);
			// Argument 3 is converted into a Material[], and a value that cannot convert raises a
			// Lua error. This array form pairs with the single-material SetSharedMaterial above.
			Material[] array = ToLua.CheckObjectArray<Material>(L, 3);
			materialMgr.SetSharedMaterials(renderer, array);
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
	private static int ResumeMaterialsKeywordsAndRenderQueue(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ResumeMaterialsKeywordsAndRenderQueue");
			ToLua.CheckArgsCount(L, 2);
			MaterialMgr materialMgr = (MaterialMgr)ToLua.CheckObject<MaterialMgr>(L, 1);
			Renderer renderer = (Renderer)ToLua.CheckObject<Renderer>(L, 2);
			// Like ResumeSharedMaterials, this takes only the renderer and returns no values.
			materialMgr.ResumeMaterialsKeywordsAndRenderQueue(renderer);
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
	private static int GetClonedMaterial(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetClonedMaterial");
			ToLua.CheckArgsCount(L, 2);
			MaterialMgr materialMgr = (MaterialMgr)ToLua.CheckObject<MaterialMgr>(L, 1);
			Renderer renderer = (Renderer)ToLua.CheckObject<Renderer>(L, 2);
			// This is the single-material counterpart of GetClonedMaterials and pushes one
			// Material as the only result.
			Material material = materialMgr.GetClonedMaterial(renderer);
			ToLua.Push(L, material);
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
	private static int GetSharedMaterial(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetSharedMaterial");
			ToLua.CheckArgsCount(L, 2);
			MaterialMgr materialMgr = (MaterialMgr)ToLua.CheckObject<MaterialMgr>(L, 1);
			Renderer renderer = (Renderer)ToLua.CheckObject<Renderer>(L, 2);
			// This is the single-material counterpart of GetSharedMaterials, with the same
			// two-slot argument check.
			Material material = materialMgr.GetSharedMaterial(renderer);
			ToLua.Push(L, material);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
