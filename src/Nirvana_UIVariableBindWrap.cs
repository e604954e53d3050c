/// <summary>
/// Exposes UIVariableBind to Lua as a MonoBehaviour subclass: Register maps Lua names to the
/// callbacks below, and each callback takes the component as argument 1. FindVariable also takes a
/// string name and pushes the UIVariable it returns. BindVariables, UnbindVariables and
/// RefreshVariableTable take nothing more and push nothing. The binded flag can be read and
/// written, and VariableTable can only be read. Each callback returns its pushed-value count and
/// converts exceptions into Lua errors.
/// </summary>
public class Nirvana_UIVariableBindWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// With MonoBehaviour as the base, members registered for MonoBehaviour stay reachable from
		// Lua; UIVariableBindSlider's registration in turn names this class as its base.
		L.BeginClass(typeof(Nirvana.UIVariableBind), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("FindVariable", (LuaInterface.LuaCSFunction)FindVariable);
		L.RegFunction("BindVariables", (LuaInterface.LuaCSFunction)BindVariables);
		L.RegFunction("UnbindVariables", (LuaInterface.LuaCSFunction)UnbindVariables);
		L.RegFunction("RefreshVariableTable", (LuaInterface.LuaCSFunction)RefreshVariableTable);
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		L.RegVar("binded", (LuaInterface.LuaCSFunction)get_binded, (LuaInterface.LuaCSFunction)set_binded);
		// No setter is passed, so VariableTable has no write path from Lua.
		L.RegVar("VariableTable", (LuaInterface.LuaCSFunction)get_VariableTable, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindVariable(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:FindVariable");
			// Expects two arguments: the component and the variable name.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Nirvana.UIVariableBind obj = (Nirvana.UIVariableBind)LuaInterface.ToLua.CheckObject<Nirvana.UIVariableBind>(L, 1);
			// CheckString converts argument 2 into the name that is passed to FindVariable.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Nirvana.UIVariable o = obj.FindVariable(arg0);
			// PushSealed pushes the returned UIVariable as userdata of that type.
			LuaInterface.ToLua.PushSealed(L, o);
			ToLuaProfile.AddProfileEndSample();
			// Returns 1 for the pushed variable.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int BindVariables(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:BindVariables");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Nirvana.UIVariableBind obj = (Nirvana.UIVariableBind)LuaInterface.ToLua.CheckObject<Nirvana.UIVariableBind>(L, 1);
			// Forwards the call with no arguments; the effect of binding is decided by the
			// component.
			obj.BindVariables();
			ToLuaProfile.AddProfileEndSample();
			// Returns 0 because nothing was pushed.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UnbindVariables(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UnbindVariables");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Nirvana.UIVariableBind obj = (Nirvana.UIVariableBind)LuaInterface.ToLua.CheckObject<Nirvana.UIVariableBind>(L, 1);
			obj.UnbindVariables();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RefreshVariableTable(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RefreshVariableTable");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Nirvana.UIVariableBind obj = (Nirvana.UIVariableBind)LuaInterface.ToLua.CheckObject<Nirvana.UIVariableBind>(L, 1);
			obj.RefreshVariableTable();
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
			// ToObject does no type check, so an argument that is not a UnityEngine.Object throws
			// InvalidCastException, which the catch turns into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == makes a destroyed component compare equal to nil.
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

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_binded(System.IntPtr L)
	{
		// Declared outside the try so the catch can pass the fetched object to toluaL_exception
		// together with the nil-index message.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.UIVariableBind.binded");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.UIVariableBind obj = (Nirvana.UIVariableBind)o;
			// A nil argument casts to null, so this read throws NullReferenceException, which is
			// reported through the catch.
			bool ret = obj.binded;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index binded on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_VariableTable(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.UIVariableBind.VariableTable");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.UIVariableBind obj = (Nirvana.UIVariableBind)o;
			Nirvana.UIVariableTable ret = obj.VariableTable;
			// PushSealed pushes the table as userdata of type UIVariableTable.
			LuaInterface.ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index VariableTable on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_binded(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.UIVariableBind binded");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.UIVariableBind obj = (Nirvana.UIVariableBind)o;
			// luaL_checkboolean raises a Lua error unless argument 2 is a boolean.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// Only the field is assigned; neither BindVariables nor UnbindVariables is called from
			// here.
			obj.binded = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index binded on a nil value");
		}
	}
}
