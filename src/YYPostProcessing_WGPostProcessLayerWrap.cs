/*
 * Exposes a post-process layer component to Lua: Register builds the Lua class with methods,
 * metamethods and two properties, and each private static callback is what Lua invokes with the
 * raw state pointer. Every callback reads its arguments from the Lua stack, with index 1 as the
 * component itself. It calls the matching component member, pushes any result, and returns how
 * many values it left on the stack. Exceptions thrown inside are handed to toluaL_exception, which
 * reports them as Lua errors.
 */
using System;
using LuaInterface;

public class YYPostProcessing_WGPostProcessLayerWrap
{
	public static void Register(LuaState L)
	{
		// The base type is passed so that lookups missing here fall through to the registered
		// MonoBehaviour class. BeginClass must be paired with the EndClass below after all entries
		// are added.
		L.BeginClass(typeof(YYPostProcessing.WGPostProcessLayer), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("GetYYLayerRenderEffect", GetYYLayerRenderEffect);
		L.RegFunction("UpdateVolumeSystem", UpdateVolumeSystem);
		L.RegFunction("Render", Render);
		L.RegFunction("GetTargetPool", GetTargetPool);
		L.RegFunction("OnInitBundles", OnInitBundles);
		L.RegFunction("GetBundles", GetBundles);
		L.RegFunction("GetBundle", GetBundle);
		L.RegFunction("Release", Release);
		// __eq and __tostring are Lua metamethod names, so == and tostring applied to these
		// objects in Lua route to these handlers.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each property pairs a getter and a setter callback, and Lua field reads and writes on
		// the object dispatch to them.
		L.RegVar("volumeLayer", get_volumeLayer, set_volumeLayer);
		L.RegVar("volumeTrigger", get_volumeTrigger, set_volumeTrigger);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as callable from native code through a function pointer,
	/// which ahead-of-time platforms such as IL2CPP need for Lua to call back into managed code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetYYLayerRenderEffect(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetYYLayerRenderEffect");
			// The count includes self because the call uses colon syntax, so
			// layer:GetYYLayerRenderEffect() gives exactly 1. Any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			YYPostProcessing.WGPostProcessLayer wGPostProcessLayer = (YYPostProcessing.WGPostProcessLayer)ToLua.CheckObject<YYPostProcessing.WGPostProcessLayer>(L, 1);
			YYPostProcessing.YYLayerRenderEffect o = wGPostProcessLayer.GetYYLayerRenderEffect();
			ToLua.PushObject(L, o);
			ToLuaProfile.AddProfileEndSample();
			// Returns 1 because exactly one value, the effect object, is left on the stack for
			// Lua.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int UpdateVolumeSystem(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UpdateVolumeSystem");
			// Expects three arguments: self, a Camera and a CommandBuffer, as in
			// layer:UpdateVolumeSystem(cam, cmd). CheckObject raises a Lua error if an argument
			// has the wrong type.
			ToLua.CheckArgsCount(L, 3);
			YYPostProcessing.WGPostProcessLayer wGPostProcessLayer = (YYPostProcessing.WGPostProcessLayer)ToLua.CheckObject<YYPostProcessing.WGPostProcessLayer>(L, 1);
			UnityEngine.Camera camera = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			UnityEngine.Rendering.CommandBuffer commandBuffer = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 3, typeof(UnityEngine.Rendering.CommandBuffer));
			wGPostProcessLayer.UpdateVolumeSystem(camera, commandBuffer);
			ToLuaProfile.AddProfileEndSample();
			// Returns 0 because nothing was pushed, so the Lua call yields no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Render(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Render");
			ToLua.CheckArgsCount(L, 2);
			YYPostProcessing.WGPostProcessLayer wGPostProcessLayer = (YYPostProcessing.WGPostProcessLayer)ToLua.CheckObject<YYPostProcessing.WGPostProcessLayer>(L, 1);
			// The render context is type-checked like self before Render runs.
			YYPostProcessing.YYPostProcessRenderContext context = (YYPostProcessing.YYPostProcessRenderContext)ToLua.CheckObject<YYPostProcessing.YYPostProcessRenderContext>(L, 2);
			wGPostProcessLayer.Render(context);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetTargetPool(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetTargetPool");
			ToLua.CheckArgsCount(L, 1);
			YYPostProcessing.WGPostProcessLayer wGPostProcessLayer = (YYPostProcessing.WGPostProcessLayer)ToLua.CheckObject<YYPostProcessing.WGPostProcessLayer>(L, 1);
			YYPostProcessing.YYTargetPool targetPool = wGPostProcessLayer.GetTargetPool();
			ToLua.PushObject(L, targetPool);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OnInitBundles(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnInitBundles");
			ToLua.CheckArgsCount(L, 1);
			YYPostProcessing.WGPostProcessLayer wGPostProcessLayer = (YYPostProcessing.WGPostProcessLayer)ToLua.CheckObject<YYPostProcessing.WGPostProcessLayer>(L, 1);
			wGPostProcessLayer.OnInitBundles();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetBundles(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetBundles");
			ToLua.CheckArgsCount(L, 1);
			YYPostProcessing.WGPostProcessLayer wGPostProcessLayer = (YYPostProcessing.WGPostProcessLayer)ToLua.CheckObject<YYPostProcessing.WGPostProcessLayer>(L, 1);
			System.Collections.Generic.Dictionary<System.Type, YYPostProcessing.YYPostProcessBundle> bundles = wGPostProcessLayer.GetBundles();
			// The Type-keyed dictionary is pushed as a single object with PushSealed, so Lua
			// reaches it through its registered members rather than as a Lua table.
			ToLua.PushSealed(L, bundles);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetBundle(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetBundle");
			ToLua.CheckArgsCount(L, 2);
			YYPostProcessing.WGPostProcessLayer wGPostProcessLayer = (YYPostProcessing.WGPostProcessLayer)ToLua.CheckObject<YYPostProcessing.WGPostProcessLayer>(L, 1);
			// CheckMonoType reads a System.Type from the second argument, and that Type is the key
			// passed to GetBundle.
			Type type = ToLua.CheckMonoType(L, 2);
			YYPostProcessing.YYPostProcessBundle bundle = wGPostProcessLayer.GetBundle(type);
			ToLua.PushObject(L, bundle);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Release(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Release");
			ToLua.CheckArgsCount(L, 1);
			YYPostProcessing.WGPostProcessLayer wGPostProcessLayer = (YYPostProcessing.WGPostProcessLayer)ToLua.CheckObject<YYPostProcessing.WGPostProcessLayer>(L, 1);
			wGPostProcessLayer.Release();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a non-Unity operand makes the cast throw, and the
			// catch reports that as a Lua error.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal
			// to null.
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_volumeLayer(IntPtr L)
	{
		// obj is declared before the try so the catch can pass it to toluaL_exception. If self is
		// nil, the cast yields null and reading the field throws. The error then carries the
		// "attempt to index" message instead of a bare exception.
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.WGPostProcessLayer.volumeLayer");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.WGPostProcessLayer wGPostProcessLayer = (YYPostProcessing.WGPostProcessLayer)obj;
			UnityEngine.LayerMask volumeLayer = wGPostProcessLayer.volumeLayer;
			// The LayerMask is pushed with its dedicated helper rather than as a generic object.
			ToLua.PushLayerMask(L, volumeLayer);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index volumeLayer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_volumeTrigger(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get YYPostProcessing.WGPostProcessLayer.volumeTrigger");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.WGPostProcessLayer wGPostProcessLayer = (YYPostProcessing.WGPostProcessLayer)obj;
			UnityEngine.Transform volumeTrigger = wGPostProcessLayer.volumeTrigger;
			// The cast to UnityEngine.Object selects the Push overload for Unity objects.
			ToLua.Push(L, (UnityEngine.Object)volumeTrigger);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index volumeTrigger on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_volumeLayer(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.WGPostProcessLayer volumeLayer");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.WGPostProcessLayer wGPostProcessLayer = (YYPostProcessing.WGPostProcessLayer)obj;
			// ToLayerMask reads the second argument back into a LayerMask, the inverse of
			// PushLayerMask in the getter.
			UnityEngine.LayerMask volumeLayer = ToLua.ToLayerMask(L, 2);
			wGPostProcessLayer.volumeLayer = volumeLayer;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index volumeLayer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_volumeTrigger(IntPtr L)
	{
		object obj = null;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set YYPostProcessing.WGPostProcessLayer volumeTrigger");
			obj = ToLua.ToObject(L, 1);
			YYPostProcessing.WGPostProcessLayer wGPostProcessLayer = (YYPostProcessing.WGPostProcessLayer)obj;
			// Unlike self, the new value is type-checked, so a non-Transform raises a Lua error
			// before the field is assigned.
			UnityEngine.Transform volumeTrigger = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			wGPostProcessLayer.volumeTrigger = volumeTrigger;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index volumeTrigger on a nil value");
		}
	}
}
