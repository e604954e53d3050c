/// <summary>
/// Generate By ToLua
///  
/// Please Do Not Modify The Code Unless You Known The Framework Detailed.
/// </summary>

using System;
using LuaInterface;

/// <summary>
/// Exposes the UI image subclass Nirvana.CircleImage to Lua through ToLua. Register must run on a
/// LuaState first; it binds the type under its Image base, along with Lua equality, string
/// conversion and a read-write SegmentCount property. Each callback reads its operands from the Lua
/// stack, calls into the C# object, pushes any result and returns how many values it pushed.
/// </summary>
public class Nirvana_CircleImageWrap
{
    public static void Register(LuaState L)
    {
        // Naming Image as the base lets Lua code reach inherited Image members, and every
        // registration must sit between BeginClass and EndClass.
        L.BeginClass(typeof(Nirvana.CircleImage), typeof(UnityEngine.UI.Image));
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
            // Uses Unity's overloaded object equality, so a destroyed component compares equal to
            // nil; an operand that is not a Unity object fails the cast above and becomes a Lua
            // error.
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
        // Declared outside the try so the catch can pass whatever was read to the error report,
        // together with the nil-index message.
        object o = null;

        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.CircleImage.SegmentCount");
            o = ToLua.ToObject(L, 1);
            Nirvana.CircleImage obj = (Nirvana.CircleImage)o;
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
        object o = null;

        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.CircleImage SegmentCount");
            o = ToLua.ToObject(L, 1);
            Nirvana.CircleImage obj = (Nirvana.CircleImage)o;
            // The Lua number is truncated toward zero, so 7.9 sets 7 and -2.5 sets -2.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.SegmentCount = arg0;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index SegmentCount on a nil value");
        }
    }
}
