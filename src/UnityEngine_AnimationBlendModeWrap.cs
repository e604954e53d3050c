/*
 * Exposes Unity's AnimationBlendMode to Lua as an enum table with two constants and an integer
 * converter. It also installs this enum's type check and push into ToLua's generic traits, so
 * other bindings convert the enum through these functions.
 */
using System;
using LuaInterface;

public class UnityEngine_AnimationBlendModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.AnimationBlendMode));
		// A null setter registers each constant as read-only.
		L.RegVar("Blend", new LuaCSFunction(UnityEngine_AnimationBlendModeWrap.get_Blend), null);
		L.RegVar("Additive", new LuaCSFunction(UnityEngine_AnimationBlendModeWrap.get_Additive), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(UnityEngine_AnimationBlendModeWrap.IntToEnum));
		L.EndEnum();
		// These are set after EndEnum, and generic checks and pushes for this type call these
		// delegates.
		TypeTraits<UnityEngine.AnimationBlendMode>.Check = new Func<IntPtr, int, bool>(UnityEngine_AnimationBlendModeWrap.CheckType);
		StackTraits<UnityEngine.AnimationBlendMode>.Push = new Action<IntPtr, UnityEngine.AnimationBlendMode>(UnityEngine_AnimationBlendModeWrap.Push);
	}

	private static void Push(IntPtr L, UnityEngine.AnimationBlendMode arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.AnimationBlendMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Blend(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AnimationBlendMode.Blend);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Additive(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AnimationBlendMode.Additive);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber returns a double and the cast truncates it, so 1.9 becomes 1, which is
		// Additive.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.AnimationBlendMode o = (UnityEngine.AnimationBlendMode)num;
		ToLua.Push(L, o);
		return 1;
	}
}
