/// <summary>
/// Exposes a UIDrag component to Lua scripts: Register declares the class to a LuaState and binds
/// each Lua-visible name to a static callback here. Every callback follows one path: check the Lua
/// argument count, read the UIDrag receiver from stack slot 1, convert the remaining slots to C#
/// values, call the same-named UIDrag member, push any result and return how many values it pushed.
/// Exceptions thrown inside a callback go to toluaL_exception, which reports them as a Lua error.
/// Drag listeners arrive as Lua functions converted to delegates, and DropCallBackAction builds
/// such a delegate from a Lua function explicitly.
/// </summary>
public class UIDragWrap
{
	private static LuaInterface.LuaCSFunction s_SetDragData = null;
	private static LuaInterface.LuaCSFunction s_GetDragData = null;
	private static LuaInterface.LuaCSFunction s_SetIsCanDrag = null;
	private static LuaInterface.LuaCSFunction s_SetIsCanDrop = null;
	private static LuaInterface.LuaCSFunction s_ListenBeginDragCallback = null;
	private static LuaInterface.LuaCSFunction s_UnListenBeginDragCallback = null;
	private static LuaInterface.LuaCSFunction s_ListenEndDragCallback = null;
	private static LuaInterface.LuaCSFunction s_UnListenEndDragCallback = null;
	private static LuaInterface.LuaCSFunction s_ListenDropCallback = null;
	private static LuaInterface.LuaCSFunction s_UnListenDropCallback = null;
	private static LuaInterface.LuaCSFunction s_OnBeginDrag = null;
	private static LuaInterface.LuaCSFunction s_OnDrag = null;
	private static LuaInterface.LuaCSFunction s_OnEndDrag = null;
	private static LuaInterface.LuaCSFunction s_OnDrop = null;
	private static LuaInterface.LuaCSFunction s_Resume = null;
	private static LuaInterface.LuaCSFunction s_op_Equality = null;
	private static LuaInterface.LuaCSFunction s_op_ToString = null;
	private static LuaInterface.LuaCSFunction s_UIDrag_DropCallBackAction = null;

	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the UIDrag type and names MonoBehaviour as its base, linking the Lua
		// class to that type's bindings; every RegFunction call below must come between it and
		// EndClass.
		L.BeginClass(typeof(UIDrag), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetDragData", SetDragData);
		L.RegFunction("GetDragData", GetDragData);
		L.RegFunction("SetIsCanDrag", SetIsCanDrag);
		L.RegFunction("SetIsCanDrop", SetIsCanDrop);
		L.RegFunction("ListenBeginDragCallback", ListenBeginDragCallback);
		L.RegFunction("UnListenBeginDragCallback", UnListenBeginDragCallback);
		L.RegFunction("ListenEndDragCallback", ListenEndDragCallback);
		L.RegFunction("UnListenEndDragCallback", UnListenEndDragCallback);
		L.RegFunction("ListenDropCallback", ListenDropCallback);
		L.RegFunction("UnListenDropCallback", UnListenDropCallback);
		L.RegFunction("OnBeginDrag", OnBeginDrag);
		L.RegFunction("OnDrag", OnDrag);
		L.RegFunction("OnEndDrag", OnEndDrag);
		L.RegFunction("OnDrop", OnDrop);
		L.RegFunction("Resume", Resume);
		// Registered under the __eq metamethod, so Lua's == on two UIDrag values runs op_Equality
		// instead of comparing the userdata themselves.
		L.RegFunction("__eq", op_Equality);
		// __tostring uses the shared ToLua helper rather than a method of this class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Lets Lua build a UIDrag.DropCallBackAction delegate from a Lua function, as
		// UIDrag_DropCallBackAction shows.
		L.RegFunction("DropCallBackAction", UIDrag_DropCallBackAction);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as callable from native Lua code through the LuaCSFunction
	/// signature used by RegFunction.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetDragData(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetDragData");
			// Two slots are expected: the UIDrag receiver and the data value; any other count is
			// rejected before the receiver is read.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIDrag obj = (UIDrag)LuaInterface.ToLua.CheckObject<UIDrag>(L, 1);
			// ToVarObject accepts a value of any Lua type, so tables, numbers or strings can be
			// stored as drag data without a type check.
			object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			obj.SetDragData(arg0);
			ToLuaProfile.AddProfileEndSample();
			// Returning 0 tells Lua the call produces no results.
			return 0;
		}
		catch (System.Exception e)
		{
			// toluaL_exception reports the exception as a Lua error, and its return value is
			// passed through as the callback's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetDragData(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetDragData");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIDrag obj = (UIDrag)LuaInterface.ToLua.CheckObject<UIDrag>(L, 1);
			object o = obj.GetDragData();
			// Push chooses the Lua representation from what the stored object actually is, not
			// from its declared object type.
			LuaInterface.ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			// One value, the drag data, is left on the stack for the caller.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetIsCanDrag(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetIsCanDrag");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIDrag obj = (UIDrag)LuaInterface.ToLua.CheckObject<UIDrag>(L, 1);
			// luaL_checkboolean requires slot 2 to be a boolean; SetIsCanDrop below reads its flag
			// the same way.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetIsCanDrag(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetIsCanDrop(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetIsCanDrop");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIDrag obj = (UIDrag)LuaInterface.ToLua.CheckObject<UIDrag>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetIsCanDrop(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ListenBeginDragCallback(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ListenBeginDragCallback");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIDrag obj = (UIDrag)LuaInterface.ToLua.CheckObject<UIDrag>(L, 1);
			// CheckDelegate converts slot 2 into a System.Action, so UIDrag can call back into Lua
			// code through an ordinary C# delegate.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.ListenBeginDragCallback(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnListenBeginDragCallback(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UnListenBeginDragCallback");
			// Same receiver-plus-delegate shape as the Listen methods; the Listen and UnListen
			// pairs for begin-drag, end-drag and drop differ only in the UIDrag method called and,
			// for drop, the delegate type.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIDrag obj = (UIDrag)LuaInterface.ToLua.CheckObject<UIDrag>(L, 1);
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.UnListenBeginDragCallback(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ListenEndDragCallback(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ListenEndDragCallback");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIDrag obj = (UIDrag)LuaInterface.ToLua.CheckObject<UIDrag>(L, 1);
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.ListenEndDragCallback(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnListenEndDragCallback(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UnListenEndDragCallback");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIDrag obj = (UIDrag)LuaInterface.ToLua.CheckObject<UIDrag>(L, 1);
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.UnListenEndDragCallback(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ListenDropCallback(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ListenDropCallback");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIDrag obj = (UIDrag)LuaInterface.ToLua.CheckObject<UIDrag>(L, 1);
			// Slot 2 must convert to UIDrag.DropCallBackAction rather than System.Action, which is
			// the delegate type DropCallBackAction produces.
			UIDrag.DropCallBackAction arg0 = (UIDrag.DropCallBackAction)LuaInterface.ToLua.CheckDelegate<UIDrag.DropCallBackAction>(L, 2);
			obj.ListenDropCallback(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnListenDropCallback(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UnListenDropCallback");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIDrag obj = (UIDrag)LuaInterface.ToLua.CheckObject<UIDrag>(L, 1);
			UIDrag.DropCallBackAction arg0 = (UIDrag.DropCallBackAction)LuaInterface.ToLua.CheckDelegate<UIDrag.DropCallBackAction>(L, 2);
			obj.UnListenDropCallback(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnBeginDrag(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnBeginDrag");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIDrag obj = (UIDrag)LuaInterface.ToLua.CheckObject<UIDrag>(L, 1);
			// Slot 2 must hold a PointerEventData object; these OnBeginDrag, OnDrag, OnEndDrag and
			// OnDrop bindings let Lua forward a pointer event straight to the component's
			// handlers.
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnBeginDrag(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDrag(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnDrag");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIDrag obj = (UIDrag)LuaInterface.ToLua.CheckObject<UIDrag>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnDrag(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnEndDrag(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnEndDrag");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIDrag obj = (UIDrag)LuaInterface.ToLua.CheckObject<UIDrag>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnEndDrag(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDrop(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnDrop");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIDrag obj = (UIDrag)LuaInterface.ToLua.CheckObject<UIDrag>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnDrop(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Resume(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Resume");
			// Resume takes only the receiver, so the count is 1.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIDrag obj = (UIDrag)LuaInterface.ToLua.CheckObject<UIDrag>(L, 1);
			obj.Resume();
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
			// ToObject rather than CheckObject lets either side be nil or any Unity object; a
			// value that is not a UnityEngine.Object fails the cast and becomes a Lua error
			// through the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This == is UnityEngine.Object's overloaded equality, so a destroyed component
			// compares equal to nil, not only a true null reference.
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
	static int UIDrag_DropCallBackAction(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UIDrag_DropCallBackAction");
			// The argument count picks the form: DropCallBackAction(f) makes a delegate calling f,
			// while DropCallBackAction(f, t) makes one calling f with table t bound as self.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function whatever the count, so a call with no arguments fails
			// here.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<UIDrag.DropCallBackAction>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				// Any count above 1 lands here, and slot 2 must be a table; arguments after slot 2
				// are ignored.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<UIDrag.DropCallBackAction>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			ToLuaProfile.AddProfileEndSample();
			// Either branch pushes exactly one delegate, hence the single result.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
