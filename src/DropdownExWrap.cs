/*
 * Binds DropdownEx, a Dropdown subclass, to Lua: three instance methods, an equality metamethod,
 * string conversion, and four read-write properties covering two GameObject arrays, a show-status
 * callback and a boolean status. Method callbacks verify that slot 1 holds a DropdownEx through
 * CheckObject. Property accessors only fetch slot 1 with ToObject and cast it, and they keep that
 * object for the error report if the access throws. Lua functions are converted to Action<bool>
 * before they reach the dropdown. Arrays travel between a Lua value and GameObject[] through
 * ToLua's push and check helpers.
 */
using System;
using LuaInterface;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine;
public class DropdownExWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Registered with Dropdown as its base, so Lua lookups that miss these members continue
		// into the Dropdown bindings.
		L.BeginClass(typeof(DropdownEx), typeof(UnityEngine.UI.Dropdown));
		L.RegFunction("ShowGameObject", ShowGameObject);
		L.RegFunction("AddListChangeListener", AddListChangeListener);
		L.RegFunction("RemoveListChangeListener", RemoveListChangeListener);
		// __eq is the Lua equality metamethod, so a == b on two DropdownEx userdata runs
		// op_Equality rather than comparing references.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each property pairs a getter and a setter; the arrays and the callback are read and
		// replaced as whole values.
		L.RegVar("activeGameObject", get_activeGameObject, set_activeGameObject);
		L.RegVar("inactiveGameObject", get_inactiveGameObject, set_inactiveGameObject);
		L.RegVar("OnShowStatusChange", get_OnShowStatusChange, set_OnShowStatusChange);
		L.RegVar("ListShowStatus", get_ListShowStatus, set_ListShowStatus);
		L.EndClass();
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowGameObject(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:ShowGameObject");
            // Two arguments: the dropdown itself and a boolean, as in dd:ShowGameObject(true).
            ToLua.CheckArgsCount(L, 2);
            DropdownEx obj = (DropdownEx)ToLua.CheckObject<DropdownEx>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.ShowGameObject(arg0);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddListChangeListener(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:AddListChangeListener");
            ToLua.CheckArgsCount(L, 2);
            DropdownEx obj = (DropdownEx)ToLua.CheckObject<DropdownEx>(L, 1);
            // The Lua function is converted to Action<bool> before it is handed to the dropdown.
            System.Action<bool> arg0 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 2);
            obj.AddListChangeListener(arg0);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RemoveListChangeListener(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:RemoveListChangeListener");
            ToLua.CheckArgsCount(L, 2);
            DropdownEx obj = (DropdownEx)ToLua.CheckObject<DropdownEx>(L, 1);
            System.Action<bool> arg0 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 2);
            obj.RemoveListChangeListener(arg0);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
            ToLua.CheckArgsCount(L, 2);
            // ToObject is used rather than CheckObject, so no type check happens here; a value
            // that is not a UnityEngine.Object fails the cast and becomes a Lua error.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Unity's overloaded == is used, so a destroyed object compares equal to null and two
            // destroyed objects compare equal.
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, o);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_activeGameObject(IntPtr L)
    {
        // o is declared outside the try so the catch can pass whatever was read at slot 1, null
        // included, to the error handler.
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get DropdownEx.activeGameObject");
            o = ToLua.ToObject(L, 1);
            // ToLua does not check this cast, so a nil self leaves obj null and the property read
            // throws into the catch below.
            DropdownEx obj = (DropdownEx)o;
            UnityEngine.GameObject[] ret = obj.activeGameObject;
            // The GameObject array is pushed back as a single Lua value, so the getter returns 1.
            ToLua.Push(L, ret);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            // The object and message are passed so the reported error can name activeGameObject
            // when it was indexed on a nil value.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index activeGameObject on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_inactiveGameObject(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get DropdownEx.inactiveGameObject");
            o = ToLua.ToObject(L, 1);
            DropdownEx obj = (DropdownEx)o;
            UnityEngine.GameObject[] ret = obj.inactiveGameObject;
            ToLua.Push(L, ret);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index inactiveGameObject on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OnShowStatusChange(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get DropdownEx.OnShowStatusChange");
            o = ToLua.ToObject(L, 1);
            DropdownEx obj = (DropdownEx)o;
            // The current delegate is pushed as one value, and Lua receives it as the getter's
            // single result.
            System.Action<bool> ret = obj.OnShowStatusChange;
            ToLua.Push(L, ret);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnShowStatusChange on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ListShowStatus(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get DropdownEx.ListShowStatus");
            o = ToLua.ToObject(L, 1);
            DropdownEx obj = (DropdownEx)o;
            bool ret = obj.ListShowStatus;
            LuaDLL.lua_pushboolean(L, ret);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ListShowStatus on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_activeGameObject(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set DropdownEx activeGameObject");
            o = ToLua.ToObject(L, 1);
            DropdownEx obj = (DropdownEx)o;
            // The value at slot 2 is converted to a GameObject[] that replaces the whole array;
            // nothing is merged with the previous one.
            UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
            obj.activeGameObject = arg0;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index activeGameObject on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_inactiveGameObject(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set DropdownEx inactiveGameObject");
            o = ToLua.ToObject(L, 1);
            DropdownEx obj = (DropdownEx)o;
            UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
            obj.inactiveGameObject = arg0;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index inactiveGameObject on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OnShowStatusChange(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set DropdownEx OnShowStatusChange");
            o = ToLua.ToObject(L, 1);
            DropdownEx obj = (DropdownEx)o;
            // Assigning here overwrites the OnShowStatusChange field as a whole value.
            System.Action<bool> arg0 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 2);
            obj.OnShowStatusChange = arg0;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnShowStatusChange on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ListShowStatus(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set DropdownEx ListShowStatus");
            o = ToLua.ToObject(L, 1);
            DropdownEx obj = (DropdownEx)o;
            // The new flag must be a boolean at slot 2, after the dropdown at slot 1.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.ListShowStatus = arg0;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ListShowStatus on a nil value");
        }
    }
}
