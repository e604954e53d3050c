/*
 * Binds YYPostProcessing.WGBloom to Lua. Register opens the class under its
 * YYPostProcessEffectSettings parent and attaches a constructor, one method, two metamethods and
 * eight read/write properties. Each property pair forwards to a member of the same name that holds
 * a YY*Parameter object, so Lua reads and replaces whole parameter objects rather than raw
 * numbers. Every callback receives the Lua state pointer, reads any arguments from stack slots
 * starting at 1, pushes its results and returns how many it pushed. Every callback wraps its work
 * in a try block whose catch returns the result of toluaL_exception.
 */
using System;
using LuaInterface;
using YYPostProcessing;

public class YYPostProcessing_WGBloomWrap
{
    public static void Register(LuaState L)
    {
        // The RegFunction and RegVar calls between BeginClass and EndClass belong to the class
        // opened here, so they must stay inside that pair.
        L.BeginClass(typeof(YYPostProcessing.WGBloom), typeof(YYPostProcessing.YYPostProcessEffectSettings));
        L.RegFunction("IsEnabledAndSupported", new LuaCSFunction(YYPostProcessing_WGBloomWrap.IsEnabledAndSupported));
        // Lua creates instances through WGBloom.New, and the handler accepts only an empty
        // argument list.
        L.RegFunction("New", new LuaCSFunction(YYPostProcessing_WGBloomWrap._CreateYYPostProcessing_WGBloom));
        // Lua consults __eq when comparing two userdata with ==, so Lua equality on these objects
        // goes through op_Equality below.
        L.RegFunction("__eq", new LuaCSFunction(YYPostProcessing_WGBloomWrap.op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // Each RegVar pairs a getter with a setter. Reading bloom.intensity calls get_intensity
        // with the instance in slot 1. Assigning bloom.intensity = p calls set_intensity with the
        // instance in slot 1 and p in slot 2.
        L.RegVar("intensity", new LuaCSFunction(YYPostProcessing_WGBloomWrap.get_intensity), new LuaCSFunction(YYPostProcessing_WGBloomWrap.set_intensity));
        L.RegVar("threshold", new LuaCSFunction(YYPostProcessing_WGBloomWrap.get_threshold), new LuaCSFunction(YYPostProcessing_WGBloomWrap.set_threshold));
        L.RegVar("softKnee", new LuaCSFunction(YYPostProcessing_WGBloomWrap.get_softKnee), new LuaCSFunction(YYPostProcessing_WGBloomWrap.set_softKnee));
        L.RegVar("anamorphicRatio", new LuaCSFunction(YYPostProcessing_WGBloomWrap.get_anamorphicRatio), new LuaCSFunction(YYPostProcessing_WGBloomWrap.set_anamorphicRatio));
        L.RegVar("diffusion", new LuaCSFunction(YYPostProcessing_WGBloomWrap.get_diffusion), new LuaCSFunction(YYPostProcessing_WGBloomWrap.set_diffusion));
        L.RegVar("dirtTexture", new LuaCSFunction(YYPostProcessing_WGBloomWrap.get_dirtTexture), new LuaCSFunction(YYPostProcessing_WGBloomWrap.set_dirtTexture));
        L.RegVar("dirtIntensity", new LuaCSFunction(YYPostProcessing_WGBloomWrap.get_dirtIntensity), new LuaCSFunction(YYPostProcessing_WGBloomWrap.set_dirtIntensity));
        L.RegVar("boolSmaller", new LuaCSFunction(YYPostProcessing_WGBloomWrap.get_boolSmaller), new LuaCSFunction(YYPostProcessing_WGBloomWrap.set_boolSmaller));
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateYYPostProcessing_WGBloom(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:_Create YYPostProcessing_WGBloom");
            // lua_gettop returns the number of arguments on the stack. New() gives 0 and builds a
            // fresh WGBloom, while New(x) gives 1 and falls through to the throw below.
            int count = LuaDLL.lua_gettop(L);
            if (count == 0)
            {
                YYPostProcessing.WGBloom o = new YYPostProcessing.WGBloom();
                // The new object is pushed as the single value this call returns, which matches
                // the return of 1.
                ToLua.PushSealed<YYPostProcessing.WGBloom>(L, o);
                ToLuaProfile.AddProfileEndSample();
                return 1;
            }
            // Any non-zero argument count ends here, with the constructor's full name in the
            // message.
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: YYPostProcessing.WGBloom.New");
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, null, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_anamorphicRatio(IntPtr L)
    {
        // obj2 is declared outside the try so the catch can pass whatever was read from slot 1,
        // possibly null, to toluaL_exception along with the nil-index message.
        object obj2 = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.WGBloom.anamorphicRatio");
            // The indexed instance arrives in slot 1. The cast throws InvalidCastException if slot
            // 1 holds another type. A null target passes the cast but makes the field read below
            // throw NullReferenceException.
            obj2 = ToLua.ToObject(L, 1);
            YYPostProcessing.WGBloom bloom = (YYPostProcessing.WGBloom) obj2;
            YYPostProcessing.YYIntParameter anamorphicRatio = bloom.anamorphicRatio;
            // The YYIntParameter object itself is pushed, not a number taken from it, so Lua
            // receives the parameter wrapper as its one result.
            ToLua.PushSealed<YYPostProcessing.YYIntParameter>(L, anamorphicRatio);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, obj2, "attempt to index anamorphicRatio on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_boolSmaller(IntPtr L)
    {
        object obj2 = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.WGBloom.boolSmaller");
            obj2 = ToLua.ToObject(L, 1);
            YYPostProcessing.WGBloom bloom = (YYPostProcessing.WGBloom) obj2;
            // Follows the get_anamorphicRatio pattern, here handing Lua the YYBoolParameter stored
            // in boolSmaller.
            YYPostProcessing.YYBoolParameter boolSmaller = bloom.boolSmaller;
            ToLua.PushSealed<YYPostProcessing.YYBoolParameter>(L, boolSmaller);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, obj2, "attempt to index boolSmaller on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_diffusion(IntPtr L)
    {
        object obj2 = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.WGBloom.diffusion");
            obj2 = ToLua.ToObject(L, 1);
            YYPostProcessing.WGBloom bloom = (YYPostProcessing.WGBloom) obj2;
            // Follows the same pattern, yielding the YYIntParameter held in diffusion.
            YYPostProcessing.YYIntParameter diffusion = bloom.diffusion;
            ToLua.PushSealed<YYPostProcessing.YYIntParameter>(L, diffusion);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, obj2, "attempt to index diffusion on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_dirtIntensity(IntPtr L)
    {
        object obj2 = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.WGBloom.dirtIntensity");
            obj2 = ToLua.ToObject(L, 1);
            YYPostProcessing.WGBloom bloom = (YYPostProcessing.WGBloom) obj2;
            // Follows the same pattern, yielding the YYFloatParameter held in dirtIntensity.
            YYPostProcessing.YYFloatParameter dirtIntensity = bloom.dirtIntensity;
            ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, dirtIntensity);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, obj2, "attempt to index dirtIntensity on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_dirtTexture(IntPtr L)
    {
        object obj2 = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.WGBloom.dirtTexture");
            obj2 = ToLua.ToObject(L, 1);
            YYPostProcessing.WGBloom bloom = (YYPostProcessing.WGBloom) obj2;
            // Follows the same pattern, yielding the YYTextureParameter wrapper rather than a
            // texture directly.
            YYPostProcessing.YYTextureParameter dirtTexture = bloom.dirtTexture;
            ToLua.PushSealed<YYPostProcessing.YYTextureParameter>(L, dirtTexture);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, obj2, "attempt to index dirtTexture on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_intensity(IntPtr L)
    {
        object obj2 = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.WGBloom.intensity");
            obj2 = ToLua.ToObject(L, 1);
            YYPostProcessing.WGBloom bloom = (YYPostProcessing.WGBloom) obj2;
            // Follows the same pattern, yielding the YYFloatParameter held in intensity.
            YYPostProcessing.YYFloatParameter intensity = bloom.intensity;
            ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, intensity);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, obj2, "attempt to index intensity on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_softKnee(IntPtr L)
    {
        object obj2 = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.WGBloom.softKnee");
            obj2 = ToLua.ToObject(L, 1);
            YYPostProcessing.WGBloom bloom = (YYPostProcessing.WGBloom) obj2;
            // Follows the same pattern, yielding the YYFloatParameter held in softKnee.
            YYPostProcessing.YYFloatParameter softKnee = bloom.softKnee;
            ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, softKnee);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, obj2, "attempt to index softKnee on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_threshold(IntPtr L)
    {
        object obj2 = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.WGBloom.threshold");
            obj2 = ToLua.ToObject(L, 1);
            YYPostProcessing.WGBloom bloom = (YYPostProcessing.WGBloom) obj2;
            // Follows the same pattern, yielding the YYFloatParameter held in threshold.
            YYPostProcessing.YYFloatParameter threshold = bloom.threshold;
            ToLua.PushSealed<YYPostProcessing.YYFloatParameter>(L, threshold);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, obj2, "attempt to index threshold on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IsEnabledAndSupported(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:IsEnabledAndSupported");
            // Exactly two arguments are required. The colon call bloom:IsEnabledAndSupported(ctx)
            // puts the instance in slot 1 and the context in slot 2. A dot call without self
            // supplies only one argument and fails this count.
            ToLua.CheckArgsCount(L, 2);
            // Unlike the property accessors, the instance is read with CheckObject against the
            // WGBloom type rather than an unchecked ToObject followed by a cast.
            YYPostProcessing.WGBloom bloom = (YYPostProcessing.WGBloom) ToLua.CheckObject(L, 1, typeof(YYPostProcessing.WGBloom));
            YYPostProcessing.YYPostProcessRenderContext context = (YYPostProcessing.YYPostProcessRenderContext) ToLua.CheckObject<YYPostProcessing.YYPostProcessRenderContext>(L, 2);
            // The answer comes from WGBloom's own IsEnabledAndSupported for the given context and
            // is pushed as a Lua boolean.
            bool flag = bloom.IsEnabledAndSupported(context);
            LuaDLL.lua_pushboolean(L, flag);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception exception)
        {
            // Unlike the accessors, no target object or nil-index message is passed here.
            return LuaDLL.toluaL_exception(L, exception, null, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object obj2 = (UnityEngine.Object) ToLua.ToObject(L, 1);
            UnityEngine.Object obj3 = (UnityEngine.Object) ToLua.ToObject(L, 2);
            // UnityEngine.Object's overloaded == treats a destroyed object as equal to null.
            // Because both slots are cast unchecked, a value that is not a Unity object throws
            // InvalidCastException into the catch.
            bool flag = obj2 == obj3;
            LuaDLL.lua_pushboolean(L, flag);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, null, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_anamorphicRatio(IntPtr L)
    {
        // As in the getters, obj2 sits outside the try so the catch can report the target even
        // when reading or assigning fails.
        object obj2 = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.WGBloom anamorphicRatio");
            obj2 = ToLua.ToObject(L, 1);
            YYPostProcessing.WGBloom bloom = (YYPostProcessing.WGBloom) obj2;
            // The value in slot 2 is read with CheckObject and cast to YYIntParameter, so a plain
            // number such as bloom.anamorphicRatio = 2 is not accepted; Lua must assign a
            // parameter object.
            YYPostProcessing.YYIntParameter anamorphicRatio = (YYPostProcessing.YYIntParameter) ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYIntParameter));
            bloom.anamorphicRatio = anamorphicRatio;
            ToLuaProfile.AddProfileEndSample();
            // Returns 0 because an assignment gives Lua no values back, whereas the getters return
            // 1.
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, obj2, "attempt to index anamorphicRatio on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_boolSmaller(IntPtr L)
    {
        object obj2 = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.WGBloom boolSmaller");
            obj2 = ToLua.ToObject(L, 1);
            YYPostProcessing.WGBloom bloom = (YYPostProcessing.WGBloom) obj2;
            // Same setter pattern, requiring a YYBoolParameter in slot 2 rather than a Lua
            // boolean.
            YYPostProcessing.YYBoolParameter boolSmaller = (YYPostProcessing.YYBoolParameter) ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYBoolParameter));
            bloom.boolSmaller = boolSmaller;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, obj2, "attempt to index boolSmaller on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_diffusion(IntPtr L)
    {
        object obj2 = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.WGBloom diffusion");
            obj2 = ToLua.ToObject(L, 1);
            YYPostProcessing.WGBloom bloom = (YYPostProcessing.WGBloom) obj2;
            // Same setter pattern, requiring a YYIntParameter in slot 2.
            YYPostProcessing.YYIntParameter diffusion = (YYPostProcessing.YYIntParameter) ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYIntParameter));
            bloom.diffusion = diffusion;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, obj2, "attempt to index diffusion on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_dirtIntensity(IntPtr L)
    {
        object obj2 = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.WGBloom dirtIntensity");
            obj2 = ToLua.ToObject(L, 1);
            YYPostProcessing.WGBloom bloom = (YYPostProcessing.WGBloom) obj2;
            // Same setter pattern, requiring a YYFloatParameter in slot 2.
            YYPostProcessing.YYFloatParameter dirtIntensity = (YYPostProcessing.YYFloatParameter) ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
            bloom.dirtIntensity = dirtIntensity;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, obj2, "attempt to index dirtIntensity on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_dirtTexture(IntPtr L)
    {
        object obj2 = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.WGBloom dirtTexture");
            obj2 = ToLua.ToObject(L, 1);
            YYPostProcessing.WGBloom bloom = (YYPostProcessing.WGBloom) obj2;
            // Same setter pattern, requiring a YYTextureParameter wrapper rather than a bare
            // texture.
            YYPostProcessing.YYTextureParameter dirtTexture = (YYPostProcessing.YYTextureParameter) ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYTextureParameter));
            bloom.dirtTexture = dirtTexture;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, obj2, "attempt to index dirtTexture on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_intensity(IntPtr L)
    {
        object obj2 = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.WGBloom intensity");
            obj2 = ToLua.ToObject(L, 1);
            YYPostProcessing.WGBloom bloom = (YYPostProcessing.WGBloom) obj2;
            // Same setter pattern, requiring a YYFloatParameter in slot 2 rather than a number.
            YYPostProcessing.YYFloatParameter intensity = (YYPostProcessing.YYFloatParameter) ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
            bloom.intensity = intensity;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, obj2, "attempt to index intensity on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_softKnee(IntPtr L)
    {
        object obj2 = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.WGBloom softKnee");
            obj2 = ToLua.ToObject(L, 1);
            YYPostProcessing.WGBloom bloom = (YYPostProcessing.WGBloom) obj2;
            // Same setter pattern, requiring a YYFloatParameter in slot 2.
            YYPostProcessing.YYFloatParameter softKnee = (YYPostProcessing.YYFloatParameter) ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
            bloom.softKnee = softKnee;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, obj2, "attempt to index softKnee on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_threshold(IntPtr L)
    {
        object obj2 = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.WGBloom threshold");
            obj2 = ToLua.ToObject(L, 1);
            YYPostProcessing.WGBloom bloom = (YYPostProcessing.WGBloom) obj2;
            // Same setter pattern, requiring a YYFloatParameter in slot 2. Like every setter, it
            // ends by returning 0 results.
            YYPostProcessing.YYFloatParameter threshold = (YYPostProcessing.YYFloatParameter) ToLua.CheckObject(L, 2, typeof(YYPostProcessing.YYFloatParameter));
            bloom.threshold = threshold;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, obj2, "attempt to index threshold on a nil value");
        }
    }
}
