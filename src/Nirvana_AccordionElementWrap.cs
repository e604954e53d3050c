/*
 * Exposes Nirvana.AccordionElement to Lua as a class built on the Toggle binding, with a Refresh
 * method, an equality metamethod and string conversion. Register must run during binding setup
 * before Lua code uses the class. After that, each callback reads its arguments from the Lua
 * stack, calls into C#, and returns how many results it pushed.
 */
using System;
using LuaInterface;

public class Nirvana_AccordionElementWrap
{
    public Nirvana_AccordionElementWrap()
    {
    }
    public static void Register(LuaState L)
    {
        // Passing the Toggle type as the base lets Lua lookups fall through to the Toggle binding
        // for members not registered here.
        L.BeginClass(typeof(Nirvana.AccordionElement), typeof(UnityEngine.UI.Toggle), null);
        L.RegFunction("Refresh", (LuaCSFunction)Refresh);
        // Registering __eq makes Lua's == on two elements run op_Equality.
        L.RegFunction("__eq", (LuaCSFunction)op_Equality);
        L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
        L.EndClass();
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Refresh(System.IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:Refresh");
            ToLua.CheckArgsCount(L, 1);
            Nirvana.AccordionElement obj;
            obj = (Nirvana.AccordionElement)ToLua.CheckObject(L, 1, typeof(Nirvana.AccordionElement));
            obj.Refresh();
            ToLuaProfile.AddProfileEndSample();
            // Returning 0 tells Lua that the call pushed no results.
            return 0;
        }
        catch (System.Exception e)
        {
            // Turns the C# exception into a Lua error instead of letting it cross back into the
            // native Lua caller.
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int op_Equality(System.IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object arg0;
            arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1;
            arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Unity's Object equality is used, so a destroyed object compares equal to nil. An
            // argument that is not a UnityEngine.Object fails the cast and becomes a Lua error
            // through the catch.
            bool result = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, result);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
