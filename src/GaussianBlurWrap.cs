/*
 * Exposes a GaussianBlur component to Lua scripts by binding an equality metamethod, a tostring
 * metamethod and five properties: shader, BlurRadius, downSample and iteration can be read and
 * written, and _Material can only be read. Each binding is a static callback that takes the raw
 * Lua state, reads the target object from stack slot 1 (and, for setters, the new value from slot
 * 2), and returns how many values it left on the Lua stack. Every callback brackets its work with
 * a profiler begin/end sample and turns any exception into a Lua error through toluaL_exception.
 */
using System;

using LuaInterface;

public class GaussianBlurWrap
{
    public GaussianBlurWrap()
    {
    }

    /// <summary>
    /// BeginClass must come first so that the following RegFunction and RegVar calls attach to the
    /// GaussianBlur class table, and EndClass closes it. The class is declared with MonoBehaviour
    /// as its base. Passing null as the setter for _Material leaves Lua with no way to assign it.
    /// </summary>
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(GaussianBlur), typeof(UnityEngine.MonoBehaviour));
        // Lua's == on two GaussianBlur values is routed to op_Equality instead of comparing the
        // userdata directly.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("shader", get_shader, set_shader);
        L.RegVar("BlurRadius", get_BlurRadius, set_BlurRadius);
        L.RegVar("downSample", get_downSample, set_downSample);
        L.RegVar("iteration", get_iteration, set_iteration);
        L.RegVar("_Material", get__Material, null);
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
            // Exactly two arguments are required; any other count fails the check and ends up in
            // the catch block.
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object a = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object b = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Both operands are typed as UnityEngine.Object, so Unity's overloaded == is used
            // rather than plain reference comparison.
            bool o = a == b;
            LuaDLL.lua_pushboolean(L, o);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            // The exception is converted into a Lua error, so Lua code sees a script error rather
            // than a managed crash.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_shader(IntPtr L)
    {
        // obj is declared outside the try block so the catch block can pass whatever was read from
        // slot 1, together with the nil-index message, to toluaL_exception.
        object obj = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get GaussianBlur.shader");
            obj = ToLua.ToObject(L, 1);
            // A slot-1 value of another type makes this cast throw; a null value passes the cast
            // and the property access on the next line throws instead.
            GaussianBlur gaussianBlur = (GaussianBlur)obj;
            UnityEngine.Shader shader = gaussianBlur.shader;
            // The shader is pushed with PushSealed, while _Material uses the general Push.
            ToLua.PushSealed(L, shader);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index shader on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_BlurRadius(IntPtr L)
    {
        object obj = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get GaussianBlur.BlurRadius");
            obj = ToLua.ToObject(L, 1);
            GaussianBlur gaussianBlur = (GaussianBlur)obj;
            float blurRadius = gaussianBlur.BlurRadius;
            // lua_pushnumber takes a double, so the float is widened first; 2.5f reaches Lua as
            // 2.5.
            LuaDLL.lua_pushnumber(L, (double)blurRadius);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BlurRadius on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_downSample(IntPtr L)
    {
        object obj = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get GaussianBlur.downSample");
            obj = ToLua.ToObject(L, 1);
            GaussianBlur gaussianBlur = (GaussianBlur)obj;
            int num = gaussianBlur.downSample;
            // The int is pushed with lua_pushinteger.
            LuaDLL.lua_pushinteger(L, num);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index downSample on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_iteration(IntPtr L)
    {
        object obj = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get GaussianBlur.iteration");
            obj = ToLua.ToObject(L, 1);
            GaussianBlur gaussianBlur = (GaussianBlur)obj;
            int num = gaussianBlur.iteration;
            LuaDLL.lua_pushinteger(L, num);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index iteration on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get__Material(IntPtr L)
    {
        object obj = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get GaussianBlur._Material");
            obj = ToLua.ToObject(L, 1);
            GaussianBlur gaussianBlur = (GaussianBlur)obj;
            UnityEngine.Material material = gaussianBlur._Material;
            ToLua.Push(L, material);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index _Material on a nil value");
        }
    }

    /// <summary>
    /// Setters push nothing, so each returns 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_shader(IntPtr L)
    {
        object obj = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set GaussianBlur shader");
            obj = ToLua.ToObject(L, 1);
            GaussianBlur gaussianBlur = (GaussianBlur)obj;
            // CheckObject validates that slot 2 holds a Shader and raises a Lua error for any
            // other type.
            UnityEngine.Shader shader = (UnityEngine.Shader)ToLua.CheckObject(L, 2, typeof(UnityEngine.Shader));
            gaussianBlur.shader = shader;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index shader on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_BlurRadius(IntPtr L)
    {
        object obj = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set GaussianBlur BlurRadius");
            obj = ToLua.ToObject(L, 1);
            GaussianBlur gaussianBlur = (GaussianBlur)obj;
            // luaL_checknumber raises a Lua error if slot 2 is not a number; the double is then
            // narrowed to float.
            float blurRadius = (float)LuaDLL.luaL_checknumber(L, 2);
            gaussianBlur.BlurRadius = blurRadius;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BlurRadius on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_downSample(IntPtr L)
    {
        object obj = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set GaussianBlur downSample");
            obj = ToLua.ToObject(L, 1);
            GaussianBlur gaussianBlur = (GaussianBlur)obj;
            // The cast to int truncates toward zero, so 2.9 from Lua stores 2 and -1.5 stores -1.
            int downSample = (int)LuaDLL.luaL_checknumber(L, 2);
            gaussianBlur.downSample = downSample;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index downSample on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_iteration(IntPtr L)
    {
        object obj = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set GaussianBlur iteration");
            obj = ToLua.ToObject(L, 1);
            GaussianBlur gaussianBlur = (GaussianBlur)obj;
            // The same truncation applies here: a Lua value of 3.7 sets iteration to 3.
            int iteration = (int)LuaDLL.luaL_checknumber(L, 2);
            gaussianBlur.iteration = iteration;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index iteration on a nil value");
        }
    }
}
