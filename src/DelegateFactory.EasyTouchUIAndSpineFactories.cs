/*
 * Turns Lua functions into typed .NET delegates for EasyTouch gesture events, a three-argument
 * UnityAction and several Spine delegates, and gives per-type helpers that check or push those
 * delegates on a tolua stack. For each delegate type, a factory method takes one of three paths.
 * With no Lua function it returns a no-op lambda. With flag false it returns a wrapper bound
 * through Call. With flag true it returns a wrapper that also carries a Lua table, bound through
 * CallWithSelf. Before the delegate is returned, the wrapper stores the bound delegate's
 * MethodInfo in its method field. The Check_ helpers ask LuaInterface.TypeChecker whether a stack
 * slot fits a delegate type, and the Push_ helpers pass a delegate to LuaInterface.ToLua.Push; the
 * class is partial, so these members join the rest of DelegateFactory.
 */
using System;

public partial class DelegateFactory
{
    /// <summary>
    /// Factory for the pinch-out handler. Every factory below repeats this three-branch body, with
    /// only the delegate type, the wrapper type and the empty lambda's parameter list changed.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // A null func gives an empty lambda with the handler's single parameter instead of null,
        // so the caller can invoke the result without a null check. Invoking it does nothing, and
        // self and flag are ignored on this path.
        if (func == null) return (p0) => { };
        else if (flag == false)
        {
            // With flag false the wrapper is built from func alone, so self is not passed on even
            // when it is a non-null table.
            HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler_Event(func);
            // The method group conversion makes this wrapper the delegate's target, so the wrapper
            // stays reachable for as long as the returned delegate is held.
            HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler result = target.Call;
            // result.Method is the MethodInfo of the wrapper's Call; it is stored before
            // returning, so the wrapper already holds it when the delegate is first handed out.
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true both func and self go to the wrapper; self is passed as given, and
            // nothing here checks it for null.
            HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler_Event(func, self);
            // Binding CallWithSelf instead of Call is the only difference from the other branch.
            // For example, func set, self a table and flag true yield a delegate that runs
            // CallWithSelf on a wrapper holding both.
            HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler result = target.CallWithSelf;
            // Same bookkeeping as the flag-false branch, but the stored MethodInfo now describes
            // CallWithSelf.
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// L is the native Lua state pointer and pos the stack index to test; the answer comes entirely
    /// from TypeChecker.CheckDelegateType for PinchOutHandler.
    /// </summary>
    bool Check_HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler), L, pos);
    }

    /// <summary>
    /// Forwards the delegate unchanged to ToLua.Push; how it is represented on the Lua stack, and
    /// what happens for a null o, is decided there.
    /// </summary>
    void Push_HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Pinch-end factory, with the same three paths as the pinch-out one. Traced: a non-null func
    /// with flag false returns a PinchEndHandler that, when invoked, runs the wrapper's Call with
    /// the handler's argument.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // The empty lambda is typed by the method's return type, so its one parameter p0 takes the
        // PinchEndHandler parameter type.
        if (func == null) return (p0) => { };
        else if (flag == false)
        {
            HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// The typeof argument must name the same delegate type the factory builds; otherwise a Lua
    /// value would be tested against a different signature from the one it is converted to.
    /// </summary>
    bool Check_HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Two-finger drag-start factory. The wrapper type name is the delegate's full name with dots
    /// replaced by underscores plus _Event, and the Check_ and Push_ helpers use the same spelling
    /// after their prefixes.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) return (p0) => { };
        else if (flag == false)
        {
            HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler result = target.Call;
            // This assignment must follow the binding above, because result only exists once
            // target.Call has been converted to the delegate.
            target.method = result.Method;
            return result;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Same check as the other handlers, applied to DragStart2FingersHandler.
    /// </summary>
    bool Check_HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Two-finger drag factory; the flag alone chooses between a plain function wrapper and one
    /// that also carries a Lua table.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) return (p0) => { };
        else if (flag == false)
        {
            HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self-carrying constructor overload takes func first and self second, matching
            // every other flag-true branch here.
            HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Two-finger drag-end factory, built the same way; a null func returns the one-parameter no-op
    /// regardless of flag.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) return (p0) => { };
        else if (flag == false)
        {
            HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Returns only what CheckDelegateType reports and does not read or pop the value at pos
    /// itself.
    /// </summary>
    bool Check_HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Two-finger swipe-start factory; each call creates a new wrapper, so two calls with the same
    /// func return distinct delegates bound to distinct wrappers.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) return (p0) => { };
        else if (flag == false)
        {
            HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler_Event(func, self);
            // Flag-true path for the swipe-start handler, bound through CallWithSelf.
            HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Two-finger swipe factory, with the same branch layout and wrapper bookkeeping as the
    /// pinch-out factory.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) return (p0) => { };
        else if (flag == false)
        {
            HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for Swipe2FingersHandler; L must be the state whose stack holds the value at pos.
    /// </summary>
    bool Check_HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Two-finger swipe-end factory; the returned delegate is never null on any of its three paths.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) return (p0) => { };
        else if (flag == false)
        {
            HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler), L, pos);
    }

    /// <summary>
    /// Push helper for SwipeEnd2FingersHandler, forwarding to ToLua.Push like the others.
    /// </summary>
    void Push_HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the ready handler, whose delegate type takes no arguments.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // Because this delegate has no parameters, the null case returns a parameterless lambda.
        // The lambda's parameter list has to match each delegate's arity, or the conversion to the
        // return type fails to compile.
        if (func == null) return () => { };
        else if (flag == false)
        {
            HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag-true path for the parameterless handler, built the same way as for the
            // one-parameter handlers.
            HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the over-UI-element handler, one parameter, same pattern.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) return (p0) => { };
        else if (flag == false)
        {
            HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for OverUIElementHandler against the value at pos.
    /// </summary>
    bool Check_HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the UI-element touch-up handler, one parameter, same pattern.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) return (p0) => { };
        else if (flag == false)
        {
            HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler_Event target = new HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for UIElementTouchUpHandler.
    /// </summary>
    bool Check_HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for a closed generic UnityAction taking two strings and a UnityEngine.Object. The
    /// type arguments appear in the helper names as string_string_UnityEngine_Object.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.String, System.String, UnityEngine.Object> UnityEngine_Events_UnityAction_string_string_UnityEngine_Object(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // Three parameters p0, p1 and p2 keep the no-op in step with the three-argument signature.
        // Invoking it with any strings and object does nothing.
        if (func == null) return (p0, p1, p2) => { };
        else if (flag == false)
        {
            UnityEngine_Events_UnityAction_string_string_UnityEngine_Object_Event target = new UnityEngine_Events_UnityAction_string_string_UnityEngine_Object_Event(func);
            // Call here must accept the two strings and the UnityEngine.Object, since the method
            // group is converted to this exact generic delegate.
            UnityEngine.Events.UnityAction<System.String, System.String, UnityEngine.Object> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Events_UnityAction_string_string_UnityEngine_Object_Event target = new UnityEngine_Events_UnityAction_string_string_UnityEngine_Object_Event(func, self);
            UnityEngine.Events.UnityAction<System.String, System.String, UnityEngine.Object> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_UnityEngine_Events_UnityAction_string_string_UnityEngine_Object(IntPtr L, int pos)
    {
        // typeof names the closed generic type. A test against the open UnityAction type would not
        // describe these specific type arguments.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.String, System.String, UnityEngine.Object>), L, pos);
    }

    void Push_UnityEngine_Events_UnityAction_string_string_UnityEngine_Object(IntPtr L, UnityEngine.Events.UnityAction<System.String, System.String, UnityEngine.Object> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Spine bone-update delegate factory, one parameter, same pattern as the EasyTouch handlers.
    /// </summary>
    public Spine.Unity.UpdateBonesDelegate Spine_Unity_UpdateBonesDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) return (p0) => { };
        else if (flag == false)
        {
            Spine_Unity_UpdateBonesDelegate_Event target = new Spine_Unity_UpdateBonesDelegate_Event(func);
            Spine.Unity.UpdateBonesDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            Spine_Unity_UpdateBonesDelegate_Event target = new Spine_Unity_UpdateBonesDelegate_Event(func, self);
            Spine.Unity.UpdateBonesDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for Spine.Unity.UpdateBonesDelegate.
    /// </summary>
    bool Check_Spine_Unity_UpdateBonesDelegate(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Spine.Unity.UpdateBonesDelegate), L, pos);
    }

    void Push_Spine_Unity_UpdateBonesDelegate(IntPtr L, Spine.Unity.UpdateBonesDelegate o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Spine mesh-generator delegate factory, one parameter, same pattern.
    /// </summary>
    public Spine.Unity.MeshGeneratorDelegate Spine_Unity_MeshGeneratorDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) return (p0) => { };
        else if (flag == false)
        {
            Spine_Unity_MeshGeneratorDelegate_Event target = new Spine_Unity_MeshGeneratorDelegate_Event(func);
            Spine.Unity.MeshGeneratorDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag-true path for the mesh-generator delegate, bound through CallWithSelf on a
            // wrapper holding func and self.
            Spine_Unity_MeshGeneratorDelegate_Event target = new Spine_Unity_MeshGeneratorDelegate_Event(func, self);
            Spine.Unity.MeshGeneratorDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for Spine.Unity.MeshGeneratorDelegate.
    /// </summary>
    bool Check_Spine_Unity_MeshGeneratorDelegate(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Spine.Unity.MeshGeneratorDelegate), L, pos);
    }

    void Push_Spine_Unity_MeshGeneratorDelegate(IntPtr L, Spine.Unity.MeshGeneratorDelegate o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the Spine animation-state track-entry delegate, a type nested in
    /// Spine.AnimationState, which the underscored helper names flatten.
    /// </summary>
    public Spine.AnimationState.TrackEntryDelegate Spine_AnimationState_TrackEntryDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // A null func again gives a one-parameter no-op, so the result can be invoked without
        // first checking func.
        if (func == null) return (p0) => { };
        else if (flag == false)
        {
            Spine_AnimationState_TrackEntryDelegate_Event target = new Spine_AnimationState_TrackEntryDelegate_Event(func);
            Spine.AnimationState.TrackEntryDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            Spine_AnimationState_TrackEntryDelegate_Event target = new Spine_AnimationState_TrackEntryDelegate_Event(func, self);
            Spine.AnimationState.TrackEntryDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks a stack slot against TrackEntryDelegate in the same way as the other Check_ helpers,
    /// passing L and pos straight through.
    /// </summary>
    bool Check_Spine_AnimationState_TrackEntryDelegate(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryDelegate), L, pos);
    }
}
