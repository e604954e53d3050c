/*
 * Exposes Unity's PostProcessLayer component to Lua scripts through ToLua. Register fills a class
 * table whose functions and properties are all static callbacks that receive the raw Lua state.
 * Each callback follows the same path: open a profiler sample, read the receiver from stack slot 1
 * and any arguments from the slots after it, call the real component member, push any result,
 * close the sample, and return how many values it pushed. Method callbacks check argument counts
 * and types strictly. Property accessors read the receiver with ToObject and depend on the
 * exception path for a nil receiver. Every callback catches exceptions and hands them to
 * toluaL_exception, which turns them into Lua errors so they do not escape into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state. The instance constructor is empty and every member that Lua reaches is static,
/// so calls share nothing except the Lua state passed into each one.
/// </summary>
public class UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap
{
	public UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap()
	{
	}

	/// <summary>
	/// Builds the Lua-side class for PostProcessLayer. Every RegFunction and RegVar call must sit
	/// between BeginClass and EndClass so that it lands in this class's table and not in whichever
	/// class was open before.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base type lets inherited members that are not registered
		// here, such as those from MonoBehaviour and Component, resolve through the base class's
		// own registration.
		L.BeginClass(typeof(UnityEngine.Rendering.PostProcessing.PostProcessLayer), typeof(UnityEngine.MonoBehaviour), null);
		// Each function entry maps a Lua name to a callback. With colon syntax the component
		// arrives as argument 1: for example, layer:Init(res) places layer at slot 1 and res at
		// slot 2, which matches the count of 2 that Init checks.
		L.RegFunction("Init", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.Init));
		L.RegFunction("InitBundles", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.InitBundles));
		L.RegFunction("GetBundle", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.GetBundle));
		L.RegFunction("BakeMSVOMap", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.BakeMSVOMap));
		L.RegFunction("ResetHistory", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.ResetHistory));
		L.RegFunction("HasOpaqueOnlyEffects", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.HasOpaqueOnlyEffects));
		L.RegFunction("HasActiveEffects", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.HasActiveEffects));
		L.RegFunction("UpdateVolumeSystem", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.UpdateVolumeSystem));
		L.RegFunction("RenderOpaqueOnly", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.RenderOpaqueOnly));
		L.RegFunction("Render", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.Render));
		// These are metamethods, not ordinary functions. Lua's == on two wrapped objects is routed
		// to op_Equality, and tostring(layer) is routed to the shared ToLua formatter.
		L.RegFunction("__eq", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar entry pairs a getter with a setter. Reading layer.volumeTrigger in Lua calls
		// the getter with the object at slot 1, and assigning layer.volumeTrigger = t calls the
		// setter with the object at slot 1 and t at slot 2.
		L.RegVar("volumeTrigger", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.get_volumeTrigger), new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.set_volumeTrigger));
		L.RegVar("volumeLayer", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.get_volumeLayer), new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.set_volumeLayer));
		L.RegVar("stopNaNPropagation", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.get_stopNaNPropagation), new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.set_stopNaNPropagation));
		L.RegVar("finalBlitToCameraTarget", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.get_finalBlitToCameraTarget), new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.set_finalBlitToCameraTarget));
		L.RegVar("antialiasingMode", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.get_antialiasingMode), new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.set_antialiasingMode));
		L.RegVar("temporalAntialiasing", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.get_temporalAntialiasing), new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.set_temporalAntialiasing));
		L.RegVar("subpixelMorphologicalAntialiasing", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.get_subpixelMorphologicalAntialiasing), new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.set_subpixelMorphologicalAntialiasing));
		L.RegVar("fastApproximateAntialiasing", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.get_fastApproximateAntialiasing), new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.set_fastApproximateAntialiasing));
		L.RegVar("fog", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.get_fog), new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.set_fog));
		L.RegVar("debugLayer", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.get_debugLayer), new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.set_debugLayer));
		L.RegVar("breakBeforeColorGrading", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.get_breakBeforeColorGrading), new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.set_breakBeforeColorGrading));
		// These three properties pass null as the setter, so Lua can read them but has no setter
		// wired for assignment.
		L.RegVar("sortedBundles", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.get_sortedBundles), null);
		L.RegVar("cameraDepthFlags", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.get_cameraDepthFlags), null);
		L.RegVar("haveBundlesBeenInited", new LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.get_haveBundlesBeenInited), null);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks this static method as callable from native code.
	/// Ahead-of-time compiled builds need this for functions handed to the Lua runtime as pointers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		int result;
		try
		{
			// Every callback in this class opens a sample labelled with the l2c prefix and the
			// member name. The matching AddProfileEndSample sits at the end of the success path,
			// so each completed call shows up as one profiler entry.
			ToLuaProfile.AddProfileBeginSample("l2c:Init");
			// Exactly two stack values are required: the component and the resources. A dot-syntax
			// call that omits the receiver, or a call that passes an extra value, fails here
			// before the component is touched.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject verifies that the value at the slot has the requested type and raises an
			// error if it does not. This is why the explicit cast after it is not expected to fail
			// on a mismatched type.
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessLayer));
			UnityEngine.Rendering.PostProcessing.PostProcessResources resources = (UnityEngine.Rendering.PostProcessing.PostProcessResources)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.PostProcessing.PostProcessResources));
			postProcessLayer.Init(resources);
			ToLuaProfile.AddProfileEndSample();
			// A result of 0 tells Lua that nothing was pushed, so the caller sees no return
			// values.
			result = 0;
		}
		catch (Exception e)
		{
			// toluaL_exception converts the managed exception into a Lua error, and its return
			// value becomes this callback's result.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitBundles(System.IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:InitBundles");
			// Only the receiver is expected. Any additional argument makes the count differ from
			// 1, and CheckArgsCount rejects the call.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessLayer));
			postProcessLayer.InitBundles();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBundle(System.IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetBundle");
			// Two values are required: the component and a type that identifies the settings whose
			// bundle is wanted.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessLayer));
			// CheckMonoType reads slot 2 as a System.Type, so Lua must pass a type object. Any
			// other value is rejected by the check.
			Type settingsType = ToLua.CheckMonoType(L, 2);
			UnityEngine.Rendering.PostProcessing.PostProcessBundle bundle = postProcessLayer.GetBundle(settingsType);
			// The bundle is pushed with PushSealed, the same push this class uses for its other
			// class-typed results that are not Unity objects.
			ToLua.PushSealed(L, bundle);
			ToLuaProfile.AddProfileEndSample();
			// One value, the bundle, is returned to Lua.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BakeMSVOMap(System.IntPtr L)
	{
		int result;
		try
		{
			// Unlike the other methods, this one does not call CheckArgsCount. It inspects the
			// stack depth itself to pick one of two forms of the same call.
			ToLuaProfile.AddProfileBeginSample("l2c:create_override BakeMSVOMap");
			// lua_gettop returns the number of values on the stack, including the receiver. Six
			// means the caller left off the final boolean, and seven means the caller supplied it.
			int num = LuaDLL.lua_gettop(L);
			// Six values: receiver, command buffer, camera, destination, a nullable render target,
			// and a boolean. For example, layer:BakeMSVOMap(cmd, cam, dst, rt, true) puts six
			// values on the stack, so this branch runs.
			if (num == 6)
			{
				UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessLayer));
				UnityEngine.Rendering.CommandBuffer commandBuffer = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Camera camera = (UnityEngine.Camera)ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				// RenderTargetIdentifier is a struct, so it is read through StackTraits rather
				// than CheckObject, which is used for the reference types above.
				UnityEngine.Rendering.RenderTargetIdentifier destination = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 4);
				// Slot 5 is read as a nullable value, matching the RenderTargetIdentifier?
				// parameter of the wrapped method.
				UnityEngine.Rendering.RenderTargetIdentifier? renderTargetIdentifier = ToLua.CheckNullable<UnityEngine.Rendering.RenderTargetIdentifier>(L, 5);
				bool flag = LuaDLL.luaL_checkboolean(L, 6);
				// The sixth parameter of the wrapped call is fixed to false in this branch. It is
				// the same parameter that the seven-value branch reads from slot 7.
				postProcessLayer.BakeMSVOMap(commandBuffer, camera, destination, renderTargetIdentifier, flag, false);
				ToLuaProfile.AddProfileEndSample();
				result = 0;
				// Returning inside the branch prevents control from reaching the invalid-arguments
				// error below.
				return result;
			}
			else if (num == 7)
			{
				// Seven values: the same six, read with the same checks, plus useIndirect at slot
				// 7.
				UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer2 = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessLayer));
				UnityEngine.Rendering.CommandBuffer commandBuffer2 = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Camera camera2 = (UnityEngine.Camera)ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				UnityEngine.Rendering.RenderTargetIdentifier destination2 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 4);
				UnityEngine.Rendering.RenderTargetIdentifier? renderTargetIdentifier2 = ToLua.CheckNullable<UnityEngine.Rendering.RenderTargetIdentifier>(L, 5);
				bool flag2 = LuaDLL.luaL_checkboolean(L, 6);
				bool useIndirect = LuaDLL.luaL_checkboolean(L, 7);
				postProcessLayer2.BakeMSVOMap(commandBuffer2, camera2, destination2, renderTargetIdentifier2, flag2, useIndirect);
				ToLuaProfile.AddProfileEndSample();
				result = 0;
				return result;
			}
			// Reached only when the count is neither 6 nor 7. For example, five values from a call
			// that drops the first boolean end here. luaL_throw raises a Lua error that names the
			// method.
			result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.PostProcessing.PostProcessLayer.BakeMSVOMap");
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetHistory(System.IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ResetHistory");
			// Only the receiver is expected, and nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessLayer));
			postProcessLayer.ResetHistory();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HasOpaqueOnlyEffects(System.IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HasOpaqueOnlyEffects");
			// Two values are required: the receiver and a PostProcessRenderContext.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessLayer));
			UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context = (UnityEngine.Rendering.PostProcessing.PostProcessRenderContext)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext));
			bool b = postProcessLayer.HasOpaqueOnlyEffects(context);
			// The C# bool is pushed as a native Lua boolean and counted as the single result.
			LuaDLL.lua_pushboolean(L, b);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HasActiveEffects(System.IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:HasActiveEffects");
			// Three values are required, in this order: receiver, event, context. Swapping the
			// event and the context fails the type checks that follow.
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessLayer));
			// PostProcessEvent is an enum, but it is read through CheckObject with the enum type
			// and then unboxed by the cast, the same way set_antialiasingMode reads its enum.
			UnityEngine.Rendering.PostProcessing.PostProcessEvent evt = (UnityEngine.Rendering.PostProcessing.PostProcessEvent)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.PostProcessing.PostProcessEvent));
			UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context = (UnityEngine.Rendering.PostProcessing.PostProcessRenderContext)ToLua.CheckObject(L, 3, typeof(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext));
			bool b = postProcessLayer.HasActiveEffects(evt, context);
			LuaDLL.lua_pushboolean(L, b);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateVolumeSystem(System.IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UpdateVolumeSystem");
			// Three values are required: receiver, camera and command buffer. The call returns
			// nothing to Lua.
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessLayer));
			UnityEngine.Camera camera = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			UnityEngine.Rendering.CommandBuffer cmd = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 3, typeof(UnityEngine.Rendering.CommandBuffer));
			postProcessLayer.UpdateVolumeSystem(camera, cmd);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RenderOpaqueOnly(System.IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RenderOpaqueOnly");
			// The receiver plus a render context are required, and nothing is returned. Render
			// below has the same shape.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessLayer));
			UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context = (UnityEngine.Rendering.PostProcessing.PostProcessRenderContext)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext));
			postProcessLayer.RenderOpaqueOnly(context);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Render(System.IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Render");
			// The argument layout matches RenderOpaqueOnly: receiver at slot 1 and context at slot
			// 2, with no results pushed.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessLayer));
			UnityEngine.Rendering.PostProcessing.PostProcessRenderContext context = (UnityEngine.Rendering.PostProcessing.PostProcessRenderContext)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.PostProcessing.PostProcessRenderContext));
			postProcessLayer.Render(context);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			// As an __eq metamethod, Lua passes the two compared operands, so exactly two values
			// are expected.
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject so that neither operand is type-checked
			// against PostProcessLayer. Casting to UnityEngine.Object makes the comparison below
			// use Unity's overloaded == instead of plain reference equality.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to null. Two operands that
			// both wrap destroyed objects therefore compare equal even if they were different
			// components.
			bool b = lhs == obj;
			LuaDLL.lua_pushboolean(L, b);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_volumeTrigger(System.IntPtr L)
	{
		// obj is declared before the try block so that the catch block can pass the receiver,
		// which may be null, to toluaL_exception along with a message that names the property.
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rendering.PostProcessing.PostProcessLayer.volumeTrigger");
			// ToObject does not check the type. A nil receiver yields null, the property access
			// then throws, and the catch reports it with the "attempt to index" message.
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			UnityEngine.Transform volumeTrigger = postProcessLayer.volumeTrigger;
			// The cast to UnityEngine.Object selects the Push overload for Unity objects, so the
			// Transform reaches Lua the same way other Unity objects do.
			ToLua.Push(L, (UnityEngine.Object)volumeTrigger);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index volumeTrigger on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_volumeLayer(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rendering.PostProcessing.PostProcessLayer.volumeLayer");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			UnityEngine.LayerMask volumeLayer = postProcessLayer.volumeLayer;
			// LayerMask goes through PushLayerMask, a dedicated conversion, rather than the
			// generic Push. set_volumeLayer reads the value back with the matching ToLayerMask.
			ToLua.PushLayerMask(L, volumeLayer);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index volumeLayer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stopNaNPropagation(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rendering.PostProcessing.PostProcessLayer.stopNaNPropagation");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			bool stopNaNPropagation = postProcessLayer.stopNaNPropagation;
			// Boolean properties are pushed as native Lua booleans rather than wrapped objects, so
			// Lua can test them directly.
			LuaDLL.lua_pushboolean(L, stopNaNPropagation);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index stopNaNPropagation on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_finalBlitToCameraTarget(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rendering.PostProcessing.PostProcessLayer.finalBlitToCameraTarget");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			bool finalBlitToCameraTarget = postProcessLayer.finalBlitToCameraTarget;
			// Same shape as the previous getter: read the boolean property and push it as one Lua
			// boolean.
			LuaDLL.lua_pushboolean(L, finalBlitToCameraTarget);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index finalBlitToCameraTarget on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_antialiasingMode(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rendering.PostProcessing.PostProcessLayer.antialiasingMode");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			UnityEngine.Rendering.PostProcessing.PostProcessLayer.Antialiasing antialiasingMode = postProcessLayer.antialiasingMode;
			// The Antialiasing enum value goes through the generic Push. set_antialiasingMode
			// expects the same kind of value back in slot 2.
			ToLua.Push(L, antialiasingMode);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index antialiasingMode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_temporalAntialiasing(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rendering.PostProcessing.PostProcessLayer.temporalAntialiasing");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			UnityEngine.Rendering.PostProcessing.TemporalAntialiasing temporalAntialiasing = postProcessLayer.temporalAntialiasing;
			// The TemporalAntialiasing settings object is pushed with PushSealed, as are the
			// subpixel morphological, fast approximate, fog and debug layer objects that follow.
			ToLua.PushSealed(L, temporalAntialiasing);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index temporalAntialiasing on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_subpixelMorphologicalAntialiasing(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rendering.PostProcessing.PostProcessLayer.subpixelMorphologicalAntialiasing");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			UnityEngine.Rendering.PostProcessing.SubpixelMorphologicalAntialiasing subpixelMorphologicalAntialiasing = postProcessLayer.subpixelMorphologicalAntialiasing;
			// One value, the subpixel morphological antialiasing settings object, is returned.
			ToLua.PushSealed(L, subpixelMorphologicalAntialiasing);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index subpixelMorphologicalAntialiasing on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fastApproximateAntialiasing(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rendering.PostProcessing.PostProcessLayer.fastApproximateAntialiasing");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			UnityEngine.Rendering.PostProcessing.FastApproximateAntialiasing fastApproximateAntialiasing = postProcessLayer.fastApproximateAntialiasing;
			// One value, the fast approximate antialiasing settings object, is returned.
			ToLua.PushSealed(L, fastApproximateAntialiasing);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fastApproximateAntialiasing on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fog(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rendering.PostProcessing.PostProcessLayer.fog");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			UnityEngine.Rendering.PostProcessing.Fog fog = postProcessLayer.fog;
			// One value, the fog settings object, is returned.
			ToLua.PushSealed(L, fog);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fog on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_debugLayer(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rendering.PostProcessing.PostProcessLayer.debugLayer");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			UnityEngine.Rendering.PostProcessing.PostProcessDebugLayer debugLayer = postProcessLayer.debugLayer;
			// One value, the debug layer object, is returned.
			ToLua.PushSealed(L, debugLayer);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index debugLayer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_breakBeforeColorGrading(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rendering.PostProcessing.PostProcessLayer.breakBeforeColorGrading");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			bool breakBeforeColorGrading = postProcessLayer.breakBeforeColorGrading;
			LuaDLL.lua_pushboolean(L, breakBeforeColorGrading);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index breakBeforeColorGrading on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sortedBundles(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rendering.PostProcessing.PostProcessLayer.sortedBundles");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			// The dictionary maps each PostProcessEvent to a list of bundle references and is
			// pushed as a single value with PushSealed.
			System.Collections.Generic.Dictionary<UnityEngine.Rendering.PostProcessing.PostProcessEvent, System.Collections.Generic.List<UnityEngine.Rendering.PostProcessing.PostProcessLayer.SerializedBundleRef>> sortedBundles = postProcessLayer.sortedBundles;
			ToLua.PushSealed(L, sortedBundles);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index sortedBundles on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cameraDepthFlags(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rendering.PostProcessing.PostProcessLayer.cameraDepthFlags");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			UnityEngine.DepthTextureMode cameraDepthFlags = postProcessLayer.cameraDepthFlags;
			// DepthTextureMode is a flags enum, so the pushed value can combine several depth
			// texture modes in one number.
			ToLua.Push(L, cameraDepthFlags);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cameraDepthFlags on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_haveBundlesBeenInited(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.Rendering.PostProcessing.PostProcessLayer.haveBundlesBeenInited");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			// This property is read-only from Lua, like sortedBundles and cameraDepthFlags,
			// because Register wires no setter for it.
			bool haveBundlesBeenInited = postProcessLayer.haveBundlesBeenInited;
			LuaDLL.lua_pushboolean(L, haveBundlesBeenInited);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index haveBundlesBeenInited on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_volumeTrigger(System.IntPtr L)
	{
		// Setters follow the getter shape: the receiver comes from slot 1 without a type check,
		// and the new value comes from slot 2. The pair returns 0 because nothing is pushed.
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rendering.PostProcessing.PostProcessLayer volumeTrigger");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			// The generic CheckObject<Transform> validates the new value before the assignment. A
			// value of the wrong type raises an error, the next line is never reached, and the
			// property keeps its old value.
			UnityEngine.Transform volumeTrigger = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			postProcessLayer.volumeTrigger = volumeTrigger;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index volumeTrigger on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_volumeLayer(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rendering.PostProcessing.PostProcessLayer volumeLayer");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			// ToLayerMask converts the slot 2 value into a LayerMask. It is the counterpart of the
			// PushLayerMask call in get_volumeLayer.
			UnityEngine.LayerMask volumeLayer = ToLua.ToLayerMask(L, 2);
			postProcessLayer.volumeLayer = volumeLayer;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index volumeLayer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stopNaNPropagation(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rendering.PostProcessing.PostProcessLayer stopNaNPropagation");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			// Slot 2 is checked as a boolean. A failed check ends the call before the property is
			// assigned.
			bool stopNaNPropagation = LuaDLL.luaL_checkboolean(L, 2);
			postProcessLayer.stopNaNPropagation = stopNaNPropagation;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index stopNaNPropagation on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_finalBlitToCameraTarget(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rendering.PostProcessing.PostProcessLayer finalBlitToCameraTarget");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			// Same pattern as stopNaNPropagation: the value is checked as a boolean first, then
			// assigned.
			bool finalBlitToCameraTarget = LuaDLL.luaL_checkboolean(L, 2);
			postProcessLayer.finalBlitToCameraTarget = finalBlitToCameraTarget;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index finalBlitToCameraTarget on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_antialiasingMode(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rendering.PostProcessing.PostProcessLayer antialiasingMode");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			// The enum is read through CheckObject with the nested Antialiasing type and unboxed
			// by the cast before it is assigned.
			UnityEngine.Rendering.PostProcessing.PostProcessLayer.Antialiasing antialiasingMode = (UnityEngine.Rendering.PostProcessing.PostProcessLayer.Antialiasing)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.PostProcessing.PostProcessLayer.Antialiasing));
			postProcessLayer.antialiasingMode = antialiasingMode;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index antialiasingMode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_temporalAntialiasing(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rendering.PostProcessing.PostProcessLayer temporalAntialiasing");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			// CheckObject guarantees that slot 2 holds a TemporalAntialiasing before the Lua-side
			// object is assigned to the property.
			UnityEngine.Rendering.PostProcessing.TemporalAntialiasing temporalAntialiasing = (UnityEngine.Rendering.PostProcessing.TemporalAntialiasing)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.PostProcessing.TemporalAntialiasing));
			postProcessLayer.temporalAntialiasing = temporalAntialiasing;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index temporalAntialiasing on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_subpixelMorphologicalAntialiasing(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rendering.PostProcessing.PostProcessLayer subpixelMorphologicalAntialiasing");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			// Same pattern, with the subpixel morphological antialiasing settings type checked
			// first.
			UnityEngine.Rendering.PostProcessing.SubpixelMorphologicalAntialiasing subpixelMorphologicalAntialiasing = (UnityEngine.Rendering.PostProcessing.SubpixelMorphologicalAntialiasing)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.PostProcessing.SubpixelMorphologicalAntialiasing));
			postProcessLayer.subpixelMorphologicalAntialiasing = subpixelMorphologicalAntialiasing;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index subpixelMorphologicalAntialiasing on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fastApproximateAntialiasing(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rendering.PostProcessing.PostProcessLayer fastApproximateAntialiasing");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			// Same pattern, with the fast approximate antialiasing settings type checked first.
			UnityEngine.Rendering.PostProcessing.FastApproximateAntialiasing fastApproximateAntialiasing = (UnityEngine.Rendering.PostProcessing.FastApproximateAntialiasing)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.PostProcessing.FastApproximateAntialiasing));
			postProcessLayer.fastApproximateAntialiasing = fastApproximateAntialiasing;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fastApproximateAntialiasing on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fog(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rendering.PostProcessing.PostProcessLayer fog");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			// The Fog settings object from slot 2 is type-checked and then assigned.
			UnityEngine.Rendering.PostProcessing.Fog fog = (UnityEngine.Rendering.PostProcessing.Fog)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.PostProcessing.Fog));
			postProcessLayer.fog = fog;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fog on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_debugLayer(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rendering.PostProcessing.PostProcessLayer debugLayer");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			// The PostProcessDebugLayer from slot 2 is type-checked and then assigned to the
			// component.
			UnityEngine.Rendering.PostProcessing.PostProcessDebugLayer debugLayer = (UnityEngine.Rendering.PostProcessing.PostProcessDebugLayer)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.PostProcessing.PostProcessDebugLayer));
			postProcessLayer.debugLayer = debugLayer;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index debugLayer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_breakBeforeColorGrading(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.Rendering.PostProcessing.PostProcessLayer breakBeforeColorGrading");
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.PostProcessLayer postProcessLayer = (UnityEngine.Rendering.PostProcessing.PostProcessLayer)obj;
			// The value is checked as a boolean and assigned. As in every setter here, a nil
			// receiver throws on the assignment, and the catch reports it as indexing
			// breakBeforeColorGrading on nil.
			bool breakBeforeColorGrading = LuaDLL.luaL_checkboolean(L, 2);
			postProcessLayer.breakBeforeColorGrading = breakBeforeColorGrading;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index breakBeforeColorGrading on a nil value");
		}
		return result;
	}
}
