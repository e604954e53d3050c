/*
 * Exposes EasyTouch's static gesture events and their handler delegate types to Lua scripts
 * through the ToLua binding layer. There are two kinds of entry points. The event setters read an
 * EventObject from Lua stack slot 2 and add its delegate to a static EasyTouch event or remove it.
 * The delegate factories wrap a Lua function, optionally together with a Lua table, in a typed C#
 * handler and push it back to Lua. The factories produce the same handler types that the setters
 * cast to, so Lua builds a handler first and then adds or removes it. Every entry point wraps its
 * work in an "l2c:" profiler sample and turns C# exceptions into Lua errors.
 */
using System;
using UnityEngine.EventSystems;
using UnityEngine;
using LuaInterface;
using System.IO;
using Object = UnityEngine.Object;
using HedgehogTeam.EasyTouch;

public partial class HedgehogTeam_EasyTouch_EasyTouchWrap
{
	/// <summary>
	/// The attribute lets native Lua call this static method through a plain function pointer on
	/// ahead-of-time compiled platforms such as IL2CPP, so removing it can break device builds even
	/// if editor runs still work. The method follows the LuaCSFunction shape: it reads its
	/// arguments from the Lua stack at L and returns how many results it pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_SwipeEnd2Fingers(IntPtr L)
	{
		// The try covers the whole body so that a failed cast or a throwing event accessor becomes
		// a Lua error through toluaL_exception instead of unwinding through native Lua frames.
		try
		{
			// Opens a profiler sample that each normal exit must close, which is why the rejection
			// branch below ends it before returning.
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_SwipeEnd2Fingers");
			// Only slot 2 is read, and slot 1 is ignored because the event is static and needs no
			// instance.
			EventObject obj = null;
			// This test only separates userdata from other Lua values. A function, nil or table
			// takes the else branch. Userdata that is not an EventObject makes the cast throw
			// InvalidCastException, and a null result fails at obj.op. The catch turns both into
			// Lua errors.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
				obj = (EventObject)ToLua.ToObject(L, 2);
			else
			{
				// This path returns without reaching the closing call further down, so the sample
				// is ended here.
				ToLuaProfile.AddProfileEndSample();
				// Rejects direct assignment of a non-event value, following the C# rule that
				// outside code may only add to or remove from an event.
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			// An op that is neither Add nor Sub skips both branches and changes nothing, yet the
			// method still returns normally with no results.
			if (obj.op == EventOp.Add)
			{
				// The stored func must already be a SwipeEnd2FingersHandler, such as the one
				// HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler pushes; any other
				// delegate type throws on this cast.
				HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler)obj.func;
				// The event is static, so this subscription is global and lasts until a Sub with
				// an equal delegate removes it.
				HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd2Fingers += ev;
			}
			else if (obj.op == EventOp.Sub)
			{
				// Removal uses delegate equality, so Lua must pass the same delegate it added.
				// Removing one that was never added leaves the invocation list unchanged.
				HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler)obj.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd2Fingers -= ev;
			}
			
			ToLuaProfile.AddProfileEndSample();
			// Returns 0 because a setter pushes nothing back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			// toluaL_exception turns the C# exception into a Lua error, and its return value goes
			// straight back to the Lua runtime.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Runs the same add/remove dispatch as the swipe-end setter, here on On_EasyTouchIsReady with
	/// the EasyTouchIsReadyHandler type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_EasyTouchIsReady(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_EasyTouchIsReady");
			EventObject obj = null;
			// ToObject fetches the managed object behind the userdata, and the explicit cast is
			// the only check that it really is an EventObject.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
				obj = (EventObject)ToLua.ToObject(L, 2);
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_EasyTouchIsReady' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			// op is checked before func is touched, so an EventObject whose func is null still
			// reaches the cast. Casting null succeeds, and += with null leaves the event as it
			// was.
			if (obj.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler)obj.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_EasyTouchIsReady += ev;
			}
			else if (obj.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler)obj.func;
				// This must be the same instance passed earlier with Add; a fresh delegate built
				// from the same Lua function by a new factory call is a different object.
				HedgehogTeam.EasyTouch.EasyTouch.On_EasyTouchIsReady -= ev;
			}
			
			ToLuaProfile.AddProfileEndSample();
			// Both the add and the remove path reach this single closing call, so the sample is
			// closed once on each of them.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Handles On_OverUIElement under the same rules; only the event, the handler type and the
	/// profiler label differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_OverUIElement(IntPtr L)
	{
		try
		{
			// Each setter uses its own label so its time shows separately in profiler captures,
			// and renaming the text changes how samples group.
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_OverUIElement");
			EventObject obj = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
				obj = (EventObject)ToLua.ToObject(L, 2);
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_OverUIElement' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (obj.op == EventOp.Add)
			{
				// Expects an OverUIElementHandler, which
				// HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler can produce from a Lua
				// function.
				HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler)obj.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_OverUIElement += ev;
			}
			else if (obj.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler)obj.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_OverUIElement -= ev;
			}
			
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Handles On_UIElementTouchUp with the same dispatch as the setters above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_UIElementTouchUp(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_UIElementTouchUp");
			EventObject obj = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
				obj = (EventObject)ToLua.ToObject(L, 2);
			else
			{
				ToLuaProfile.AddProfileEndSample();
				// The message names the fully qualified event so the Lua error points to the
				// member that was misused.
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_UIElementTouchUp' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (obj.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler)obj.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_UIElementTouchUp += ev;
			}
			else if (obj.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler)obj.func;
				// Sub on a handler that is not subscribed is a no-op for C# events and raises no
				// error.
				HedgehogTeam.EasyTouch.EasyTouch.On_UIElementTouchUp -= ev;
			}
			
			ToLuaProfile.AddProfileEndSample();
			// No results are pushed, so the Lua side gets nothing back from the assignment.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    /// <summary>
    /// Wraps a Lua function in a UIElementTouchUpHandler and pushes it as one userdata value. That
    /// is the delegate type set_On_UIElementTouchUp casts to.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler");
            // lua_gettop gives the argument count, and exactly one argument selects the
            // function-only form.
            int total = LuaDLL.lua_gettop(L);
            if (total == 1)
            {
                // CheckLuaFunction requires slot 1 to hold a Lua function and raises a Lua error
                // otherwise.
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                // DelegateTraits creates the delegate for this exact handler type, so when
                // EasyTouch fires the handler the call reaches the wrapped Lua function.
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                // Any count other than one lands here, including zero and three or more. Slots 1
                // and 2 are both checked, and arguments past the second are never read.
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                // The table must be a real Lua table; it is handed to Create together with the
                // function, which binds the two in one delegate.
                LuaTable obj = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler>.Create(func, obj);
                ToLua.Push(L, arg0);
            }
            
            ToLuaProfile.AddProfileEndSample();
            // Returns 1 for the single delegate left on the stack.
            return 1;
		}
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds an OverUIElementHandler in the same two forms as the touch-up factory.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler");
            int total = LuaDLL.lua_gettop(L);
            // For example, a call with just f gives total 1 and takes this branch, while f plus a
            // table gives total 2 and takes the else branch.
            if (total == 1)
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                LuaTable obj = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler>.Create(func, obj);
                ToLua.Push(L, arg0);
            }
            
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds an EasyTouchIsReadyHandler, the type that set_On_EasyTouchIsReady casts to when
    /// adding or removing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler");
            int total = LuaDLL.lua_gettop(L);
            if (total == 1)
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                // A non-table in slot 2, such as a number, fails this check even when slot 1 holds
                // a valid function.
                LuaTable obj = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler>.Create(func, obj);
                ToLua.Push(L, arg0);
            }
            
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds a SwipeEnd2FingersHandler, the type set_On_SwipeEnd2Fingers expects in the
    /// EventObject's func.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler");
            int total = LuaDLL.lua_gettop(L);
            if (total == 1)
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                LuaTable obj = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler>.Create(func, obj);
                ToLua.Push(L, arg0);
            }
            
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds a Swipe2FingersHandler with the same one-argument or function-and-table forms.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler");
            int total = LuaDLL.lua_gettop(L);
            if (total == 1)
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                LuaTable obj = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler>.Create(func, obj);
                ToLua.Push(L, arg0);
            }
            
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds a SwipeStart2FingersHandler. Its profiler label is unique, so its cost shows apart
    /// from the other factories.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler");
            int total = LuaDLL.lua_gettop(L);
            if (total == 1)
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler>.Create(func);
                // The delegate is pushed as a Delegate, so Lua receives a userdata it can later
                // pass back into C#.
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                LuaTable obj = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler>.Create(func, obj);
                ToLua.Push(L, arg0);
            }
            
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds a DragEnd2FingersHandler and follows the same argument-count rule as the factories
    /// above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler");
            int total = LuaDLL.lua_gettop(L);
            if (total == 1)
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                LuaTable obj = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler>.Create(func, obj);
                ToLua.Push(L, arg0);
            }
            
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds a Drag2FingersHandler. Each call creates a new delegate, so two calls with the same
    /// function give unequal delegates for removal purposes.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler");
            int total = LuaDLL.lua_gettop(L);
            if (total == 1)
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                LuaTable obj = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler>.Create(func, obj);
                ToLua.Push(L, arg0);
            }
            
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds a DragStart2FingersHandler from a Lua function, optionally bound to a table.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler");
            int total = LuaDLL.lua_gettop(L);
            if (total == 1)
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                LuaTable obj = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler>.Create(func, obj);
                ToLua.Push(L, arg0);
            }
            
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds a PinchEndHandler. Errors from the argument checks or from creation reach Lua through
    /// the catch below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler");
            int total = LuaDLL.lua_gettop(L);
            if (total == 1)
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                LuaTable obj = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler>.Create(func, obj);
                ToLua.Push(L, arg0);
            }
            
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds a PinchOutHandler in the same two forms.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler");
            int total = LuaDLL.lua_gettop(L);
            if (total == 1)
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                LuaTable obj = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler>.Create(func, obj);
                ToLua.Push(L, arg0);
            }
            
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds a PinchInHandler in the same two forms.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler");
            int total = LuaDLL.lua_gettop(L);
            if (total == 1)
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                LuaTable obj = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler>.Create(func, obj);
                ToLua.Push(L, arg0);
            }
            
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds a PinchHandler. The branch chosen depends only on the argument count, not on the
    /// argument types.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_PinchHandler(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_PinchHandler");
            int total = LuaDLL.lua_gettop(L);
            if (total == 1)
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                LuaTable obj = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchHandler>.Create(func, obj);
                ToLua.Push(L, arg0);
            }
            
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds a TwistEndHandler in the same two forms as the other handler factories here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler");
            int total = LuaDLL.lua_gettop(L);
            if (total == 1)
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                LuaTable obj = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler>.Create(func, obj);
                ToLua.Push(L, arg0);
            }
            
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds a TwistHandler; with one argument, no table is involved in the created delegate.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_TwistHandler(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_TwistHandler");
            int total = LuaDLL.lua_gettop(L);
            if (total == 1)
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TwistHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                LuaTable obj = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TwistHandler>.Create(func, obj);
                ToLua.Push(L, arg0);
            }
            
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds a LongTapEnd2FingersHandler in the same two forms.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler");
            int total = LuaDLL.lua_gettop(L);
            if (total == 1)
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                LuaTable obj = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler>.Create(func, obj);
                ToLua.Push(L, arg0);
            }
            
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds a LongTap2FingersHandler in the same two forms.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler");
            int total = LuaDLL.lua_gettop(L);
            if (total == 1)
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                LuaTable obj = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler>.Create(func, obj);
                ToLua.Push(L, arg0);
            }
            
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds a LongTapStart2FingersHandler and, like each factory here, returns exactly one value
    /// to Lua on success.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler");
            int total = LuaDLL.lua_gettop(L);
            if (total == 1)
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                LuaTable obj = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler>.Create(func, obj);
                ToLua.Push(L, arg0);
            }
            
            ToLuaProfile.AddProfileEndSample();
            return 1;
		}
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
