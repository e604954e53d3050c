/*
 * Exposes the Nirvana.RichTextGroup2 component to Lua, so scripts can fill a group with text,
 * GameObjects and line breaks. Register declares the class with MonoBehaviour as its base and
 * binds each Lua name. ClearPool and SetPool are static and shared by every group, while Clear,
 * AddText, AddObject and AddNewLine act on the component passed in slot 1. Each callback checks
 * the argument count, converts the Lua values, forwards the call and turns any exception into a
 * Lua error.
 */
using LuaInterface;
using Nirvana;
using System;
using UnityEngine;

public class Nirvana_RichTextGroup2Wrap
{
    public static void Register(LuaState L)
    {
        // Naming MonoBehaviour as the base lets Lua lookups fall back to inherited members that
        // are not bound here.
        L.BeginClass(typeof(Nirvana.RichTextGroup2), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("ClearPool", new LuaCSFunction(Nirvana_RichTextGroup2Wrap.ClearPool));
        L.RegFunction("SetPool", new LuaCSFunction(Nirvana_RichTextGroup2Wrap.SetPool));
        L.RegFunction("Clear", new LuaCSFunction(Nirvana_RichTextGroup2Wrap.Clear));
        L.RegFunction("AddText", new LuaCSFunction(Nirvana_RichTextGroup2Wrap.AddText));
        L.RegFunction("AddObject", new LuaCSFunction(Nirvana_RichTextGroup2Wrap.AddObject));
        L.RegFunction("AddNewLine", new LuaCSFunction(Nirvana_RichTextGroup2Wrap.AddNewLine));
        L.RegFunction("__eq", new LuaCSFunction(Nirvana_RichTextGroup2Wrap.op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ClearPool(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:ClearPool");
            // It takes no arguments and acts on static state, so it is called on the class rather
            // than on a group.
            ToLua.CheckArgsCount(L, 0);
            Nirvana.RichTextGroup2.ClearPool();
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetPool(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:SetPool");
            ToLua.CheckArgsCount(L, 2);
            // Slot 1 must be a Transform, and slot 2 must be a Lua function, which is wrapped as
            // an Action that receives a GameObject.
            UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
            System.Action<UnityEngine.GameObject> arg1 = (System.Action<UnityEngine.GameObject>)ToLua.CheckDelegate<System.Action<UnityEngine.GameObject>>(L, 2);
            Nirvana.RichTextGroup2.SetPool(arg0, arg1);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Clear(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:Clear");
            ToLua.CheckArgsCount(L, 1);
            // Slot 1 must be a RichTextGroup2, so a call made with dot syntax instead of colon
            // syntax leaves the object out and fails the argument count.
            Nirvana.RichTextGroup2 obj = (Nirvana.RichTextGroup2)ToLua.CheckObject(L, 1, typeof(Nirvana.RichTextGroup2));
            obj.Clear();
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AddText(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:AddText");
            ToLua.CheckArgsCount(L, 2);
            Nirvana.RichTextGroup2 obj = (Nirvana.RichTextGroup2)ToLua.CheckObject(L, 1, typeof(Nirvana.RichTextGroup2));
            // CheckString raises a Lua error when slot 2 cannot be read as a string.
            System.String arg0 = ToLua.CheckString(L, 2);
            obj.AddText(arg0);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AddObject(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:AddObject");
            ToLua.CheckArgsCount(L, 2);
            Nirvana.RichTextGroup2 obj = (Nirvana.RichTextGroup2)ToLua.CheckObject(L, 1, typeof(Nirvana.RichTextGroup2));
            // Slot 2 must be a GameObject, so passing a component or a Transform fails the type
            // check.
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.AddObject(arg0);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AddNewLine(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:AddNewLine");
            ToLua.CheckArgsCount(L, 1);
            Nirvana.RichTextGroup2 obj = (Nirvana.RichTextGroup2)ToLua.CheckObject(L, 1, typeof(Nirvana.RichTextGroup2));
            obj.AddNewLine();
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
            ToLua.CheckArgsCount(L, 2);
            // Either side may be nil, and Unity's overloaded == then treats a destroyed component
            // as equal to nil.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool oRet= arg0 == arg1;
			LuaDLL.lua_pushboolean(L, oRet);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }
}
