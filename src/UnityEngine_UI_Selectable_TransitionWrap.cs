/// <summary>
/// Exposes the UnityEngine.UI.Selectable.Transition enum to Lua. Register builds a Lua enum table
/// in which each named member is a field whose getter pushes the boxed value, and it adds IntToEnum
/// for turning Lua numbers into members. It also plugs CheckType and Push into the generic trait
/// slots, so other bindings can check and push this enum type.
/// </summary>
public class UnityEngine_UI_Selectable_TransitionWrap
{
	public UnityEngine_UI_Selectable_TransitionWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.Selectable.Transition));
		// No setter is passed, so Lua gets no write path for these fields.
		L.RegVar("None", get_None, null);
		L.RegVar("ColorTint", get_ColorTint, null);
		L.RegVar("SpriteSwap", get_SpriteSwap, null);
		L.RegVar("Animation", get_Animation, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<UnityEngine.UI.Selectable.Transition>.Check = CheckType;
		LuaInterface.StackTraits<UnityEngine.UI.Selectable.Transition>.Push = Push;
	}

	static void Push(System.IntPtr L, UnityEngine.UI.Selectable.Transition arg)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.UI.Selectable.Transition), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_None(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)(UnityEngine.UI.Selectable.Transition.None));
		// Returning 1 tells Lua that one value was left on the stack as the result.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ColorTint(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)(UnityEngine.UI.Selectable.Transition.ColorTint));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SpriteSwap(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)(UnityEngine.UI.Selectable.Transition.SpriteSwap));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Animation(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)(UnityEngine.UI.Selectable.Transition.Animation));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields a double, and the int cast truncates toward zero, so 1.9 becomes 1.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The cast does no range check, so 7 produces an unnamed Transition value.
		UnityEngine.UI.Selectable.Transition ret = (UnityEngine.UI.Selectable.Transition)arg0;
		LuaInterface.ToLua.Push(L, (System.Enum)ret);
		return 1;
	}
}
