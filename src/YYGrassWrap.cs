/*
 * Exposes the YYGrass component to Lua as a MonoBehaviour subclass whose only members are equality
 * and string conversion, so scripts can compare and print references to it.
 */
using System;
using LuaInterface;

public class YYGrassWrap
{
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(YYGrass), typeof(UnityEngine.MonoBehaviour));
        L.RegFunction("__eq", new LuaCSFunction(YYGrassWrap.op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        int num;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object obj2 = (UnityEngine.Object) ToLua.ToObject(L, 1);
            UnityEngine.Object obj3 = (UnityEngine.Object) ToLua.ToObject(L, 2);
            // UnityEngine.Object's overloaded == is used, so a destroyed component counts as equal
            // to null, and two destroyed references compare equal.
            bool flag = obj2 == obj3;
            LuaDLL.lua_pushboolean(L, flag);
            ToLuaProfile.AddProfileEndSample();
            num = 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, null, null);
        }
        return num;
    }
}
