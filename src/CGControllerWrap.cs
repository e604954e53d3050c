/*
 * Makes CGController callable from Lua through ToLua. Register builds a Lua class table that
 * inherits from MonoBehaviour and binds each Lua name to a static callback here. Each callback
 * reads its arguments from the Lua stack, with the CGController instance always at index 1. It
 * then calls the matching instance member, pushes any result and returns how many values it
 * pushed. Any C# exception thrown inside a callback is turned into a Lua error instead of escaping
 * into native code.
 */
using System;

public class CGControllerWrap
{
    /// <summary>
    /// 注册CGController脚本
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        // BeginClass opens the class table for CGController with MonoBehaviour as its base, so Lua
        // can also reach inherited members. Every RegFunction and RegVar up to EndClass adds to
        // this table, so that order of calls must be kept.
        L.BeginClass(typeof(CGController), typeof(UnityEngine.MonoBehaviour), null);

        L.RegFunction("SetOperaBtnCallback", SetOperaBtnCallback);
        L.RegFunction("AddActor", AddActor);
        L.RegFunction("SetTrackMute", SetTrackMute);
        L.RegFunction("SetPlayEndCallback", SetPlayEndCallback);
        L.RegFunction("Play", Play);
        L.RegFunction("Stop", Stop);
        L.RegFunction("Skip", Skip);
        L.RegFunction("GetPlayableDirector", GetPlayableDirector);
        // __eq is Lua's equality metamethod, so `a == b` between two wrapped objects in Lua runs
        // op_Equality below.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // RegVar binds a getter and a setter, so Lua reads and assigns needFadeOut like a field
        // instead of calling methods.
        L.RegVar("needFadeOut", get_needFadeOut, set_needFadeOut);
        L.EndClass();
    }
    /// <summary>
    /// The attribute marks this static method as a Lua C function that native Lua can call back
    /// into.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    /// <summary>
    /// SetOperaBtnCallback
    /// </summary>
    private static int SetOperaBtnCallback(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:SetOperaBtnCallback");
            // A method call from Lua passes self plus two arguments, so exactly three stack slots
            // are required. Any other count raises a Lua error before any cast is tried.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            CGController obj = (CGController)LuaInterface.ToLua.CheckObject(L, 1, typeof(CGController));
            // luaL_checknumber yields a double, and the cast to Int32 truncates toward zero, so a
            // Lua value of 2.9 arrives as 2.
            System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            // The Lua function in slot 3 is wrapped as an Action<int>, so the controller can call
            // back into Lua with an integer.
            System.Action<System.Int32> arg1 = (System.Action<System.Int32>)(LuaInterface.ToLua.CheckDelegate<System.Action<System.Int32>>(L, 3));
            obj.SetOperaBtnCallback(arg0, arg1);
            ToLuaProfile.AddProfileEndSample();
            // Returning 0 tells Lua that this call produced no return values.
            return 0;
        }
        catch (Exception e)
        {
            // toluaL_exception reports the C# exception as a Lua error, so a bad argument or a
            // failing controller call surfaces in the calling script.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    /// <summary>
    /// AddActor
    /// </summary>
    private static int AddActor(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:AddActor");
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            CGController obj = (CGController)LuaInterface.ToLua.CheckObject(L, 1, typeof(CGController));
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
            System.Boolean o = obj.AddActor(arg0, arg1);
            // The boolean from AddActor is pushed onto the stack, and returning 1 hands exactly
            // that one value back to Lua.
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    /// <summary>
    /// SetTrackMute
    /// </summary>
    private static int SetTrackMute(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:SetTrackMute");
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            CGController obj = (CGController)LuaInterface.ToLua.CheckObject(L, 1, typeof(CGController));
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            // The mute flag is read from slot 3 as a Lua boolean; slot 2 holds the string passed
            // to SetTrackMute.
            System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            obj.SetTrackMute(arg0, arg1);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    /// <summary>
    /// SetPlayEndCallback
    /// </summary>
    private static int SetPlayEndCallback(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:create_override SetPlayEndCallback");
            // lua_gettop counts every argument including self. For example,
            // obj:SetPlayEndCallback() gives 1 and obj:SetPlayEndCallback(fn) gives 2, and these
            // select the branches below.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                CGController obj = (CGController)LuaInterface.ToLua.CheckObject(L, 1, typeof(CGController));
                // Called with only self, the method receives null as its callback.
                obj.SetPlayEndCallback(null);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }
            else if (count == 2)
            {
                CGController obj = (CGController)LuaInterface.ToLua.CheckObject(L, 1, typeof(CGController));
                System.Action arg0 = (System.Action)(LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2));
                obj.SetPlayEndCallback(arg0);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }
            // Any count other than 1 or 2 falls through to this Lua error.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: CGController.SetPlayEndCallback");
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    /// <summary>
    /// Play
    /// </summary>
    private static int Play(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:Play");
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            CGController obj = (CGController)LuaInterface.ToLua.CheckObject(L, 1, typeof(CGController));
            obj.Play();
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    /// <summary>
    /// Stop
    /// </summary>
    private static int Stop(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:Stop");
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            CGController obj = (CGController)LuaInterface.ToLua.CheckObject(L, 1, typeof(CGController));
            obj.Stop();
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    /// <summary>
    /// Skip
    /// </summary>
    private static int Skip(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:Skip");
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            CGController obj = (CGController)LuaInterface.ToLua.CheckObject(L, 1, typeof(CGController));
            obj.Skip();
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    /// <summary>
    /// GetPlayableDirector
    /// </summary>
    private static int GetPlayableDirector(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:GetPlayableDirector");
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            CGController obj = (CGController)LuaInterface.ToLua.CheckObject(L, 1, typeof(CGController));
            UnityEngine.Playables.PlayableDirector o = obj.GetPlayableDirector();
            // The cast to UnityEngine.Object picks the Push overload for Unity objects, so the
            // director reaches Lua as a wrapped userdata.
            LuaInterface.ToLua.Push(L, (UnityEngine.Object)o);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // ToObject is used instead of CheckObject, so either operand may be nil. The
            // comparison then uses UnityEngine.Object's == operator, which also treats a destroyed
            // object as equal to null.
            UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
            bool o = arg0 == arg1;
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    /// <summary>
    /// get CGController.needFadeOut
    /// </summary>
    private static int get_needFadeOut(IntPtr L)
    {
        // o is declared outside the try so the catch block can pass it to toluaL_exception. When
        // it is still null, the error carries the nil-index message.
        object o = null;

        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get CGController.needFadeOut");
            // With a nil self, o stays null, and reading the field throws; that throw is reported
            // as "attempt to index needFadeOut on a nil value".
            o = LuaInterface.ToLua.ToObject(L, 1);
            CGController obj = (CGController)o;
            bool ret = obj.needFadeOut;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index needFadeOut on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    /// <summary>
    /// set CGController needFadeOut
    /// </summary>
    private static int set_needFadeOut(IntPtr L)
    {
        object o = null;

        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set CGController needFadeOut");
            o = LuaInterface.ToLua.ToObject(L, 1);
            CGController obj = (CGController)o;
            // For a property assignment, the new value sits in slot 2, right after the instance.
            bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.needFadeOut = arg0;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index needFadeOut on a nil value");
        }
    }
}
