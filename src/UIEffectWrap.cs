/// <summary>
/// Exposes the UIEffect graphic component to Lua, with three members reachable as Lua fields.
/// Register binds method names with RegFunction and each field name with RegVar to a getter and
/// setter pair. The methods check the argument count and the receiver type, while the accessors
/// read slot 1 with ToObject and cast it, keeping that object outside the try so the catch can hand
/// it to toluaL_exception with a field-specific nil-index message. SetOverrideOrder returns its out
/// parameter to Lua as the call's single result.
/// </summary>
public class UIEffectWrap
{
	private static LuaInterface.LuaCSFunction s_GetTarget = null;
	private static LuaInterface.LuaCSFunction s_SetOverrideOrder = null;
	private static LuaInterface.LuaCSFunction s_SetClipRect = null;
	private static LuaInterface.LuaCSFunction s_op_Equality = null;
	private static LuaInterface.LuaCSFunction s_op_ToString = null;
	private static LuaInterface.LuaCSFunction s_get_IsIgnoreTimeScale = null;
	private static LuaInterface.LuaCSFunction s_get_isOffZTest = null;
	private static LuaInterface.LuaCSFunction s_get_orderOffset = null;
	private static LuaInterface.LuaCSFunction s_set_IsIgnoreTimeScale = null;
	private static LuaInterface.LuaCSFunction s_set_isOffZTest = null;
	private static LuaInterface.LuaCSFunction s_set_orderOffset = null;

	public static void Register(LuaInterface.LuaState L)
	{
		// MaskableGraphic is named as the base, linking the Lua class to that type's bindings; the
		// RegFunction and RegVar calls must sit between BeginClass and EndClass.
		L.BeginClass(typeof(UIEffect), typeof(UnityEngine.UI.MaskableGraphic), null);
		L.RegFunction("GetTarget", GetTarget);
		L.RegFunction("SetOverrideOrder", SetOverrideOrder);
		L.RegFunction("SetClipRect", SetClipRect);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter and setter, so reading obj.IsIgnoreTimeScale in Lua runs
		// get_IsIgnoreTimeScale and assigning it runs set_IsIgnoreTimeScale; the next two lines
		// work the same way.
		L.RegVar("IsIgnoreTimeScale", get_IsIgnoreTimeScale, set_IsIgnoreTimeScale);
		L.RegVar("isOffZTest", get_isOffZTest, set_isOffZTest);
		L.RegVar("orderOffset", get_orderOffset, set_orderOffset);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTarget(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetTarget");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIEffect obj = (UIEffect)LuaInterface.ToLua.CheckObject<UIEffect>(L, 1);
			UnityEngine.GameObject o = obj.GetTarget();
			// GameObject is a sealed type, so PushSealed can push it by its declared type without
			// inspecting the runtime type.
			LuaInterface.ToLua.PushSealed(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetOverrideOrder(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetOverrideOrder");
			// Five slots are required although only four are read: Lua must pass a fifth value,
			// which is never read and sits where the out parameter would be.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			UIEffect obj = (UIEffect)LuaInterface.ToLua.CheckObject<UIEffect>(L, 1);
			// The (int) cast truncates toward zero, so 3.9 becomes 3 and -2.5 becomes -2; the next
			// two arguments are converted the same way.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			int arg3;
			obj.SetOverrideOrder(arg0, arg1, arg2, out arg3);
			// The out value is pushed as the one result, so Lua receives it as the call's return
			// value, for example local n = obj:SetOverrideOrder(a, b, c, nil).
			LuaInterface.LuaDLL.lua_pushinteger(L, arg3);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetClipRect(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetClipRect");
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UIEffect obj = (UIEffect)LuaInterface.ToLua.CheckObject<UIEffect>(L, 1);
			// StackTraits<Rect>.Check reads slot 2 as a UnityEngine.Rect value and fails when it
			// is not one.
			UnityEngine.Rect arg0 = LuaInterface.StackTraits<UnityEngine.Rect>.Check(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.SetClipRect(arg0, arg1);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject lets either operand be nil, and the == below is Unity's overloaded
			// equality, so a destroyed UIEffect compares equal to nil.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsIgnoreTimeScale(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver, possibly null, to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UIEffect.IsIgnoreTimeScale");
			
			// Getters skip CheckArgsCount and CheckObject: a nil receiver casts to null and
			// reading the member throws, which the catch reports as an attempt to index a nil
			// value, while a receiver of another type fails the cast instead.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffect obj = (UIEffect)o;
			bool ret = obj.IsIgnoreTimeScale;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsIgnoreTimeScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isOffZTest(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UIEffect.isOffZTest");
			
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffect obj = (UIEffect)o;
			bool ret = obj.isOffZTest;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isOffZTest on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_orderOffset(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UIEffect.orderOffset");
			
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffect obj = (UIEffect)o;
			int ret = obj.orderOffset;
			// orderOffset is an int and goes out through lua_pushinteger, unlike the two bool
			// fields.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index orderOffset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsIgnoreTimeScale(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UIEffect IsIgnoreTimeScale");
			
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffect obj = (UIEffect)o;
			// Slot 2 holds the assigned value: Lua's obj.IsIgnoreTimeScale = v arrives here with
			// the receiver in slot 1 and v in slot 2, and v must be a boolean.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsIgnoreTimeScale = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsIgnoreTimeScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isOffZTest(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UIEffect isOffZTest");
			
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffect obj = (UIEffect)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isOffZTest = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isOffZTest on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_orderOffset(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UIEffect orderOffset");
			
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffect obj = (UIEffect)o;
			// Fractional assignments are truncated, so obj.orderOffset = 2.7 stores 2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.orderOffset = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index orderOffset on a nil value");
		}
	}
}
