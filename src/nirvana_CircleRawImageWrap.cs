/// <summary>
/// Generate By ToLua
///  
/// Please Do Not Modify The Code Unless You Known The Framework Detailed.
/// </summary>

using System;
using LuaInterface;

/// <summary>
/// Gives Lua scripts the same access to Nirvana.CircleRawImage, a RawImage subclass. Register binds
/// equality, tostring and a SegmentCount property. Each callback pulls its arguments off the Lua
/// stack, forwards them to the component and reports any exception back as a Lua error.
/// </summary>
public class Nirvana_CircleRawImageWrap
{
    public static void Register(LuaState L)
    {
        // Registering RawImage as the parent lets Lua reach the inherited RawImage members on
        // these objects.
        L.BeginClass(typeof(Nirvana.CircleRawImage), typeof(UnityEngine.UI.RawImage));
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.RegVar("SegmentCount", get_SegmentCount, set_SegmentCount);
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Unity's == treats a destroyed object as equal to null, so comparing a destroyed
            // image with nil yields true.
            bool o = obj == obj2;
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
    static int get_SegmentCount(IntPtr L)
    {
        object o = null;

        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.CircleRawImage.SegmentCount");
            o = ToLua.ToObject(L, 1);
            // A nil first argument casts to null without error; the property read then throws, and
            // the catch reports it as indexing nil.
            Nirvana.CircleRawImage obj = (Nirvana.CircleRawImage)o;
            int ret = obj.SegmentCount;
            LuaDLL.lua_pushinteger(L, ret);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index SegmentCount on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_SegmentCount(IntPtr L)
    {
        // Kept outside the try so the error path still has the target object when the number check
        // fails.
        object o = null;

        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.CircleRawImage SegmentCount");
            o = ToLua.ToObject(L, 1);
            Nirvana.CircleRawImage obj = (Nirvana.CircleRawImage)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.SegmentCount = arg0;
            ToLuaProfile.AddProfileEndSample();
            // Returns zero results, because a Lua assignment expects nothing back.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index SegmentCount on a nil value");
        }
    }
}
