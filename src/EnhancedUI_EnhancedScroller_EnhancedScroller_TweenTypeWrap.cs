/*
 * Exposes the scroller's TweenType enum to Lua through the LuaInterface binding layer, so scripts
 * can read its members as named constants and turn plain numbers into enum values. Register opens
 * an enum table on the given LuaState, attaches one read-only field per member, each backed by a
 * small getter callback, adds an IntToEnum function, and closes the table. It then installs
 * CheckType and Push as the per-type delegates, so generic marshalling code that checks or pushes
 * this enum is routed through this class. Every callback pushes exactly one enum value onto the
 * Lua stack with ToLua.Push and reports that count back to Lua.
 */
using System;
using LuaInterface;

public class EnhancedUI_EnhancedScroller_EnhancedScroller_TweenTypeWrap
{
	/// <summary>
	/// Builds the Lua-side table for the enum. All RegVar and RegFunction calls have to sit between
	/// BeginEnum and EndEnum, because those two calls open and close the table the entries are
	/// written into.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType));
		// Passing null as the setter registers no setter, so Lua can read the field but cannot
		// assign it. The string is the key scripts use, so renaming it changes the Lua-visible
		// name even if the C# member keeps its name.
		L.RegVar("immediate", get_immediate, null);
		L.RegVar("linear", get_linear, null);
		L.RegVar("spring", get_spring, null);
		L.RegVar("easeInQuad", get_easeInQuad, null);
		L.RegVar("easeOutQuad", get_easeOutQuad, null);
		L.RegVar("easeInOutQuad", get_easeInOutQuad, null);
		L.RegVar("easeInCubic", get_easeInCubic, null);
		L.RegVar("easeOutCubic", get_easeOutCubic, null);
		L.RegVar("easeInOutCubic", get_easeInOutCubic, null);
		L.RegVar("easeInQuart", get_easeInQuart, null);
		L.RegVar("easeOutQuart", get_easeOutQuart, null);
		L.RegVar("easeInOutQuart", get_easeInOutQuart, null);
		L.RegVar("easeInQuint", get_easeInQuint, null);
		L.RegVar("easeOutQuint", get_easeOutQuint, null);
		L.RegVar("easeInOutQuint", get_easeInOutQuint, null);
		L.RegVar("easeInSine", get_easeInSine, null);
		L.RegVar("easeOutSine", get_easeOutSine, null);
		L.RegVar("easeInOutSine", get_easeInOutSine, null);
		L.RegVar("easeInExpo", get_easeInExpo, null);
		L.RegVar("easeOutExpo", get_easeOutExpo, null);
		L.RegVar("easeInOutExpo", get_easeInOutExpo, null);
		L.RegVar("easeInCirc", get_easeInCirc, null);
		L.RegVar("easeOutCirc", get_easeOutCirc, null);
		L.RegVar("easeInOutCirc", get_easeInOutCirc, null);
		L.RegVar("easeInBounce", get_easeInBounce, null);
		L.RegVar("easeOutBounce", get_easeOutBounce, null);
		L.RegVar("easeInOutBounce", get_easeInOutBounce, null);
		L.RegVar("easeInBack", get_easeInBack, null);
		L.RegVar("easeOutBack", get_easeOutBack, null);
		L.RegVar("easeInOutBack", get_easeInOutBack, null);
		L.RegVar("easeInElastic", get_easeInElastic, null);
		L.RegVar("easeOutElastic", get_easeOutElastic, null);
		L.RegVar("easeInOutElastic", get_easeInOutElastic, null);
		// Registered alongside the constants, so scripts holding a raw number, for example one
		// read from saved data, can turn it into the enum without a lookup table of their own.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These are static fields on generic classes, so the delegates apply to this enum type
		// across the whole process, not to one LuaState. Calling Register again only reassigns the
		// same two methods.
		TypeTraits<EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType>.Check = CheckType;
		StackTraits<EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType>.Push = Push;
	}

	/// <summary>
	/// Bridges the generic StackTraits push hook to the enum overload of ToLua.Push, so callers
	/// that only know the type parameter still push the value as an enum.
	/// </summary>
	static void Push(IntPtr L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports whether the Lua value at stack index pos is accepted as this enum type. The test
	/// itself is delegated to TypeChecker.CheckEnumType with the enum's Type, and pos follows Lua's
	/// stack indexing.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType), L, pos);
    }

	/// <summary>
	/// Marks the static method as a native callback target. This is needed where code is compiled
	/// ahead of time, so that Lua's C side can call back into managed code through the
	/// LuaCSFunction delegate shape.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_immediate(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.immediate);
		// In the Lua C function convention the return value is the number of results left on the
		// stack. Here that is the single enum value just pushed. Every getter below follows the
		// same pattern with its own member.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_linear(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.linear);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_spring(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.spring);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeInQuad(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInQuad);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeOutQuad(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeOutQuad);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeInOutQuad(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInOutQuad);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeInCubic(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInCubic);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeOutCubic(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeOutCubic);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeInOutCubic(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInOutCubic);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeInQuart(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInQuart);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeOutQuart(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeOutQuart);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeInOutQuart(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInOutQuart);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeInQuint(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInQuint);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeOutQuint(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeOutQuint);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeInOutQuint(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInOutQuint);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeInSine(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInSine);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeOutSine(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeOutSine);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeInOutSine(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInOutSine);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeInExpo(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInExpo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeOutExpo(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeOutExpo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeInOutExpo(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInOutExpo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeInCirc(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInCirc);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeOutCirc(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeOutCirc);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeInOutCirc(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInOutCirc);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeInBounce(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInBounce);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeOutBounce(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeOutBounce);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeInOutBounce(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInOutBounce);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeInBack(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInBack);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeOutBack(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeOutBack);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeInOutBack(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInOutBack);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeInElastic(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInElastic);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeOutElastic(IntPtr L)
	{
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeOutElastic);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_easeInOutElastic(IntPtr L)
	{
		// Last of the getters. Its name is registered in Register above, and a new enum member
		// needs both a getter here and a matching RegVar there to be visible from Lua.
		ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInOutElastic);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Reads argument 1 as a Lua number, which is a double. The C# cast truncates toward zero,
		// so 3.7 becomes 3 and -1.5 becomes -1. Under the Lua C API, a value that cannot be
		// converted to a number yields 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast does not check membership. An argument such as 1000 produces a TweenType
		// whose underlying value matches none of the registered names, and it is pushed all the
		// same.
		EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType o = (EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType)arg0;
		ToLua.Push(L, o);
		// Only the converted value is returned. Any extra arguments passed from Lua are ignored,
		// because only index 1 is read.
		return 1;
	}
}
