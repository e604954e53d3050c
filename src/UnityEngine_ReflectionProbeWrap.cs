/*
 * Exposes Unity's ReflectionProbe to Lua scripts through ToLua. Register builds a Lua class table
 * with Behaviour as its base and binds each Lua-visible name to one static callback below. Every
 * callback gets the raw Lua state, reads its arguments from the Lua stack by position, calls the
 * matching ReflectionProbe member, pushes any result and returns how many values it pushed.
 * Instance members expect the probe at stack index 1 and any argument from index 2 on, while
 * static members and the constructor take no receiver. Each callback wraps its work in try/catch
 * so a managed exception becomes a Lua error rather than escaping into native code, and opens a
 * profiler sample before the work and closes it after.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members: Register plus the callbacks it binds, all sharing no state apart from
/// the Lua stack each call receives.
/// </summary>
public class UnityEngine_ReflectionProbeWrap
{
	/// <summary>
	/// All RegFunction and RegVar calls must sit between BeginClass and EndClass, because they add
	/// entries to the class table that BeginClass opens and EndClass closes; a registration moved
	/// outside that pair would not land on ReflectionProbe.
	/// </summary>
	public static void Register(LuaState L)
	{		
		// The second type makes Behaviour the base of this Lua class, so the ReflectionProbe table
		// extends the one registered for Behaviour.
		L.BeginClass(typeof(UnityEngine.ReflectionProbe), typeof(UnityEngine.Behaviour));
		L.RegFunction("RenderProbe", RenderProbe);
		L.RegFunction("IsFinishedRendering", IsFinishedRendering);
		L.RegFunction("BlendCubemap", BlendCubemap);
		// Lua code creates a probe with ReflectionProbe.New(), which reaches the constructor
		// callback below with an empty stack.
		L.RegFunction("New", _CreateUnityEngine_ReflectionProbe);
		// The __eq metamethod handles == between two wrapped objects in Lua, so it goes through
		// UnityEngine.Object equality rather than Lua identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a property name with a getter and a setter: reading probe.hdr in Lua
		// runs get_hdr, and assigning probe.hdr = v runs set_hdr with the probe and v on the
		// stack.
		L.RegVar("hdr", get_hdr, set_hdr);
		L.RegVar("size", get_size, set_size);
		L.RegVar("center", get_center, set_center);
		L.RegVar("nearClipPlane", get_nearClipPlane, set_nearClipPlane);
		L.RegVar("farClipPlane", get_farClipPlane, set_farClipPlane);
		L.RegVar("shadowDistance", get_shadowDistance, set_shadowDistance);
		L.RegVar("resolution", get_resolution, set_resolution);
		L.RegVar("cullingMask", get_cullingMask, set_cullingMask);
		L.RegVar("clearFlags", get_clearFlags, set_clearFlags);
		L.RegVar("backgroundColor", get_backgroundColor, set_backgroundColor);
		L.RegVar("intensity", get_intensity, set_intensity);
		L.RegVar("blendDistance", get_blendDistance, set_blendDistance);
		L.RegVar("boxProjection", get_boxProjection, set_boxProjection);
		// Passing null as the setter makes bounds read-only from Lua; the same holds for texture,
		// textureHDRDecodeValues and the four static values below.
		L.RegVar("bounds", get_bounds, null);
		L.RegVar("mode", get_mode, set_mode);
		L.RegVar("importance", get_importance, set_importance);
		L.RegVar("refreshMode", get_refreshMode, set_refreshMode);
		L.RegVar("timeSlicingMode", get_timeSlicingMode, set_timeSlicingMode);
		L.RegVar("bakedTexture", get_bakedTexture, set_bakedTexture);
		L.RegVar("customBakedTexture", get_customBakedTexture, set_customBakedTexture);
		L.RegVar("texture", get_texture, null);
		L.RegVar("textureHDRDecodeValues", get_textureHDRDecodeValues, null);
		// These four are static properties of ReflectionProbe, so their getters read no receiver
		// from the stack.
		L.RegVar("minBakedCubemapResolution", get_minBakedCubemapResolution, null);
		L.RegVar("maxBakedCubemapResolution", get_maxBakedCubemapResolution, null);
		L.RegVar("defaultTextureHDRDecodeValues", get_defaultTextureHDRDecodeValues, null);
		L.RegVar("defaultTexture", get_defaultTexture, null);
		L.EndClass();
	}

	/// <summary>
	/// The callback attribute marks the method as callable from native code, which ahead-of-time
	/// compiled builds need before a static method can be handed to the Lua runtime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_ReflectionProbe(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create UnityEngine_ReflectionProbe");
			// lua_gettop returns how many arguments Lua passed; ReflectionProbe.New() gives 0,
			// while ReflectionProbe:New() passes the class table itself and gives 1.
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is bound, so the argument count alone decides
			// whether the call is valid.
			if (count == 0)
			{
				UnityEngine.ReflectionProbe obj = new UnityEngine.ReflectionProbe();
				// The new probe is pushed as the single value returned to Lua, which is why this
				// branch returns 1.
				ToLua.PushSealed(L, obj);
				ToLuaProfile.AddProfileEndSample();

				return 1;
			}
			else
			{
				// Any non-zero argument count, including the colon-call case, raises a Lua error
				// naming the constructor.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.ReflectionProbe.New");
			}
		}
		catch (Exception e)
		{
			// Exceptions thrown while constructing or pushing are turned into a Lua error here
			// instead of propagating through native frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int RenderProbe(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override RenderProbe");
			int count = LuaDLL.lua_gettop(L);

			// The overload is chosen by argument count alone: probe:RenderProbe() arrives with
			// count 1 and runs the parameterless form, probe:RenderProbe(rt) arrives with count 2
			// and renders into rt.
			if (count == 1)
			{
				// CheckObject verifies that index 1 holds a ReflectionProbe and raises a Lua error
				// otherwise, so a dot call without the receiver fails here.
				UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)ToLua.CheckObject(L, 1, typeof(UnityEngine.ReflectionProbe));
				// The int from RenderProbe is pushed as a Lua integer; IsFinishedRendering below
				// takes an int of this kind as its argument.
				int o = obj.RenderProbe();
				LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)ToLua.CheckObject(L, 1, typeof(UnityEngine.ReflectionProbe));
				// The generic CheckObject requires index 2 to be a RenderTexture, so passing a
				// plain Texture or nil is rejected before RenderProbe runs.
				UnityEngine.RenderTexture arg0 = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 2);
				int o = obj.RenderProbe(arg0);
				LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				// Counts of 0 or 3 and more match neither overload and raise a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.ReflectionProbe.RenderProbe");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IsFinishedRendering(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsFinishedRendering");
			// Exactly two stack values are required: the probe at index 1 and the id at index 2;
			// any other count raises a Lua error before anything is read.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)ToLua.CheckObject(L, 1, typeof(UnityEngine.ReflectionProbe));
			// Lua numbers arrive as double and the cast to int truncates toward zero, so 3.7
			// becomes 3 and -2.5 becomes -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The boolean result is pushed back as a Lua boolean, giving one return value.
			bool o = obj.IsFinishedRendering(arg0);
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int BlendCubemap(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:BlendCubemap");
			// BlendCubemap is static, so it needs four arguments with no receiver; it must be
			// called as ReflectionProbe.BlendCubemap(a, b, t, target), because a colon call adds
			// the class table and makes five.
			ToLua.CheckArgsCount(L, 4);
			// Both source textures are type-checked as Texture; a wrong type at index 1 or 2
			// raises a Lua error before the blend runs.
			UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
			UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
			// The blend factor is narrowed from double to float, so a value such as 0.1 arrives as
			// the nearest float rather than exactly.
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.RenderTexture arg3 = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 4);
			// The static call receives the four checked values in stack order and its boolean
			// result is pushed as the single return value.
			bool o = UnityEngine.ReflectionProbe.BlendCubemap(arg0, arg1, arg2, arg3);
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			// Lua invokes __eq with the two compared operands, so exactly two stack values are
			// expected here.
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so the casts here are the only checks; a
			// non-UnityEngine.Object operand throws InvalidCastException, which the catch below
			// turns into a Lua error, while a missing object stays null.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This == is the overloaded UnityEngine.Object operator, not plain reference
			// comparison, so the result follows Unity's own equality rules.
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

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_hdr(IntPtr L)
    {
        // o is declared outside the try so the catch can pass whatever was read from index 1 to
        // the exception helper together with the nil-index message.
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.hdr");
            // ToObject reads index 1 without checking its type; the cast on the next line does the
            // check and throws InvalidCastException for any other object.
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // When index 1 held nil, obj is null and this access throws NullReferenceException,
            // which reaches the catch below.
            bool ret = obj.hdr;
            // The bool is pushed as a Lua boolean and the getter reports one result.
            LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            // The helper receives the exception, the receiver read from index 1 and a message
            // naming the member, so errors from a nil receiver carry the property name.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index hdr on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_size(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.size");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // size is a Vector3 struct read by value, so changes made to the returned vector in
            // Lua reach the probe only when written back through set_size.
            UnityEngine.Vector3 ret = obj.size;
            // The Vector3 overload of Push converts the struct to its Lua form before returning
            // one result.
            ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_center(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.center");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // center follows the same rule as size: the pushed vector is a copy, and moving the
            // probe's box needs an assignment through set_center.
            UnityEngine.Vector3 ret = obj.center;
            ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index center on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_nearClipPlane(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.nearClipPlane");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // The float is widened to a Lua number when pushed, so reading it back loses no
            // precision.
            float ret = obj.nearClipPlane;
            LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index nearClipPlane on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_farClipPlane(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.farClipPlane");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            float ret = obj.farClipPlane;
            LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index farClipPlane on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_shadowDistance(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.shadowDistance");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // Same float-to-number push as the clip-plane getters; the catch message names
            // shadowDistance so errors point at this property.
            float ret = obj.shadowDistance;
            LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_resolution(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.resolution");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // resolution is an int and is pushed with lua_pushinteger, so Lua receives a whole
            // number rather than a float.
            int ret = obj.resolution;
            LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index resolution on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_cullingMask(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.cullingMask");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // cullingMask is a bitmask held in an int; a mask with every bit set reads back as -1
            // because the int is signed.
            int ret = obj.cullingMask;
            LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index cullingMask on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_clearFlags(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.clearFlags");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // The enum value goes through the Push overload for ReflectionProbeClearFlags, which
            // set_clearFlags later expects back in the same form via CheckObject.
            UnityEngine.Rendering.ReflectionProbeClearFlags ret = obj.clearFlags;
            ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index clearFlags on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_backgroundColor(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.backgroundColor");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // Color is a struct, so the pushed value is a copy of the probe's background color at
            // the time of the read.
            UnityEngine.Color ret = obj.backgroundColor;
            ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index backgroundColor on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_intensity(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.intensity");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // intensity is pushed as a plain Lua number; set_intensity accepts any number and
            // narrows it back to float.
            float ret = obj.intensity;
            LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index intensity on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_blendDistance(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.blendDistance");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // blendDistance is pushed as a Lua number like the other float properties.
            float ret = obj.blendDistance;
            LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index blendDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_boxProjection(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.boxProjection");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // boxProjection is pushed as a Lua boolean, and set_boxProjection requires a boolean
            // in return.
            bool ret = obj.boxProjection;
            LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index boxProjection on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_bounds(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.bounds");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // bounds has no setter registered, so this getter is the only Lua access to it and the
            // Bounds struct is pushed by value.
            UnityEngine.Bounds ret = obj.bounds;
            ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index bounds on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mode(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.mode");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // The mode enum is pushed through its own Push overload and round-trips through
            // set_mode's CheckObject.
            UnityEngine.Rendering.ReflectionProbeMode ret = obj.mode;
            ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mode on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_importance(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.importance");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // importance is an int pushed as a Lua integer; set_importance truncates any
            // fractional number written back.
            int ret = obj.importance;
            LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index importance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_refreshMode(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.refreshMode");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // refreshMode is pushed as its enum type; set_refreshMode accepts only a value of that
            // same enum type.
            UnityEngine.Rendering.ReflectionProbeRefreshMode ret = obj.refreshMode;
            ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index refreshMode on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_timeSlicingMode(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.timeSlicingMode");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // timeSlicingMode is pushed as its enum type, matching the type set_timeSlicingMode
            // checks for.
            UnityEngine.Rendering.ReflectionProbeTimeSlicingMode ret = obj.timeSlicingMode;
            ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index timeSlicingMode on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_bakedTexture(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.bakedTexture");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // The Texture reference, or null when none is set, is handed to Push unchanged.
            UnityEngine.Texture ret = obj.bakedTexture;
            ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index bakedTexture on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_customBakedTexture(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.customBakedTexture");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // customBakedTexture is read and pushed exactly like bakedTexture, but from a separate
            // property.
            UnityEngine.Texture ret = obj.customBakedTexture;
            ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index customBakedTexture on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_texture(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.texture");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // texture has no setter registered, so Lua can read it but any write is not bound.
            UnityEngine.Texture ret = obj.texture;
            ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index texture on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_textureHDRDecodeValues(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.textureHDRDecodeValues");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // The Vector4 is pushed by value; like bounds and texture it is read-only from Lua.
            UnityEngine.Vector4 ret = obj.textureHDRDecodeValues;
            ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index textureHDRDecodeValues on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_minBakedCubemapResolution(IntPtr L)
    {
        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.minBakedCubemapResolution");
            // A static value needs no receiver, so no object is read from the stack and the catch
            // below uses the plain exception helper.
            LuaDLL.lua_pushinteger(L, UnityEngine.ReflectionProbe.minBakedCubemapResolution);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_maxBakedCubemapResolution(IntPtr L)
    {
        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.maxBakedCubemapResolution");
            // Paired with minBakedCubemapResolution, this gives Lua the bounds of the allowed
            // baked cubemap size as integers.
            LuaDLL.lua_pushinteger(L, UnityEngine.ReflectionProbe.maxBakedCubemapResolution);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_defaultTextureHDRDecodeValues(IntPtr L)
    {
        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.defaultTextureHDRDecodeValues");
            // The static Vector4 is pushed through the same Push overload the instance
            // textureHDRDecodeValues getter uses.
            ToLua.Push(L, UnityEngine.ReflectionProbe.defaultTextureHDRDecodeValues);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_defaultTexture(IntPtr L)
    {
        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.ReflectionProbe.defaultTexture");
            // The static default texture reference is pushed as is; with no receiver, failures use
            // the plain exception helper.
            ToLua.Push(L, UnityEngine.ReflectionProbe.defaultTexture);
			ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_hdr(IntPtr L)
    {
        // Setters mirror the getters: o stays outside the try so a nil receiver can be reported as
        // an attempt to index hdr.
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.ReflectionProbe hdr");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // luaL_checkboolean demands a boolean at index 2, so assigning a number or nil raises
            // a Lua error instead of converting.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.hdr = arg0;
			ToLuaProfile.AddProfileEndSample();
            // A setter pushes nothing, so it returns 0 and Lua receives no values from the
            // assignment.
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index hdr on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_size(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.ReflectionProbe size");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // ToVector3 converts the Lua value at index 2 into a Vector3, which is then assigned
            // as a whole to size.
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            obj.size = arg0;
			ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_center(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.ReflectionProbe center");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // The new center is read from index 2 and replaces the probe's center in one
            // assignment.
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            obj.center = arg0;
			ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index center on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_nearClipPlane(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.ReflectionProbe nearClipPlane");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // The Lua number is narrowed to float before assignment; luaL_checknumber raises a Lua
            // error when index 2 is not a number.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.nearClipPlane = arg0;
			ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index nearClipPlane on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_farClipPlane(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.ReflectionProbe farClipPlane");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // Same narrowing as nearClipPlane; values out of float range cannot be assigned
            // exactly.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.farClipPlane = arg0;
			ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index farClipPlane on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_shadowDistance(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.ReflectionProbe shadowDistance");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // The shadow distance is checked as a number and narrowed to float before assignment.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.shadowDistance = arg0;
			ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_resolution(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.ReflectionProbe resolution");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // The cast truncates toward zero, so assigning 256.9 from Lua sets resolution to 256.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.resolution = arg0;
			ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index resolution on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_cullingMask(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.ReflectionProbe cullingMask");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // Assigning -1 from Lua gives an int with all 32 bits set, while a fractional value
            // such as 5.5 is truncated to 5 before becoming the mask.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.cullingMask = arg0;
			ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index cullingMask on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_clearFlags(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.ReflectionProbe clearFlags");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // CheckObject with the enum type rejects a value of any other type at index 2, and the
            // cast then unboxes it to ReflectionProbeClearFlags.
            UnityEngine.Rendering.ReflectionProbeClearFlags arg0 = (UnityEngine.Rendering.ReflectionProbeClearFlags)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.ReflectionProbeClearFlags));
            obj.clearFlags = arg0;
			ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index clearFlags on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_backgroundColor(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.ReflectionProbe backgroundColor");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // ToColor converts the Lua value at index 2 into a Color struct, which is assigned as
            // a whole.
            UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
            obj.backgroundColor = arg0;
			ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index backgroundColor on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_intensity(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.ReflectionProbe intensity");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // intensity takes any Lua number narrowed to float; no range check happens in this
            // callback.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.intensity = arg0;
			ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index intensity on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_blendDistance(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.ReflectionProbe blendDistance");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // blendDistance takes the checked Lua number narrowed to float.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.blendDistance = arg0;
			ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index blendDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_boxProjection(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.ReflectionProbe boxProjection");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // Like set_hdr, only a real Lua boolean is accepted here.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.boxProjection = arg0;
			ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index boxProjection on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mode(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.ReflectionProbe mode");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // The value must already be a ReflectionProbeMode as pushed by get_mode or the enum
            // table; a plain number fails the check.
            UnityEngine.Rendering.ReflectionProbeMode arg0 = (UnityEngine.Rendering.ReflectionProbeMode)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.ReflectionProbeMode));
            obj.mode = arg0;
			ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mode on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_importance(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.ReflectionProbe importance");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // The cast drops any fraction, so 2.9 assigned from Lua becomes importance 2.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.importance = arg0;
			ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index importance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_refreshMode(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.ReflectionProbe refreshMode");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // CheckObject enforces ReflectionProbeRefreshMode at index 2 before the unboxing cast.
            UnityEngine.Rendering.ReflectionProbeRefreshMode arg0 = (UnityEngine.Rendering.ReflectionProbeRefreshMode)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.ReflectionProbeRefreshMode));
            obj.refreshMode = arg0;
			ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index refreshMode on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_timeSlicingMode(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.ReflectionProbe timeSlicingMode");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // CheckObject enforces ReflectionProbeTimeSlicingMode at index 2 before the unboxing
            // cast.
            UnityEngine.Rendering.ReflectionProbeTimeSlicingMode arg0 = (UnityEngine.Rendering.ReflectionProbeTimeSlicingMode)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.ReflectionProbeTimeSlicingMode));
            obj.timeSlicingMode = arg0;
			ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index timeSlicingMode on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_bakedTexture(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.ReflectionProbe bakedTexture");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // The generic CheckObject requires index 2 to hold a Texture before it is assigned as
            // the baked texture.
            UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
            obj.bakedTexture = arg0;
			ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index bakedTexture on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_customBakedTexture(IntPtr L)
    {
        object o = null;

        try
        {
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.ReflectionProbe customBakedTexture");
            o = ToLua.ToObject(L, 1);
			UnityEngine.ReflectionProbe obj = (UnityEngine.ReflectionProbe)o;
            // The replacement must pass the same Texture check as bakedTexture and is assigned to
            // the separate customBakedTexture property.
            UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
            obj.customBakedTexture = arg0;
			ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch(Exception e)
        {
            // As in every instance setter, the message names the property so a nil receiver is
            // reported against customBakedTexture.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index customBakedTexture on a nil value");
        }
    }
}
