/*
 * Makes CameraSnapshot callable from Lua through ToLua, as two parameterless methods plus Unity
 * object equality. Register builds a class table inheriting from MonoBehaviour and binds each name
 * to a static callback. Each callback takes the instance from stack slot 1, calls the method and
 * returns the number of values it pushed. Any exception is reported as a Lua error.
 */
using System;

public class CameraSnapshotWrap
{
    /// <summary>
    /// 注册CameraSnapshot脚本
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(CameraSnapshot), typeof(UnityEngine.MonoBehaviour), null);

        L.RegFunction("SnapShot", SnapShot);
        L.RegFunction("DelSnapShotImg", DelSnapShotImg);
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);

        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    /// <summary>
    /// SnapShot
    /// </summary>
    private static int SnapShot(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:SnapShot");
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            // The generic CheckObject<CameraSnapshot> raises a Lua error when slot 1 holds no
            // CameraSnapshot.
            CameraSnapshot obj = (CameraSnapshot)LuaInterface.ToLua.CheckObject<CameraSnapshot>(L, 1);
            obj.SnapShot();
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
    /// DelSnapShotImg
    /// </summary>
    private static int DelSnapShotImg(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:DelSnapShotImg");
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            CameraSnapshot obj = (CameraSnapshot)LuaInterface.ToLua.CheckObject<CameraSnapshot>(L, 1);
            obj.DelSnapShotImg();
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Serves the __eq metamethod, so `a == b` in Lua compares through UnityEngine.Object's ==
    /// operator. A destroyed object therefore compares equal to nil.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
            LuaInterface.ToLua.CheckArgsCount(L, 2);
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
}
