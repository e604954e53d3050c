/*
 * Exposes the ActorAttachEffect component to Lua so that scripts can start and stop the effect,
 * read or set playOnAwake and EffectAsset, and set the attach transform, position and scale.
 * Register must run against a LuaState before Lua code touches the class, because it binds each
 * name to one of the static callbacks below. Every callback reads its arguments from the Lua
 * stack, forwards them to the component, and returns how many values it pushed back. Any exception
 * is caught and handed to tolua, so C# errors reach the calling script as Lua errors instead of
 * crossing the native boundary.
 */
using System;
using LuaInterface;
using Nirvana;

public class ActorAttachEffectWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call has to sit between BeginClass and EndClass, since they add
	/// entries to the class table that BeginClass opened.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua reach members that this wrapper does not
		// register, such as the inherited Unity members, through the base class's bindings.
		L.BeginClass(typeof(ActorAttachEffect), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("PlayEffect", new LuaCSFunction(ActorAttachEffectWrap.PlayEffect));
		L.RegFunction("StopEffect", new LuaCSFunction(ActorAttachEffectWrap.StopEffect));
		L.RegFunction("__eq", new LuaCSFunction(ActorAttachEffectWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A var with both a getter and a setter can be read and assigned from Lua, for example
		// effect.playOnAwake = true.
		L.RegVar("playOnAwake", new LuaCSFunction(ActorAttachEffectWrap.get_playOnAwake), new LuaCSFunction(ActorAttachEffectWrap.set_playOnAwake));
		L.RegVar("EffectAsset", new LuaCSFunction(ActorAttachEffectWrap.get_EffectAsset), new LuaCSFunction(ActorAttachEffectWrap.set_EffectAsset));
		// With a null getter, AttachTransform, SetPosition and Scale can only be assigned from
		// Lua, and their current values cannot be read back through this binding.
		L.RegVar("AttachTransform", null, new LuaCSFunction(ActorAttachEffectWrap.set_AttachTransform));
		L.RegVar("SetPosition", null, new LuaCSFunction(ActorAttachEffectWrap.set_SetPosition));
		L.RegVar("Scale", null, new LuaCSFunction(ActorAttachEffectWrap.set_Scale));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks these static methods as native callbacks, which builds that must call
	/// managed code from native Lua (such as IL2CPP) need.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:PlayEffect");
			// Lua calls this with colon syntax, effect:PlayEffect(), so the single required
			// argument is the component itself.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject checks the type of slot 1 and raises an error if it is not an
			// ActorAttachEffect, unlike the plain cast used in the accessors below.
			ActorAttachEffect actorAttachEffect = (ActorAttachEffect)ToLua.CheckObject(L, 1, typeof(ActorAttachEffect));
			actorAttachEffect.PlayEffect();
			ToLuaProfile.AddProfileEndSample();
			// Zero means no return values on the Lua stack.
			result = 0;
		}
		catch (Exception e)
		{
			// The null object and message leave the error text to the exception itself.
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:StopEffect");
			ToLua.CheckArgsCount(L, 1);
			ActorAttachEffect actorAttachEffect = (ActorAttachEffect)ToLua.CheckObject(L, 1, typeof(ActorAttachEffect));
			actorAttachEffect.StopEffect();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			// Both operands go through the UnityEngine.Object cast, so Unity's overloaded ==
			// applies and a destroyed component compares equal to nil.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			ToLuaProfile.AddProfileEndSample();
			// One result: the boolean pushed above, which Lua uses as the outcome of a == b.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_playOnAwake(IntPtr L)
	{
		// obj is declared before the try so that the catch can pass the possibly null instance to
		// toluaL_exception along with the nil-index message.
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ActorAttachEffect.playOnAwake");
			// For property access, slot 1 is the table or userdata being indexed. If it is nil,
			// obj stays null and the member access throws, which the catch reports.
			obj = ToLua.ToObject(L, 1);
			ActorAttachEffect actorAttachEffect = (ActorAttachEffect)obj;
			bool playOnAwake = actorAttachEffect.playOnAwake;
			LuaDLL.lua_pushboolean(L, playOnAwake);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index playOnAwake on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EffectAsset(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get ActorAttachEffect.EffectAsset");
			obj = ToLua.ToObject(L, 1);
			ActorAttachEffect actorAttachEffect = (ActorAttachEffect)obj;
			AssetID effectAsset = actorAttachEffect.EffectAsset;
			// PushValue<AssetID> uses the generic stack traits, because AssetID has no dedicated
			// push function here.
			ToLua.PushValue<AssetID>(L, effectAsset);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EffectAsset on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_playOnAwake(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ActorAttachEffect playOnAwake");
			obj = ToLua.ToObject(L, 1);
			ActorAttachEffect actorAttachEffect = (ActorAttachEffect)obj;
			// luaL_checkboolean raises a Lua error if slot 2 (the assigned value) is not a
			// boolean.
			bool playOnAwake = LuaDLL.luaL_checkboolean(L, 2);
			actorAttachEffect.playOnAwake = playOnAwake;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index playOnAwake on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EffectAsset(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ActorAttachEffect EffectAsset");
			obj = ToLua.ToObject(L, 1);
			ActorAttachEffect actorAttachEffect = (ActorAttachEffect)obj;
			// StackTraits<AssetID>.Check mirrors the PushValue used in the getter, so a value read
			// from EffectAsset can be assigned back.
			AssetID assetID = StackTraits<AssetID>.Check(L, 2);
			actorAttachEffect.EffectAsset = assetID;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EffectAsset on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AttachTransform(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ActorAttachEffect AttachTransform");
			obj = ToLua.ToObject(L, 1);
			ActorAttachEffect actorAttachEffect = (ActorAttachEffect)obj;
			// The assigned value has to be a Transform, so a GameObject or other component raises
			// a type error here.
			UnityEngine.Transform attachTransform = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			actorAttachEffect.AttachTransform = attachTransform;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AttachTransform on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SetPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ActorAttachEffect SetPosition");
			obj = ToLua.ToObject(L, 1);
			ActorAttachEffect actorAttachEffect = (ActorAttachEffect)obj;
			// Slot 2 holds the Lua Vector3 being assigned, for example effect.SetPosition =
			// Vector3.New(0, 1, 0).
			UnityEngine.Vector3 setPosition = ToLua.ToVector3(L, 2);
			actorAttachEffect.SetPosition = setPosition;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SetPosition on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Scale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set ActorAttachEffect Scale");
			obj = ToLua.ToObject(L, 1);
			ActorAttachEffect actorAttachEffect = (ActorAttachEffect)obj;
			UnityEngine.Vector3 scale = ToLua.ToVector3(L, 2);
			actorAttachEffect.Scale = scale;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Scale on a nil value");
		}
		return result;
	}
}
