/// <summary>
/// Bridges Lua calls onto a Game.AttachSkin component. Register builds the Lua class table once per
/// LuaState and binds each name to a static callback. Each callback reads its receiver and
/// arguments from the Lua stack by position, calls the component, pushes any result back, and
/// returns the count of values pushed. Any exception is passed to toluaL_exception, which turns it
/// into a Lua error.
/// </summary>
public class Game_AttachSkinWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Giving MonoBehaviour as the base type lets Lua look up inherited members when a name is
		// not registered here.
		L.BeginClass(typeof(Game.AttachSkin), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("AttachMesh", (LuaInterface.LuaCSFunction)AttachMesh);
		L.RegFunction("ClearMeshes", (LuaInterface.LuaCSFunction)ClearMeshes);
		L.RegFunction("SetRootBone", (LuaInterface.LuaCSFunction)SetRootBone);
		L.RegFunction("ResetRootBone", (LuaInterface.LuaCSFunction)ResetRootBone);
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// The null setter makes these properties read-only from Lua.
		L.RegVar("AttachPrefab", (LuaInterface.LuaCSFunction)get_AttachPrefab, null);
		L.RegVar("AttachRootBone", (LuaInterface.LuaCSFunction)get_AttachRootBone, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AttachMesh(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AttachMesh");
			// Two arguments means the receiver plus the mesh source, as in a colon-style call such
			// as skin:AttachMesh(go).
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Game.AttachSkin unityObj = (Game.AttachSkin)LuaInterface.ToLua.CheckObject(L, 1, typeof(Game.AttachSkin));
			UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			unityObj.AttachMesh(go);
			ToLuaProfile.AddProfileEndSample();
			// Zero tells Lua that nothing was pushed, matching the void call.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearMeshes(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ClearMeshes");
			// ClearMeshes also takes a GameObject, so the count is two, like AttachMesh.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Game.AttachSkin unityObj = (Game.AttachSkin)LuaInterface.ToLua.CheckObject(L, 1, typeof(Game.AttachSkin));
			UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			unityObj.ClearMeshes(go);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetRootBone(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetRootBone");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Game.AttachSkin unityObj = (Game.AttachSkin)LuaInterface.ToLua.CheckObject(L, 1, typeof(Game.AttachSkin));
			// This uses the generic overload to check the Transform argument, while the other
			// methods pass a Type object.
			UnityEngine.Transform parent = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			unityObj.SetRootBone(parent);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ResetRootBone(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ResetRootBone");
			// Only the receiver is expected, since ResetRootBone takes no arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.AttachSkin unityObj = (Game.AttachSkin)LuaInterface.ToLua.CheckObject(L, 1, typeof(Game.AttachSkin));
			unityObj.ResetRootBone();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a non-Unity value fails at the cast and goes to the
			// catch as a Lua error.
			UnityEngine.Object o1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object o2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to null, so a destroyed
			// component compares equal to nil-backed values.
			bool o = o1 == o2;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			// One result, the boolean just pushed.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_AttachPrefab(System.IntPtr L)
	{
		// This is declared outside the try so the catch can pass the possibly null receiver along
		// with the nil-index message.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Game.AttachSkin.AttachPrefab");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.AttachSkin obj = (Game.AttachSkin)o;
			UnityEngine.GameObject ret = obj.AttachPrefab;
			// GameObject is a sealed class, so the sealed push variant is used.
			LuaInterface.ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AttachPrefab on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_AttachRootBone(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Game.AttachSkin.AttachRootBone");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.AttachSkin obj = (Game.AttachSkin)o;
			UnityEngine.Transform ret = obj.AttachRootBone;
			// The cast to UnityEngine.Object selects the Push overload for Unity objects.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AttachRootBone on a nil value");
		}
	}
}
