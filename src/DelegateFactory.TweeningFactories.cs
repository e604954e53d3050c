/*
 * Adapts Lua callables into typed CLR delegates for Spine track events, string and Sprite
 * predicates, comparisons and actions, and DOTween getter and setter callbacks, and moves such
 * delegates between C# and the Lua stack. Each delegate type gets up to three members: a public
 * factory that turns a LuaFunction, an optional LuaTable self and a flag into a delegate, a Check_
 * method that asks TypeChecker whether a stack slot fits that delegate type, and a Push_ method
 * that hands a delegate to ToLua.Push. The factories share one shape: a null function yields an
 * inert delegate, otherwise an _Event wrapper object holds the function and the delegate is bound
 * to one of its instance methods.
 */
using System;
using Debugger = LuaInterface.Debugger;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

public partial class DelegateFactory
{
    /// <summary>
    /// Places a Spine TrackEntryDelegate on the Lua stack of state L; all conversion is left to the
    /// ToLua.Push overload chosen for the delegate.
    /// </summary>
    private void Push_Spine_AnimationState_TrackEntryDelegate(IntPtr L, global::Spine.AnimationState.TrackEntryDelegate o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a Spine TrackEntryEventDelegate from Lua, choosing among three results by func and
    /// flag: a no-op when func is null, a self-less binding when flag is false, and a binding that
    /// also carries self when flag is true.
    /// </summary>
    public global::Spine.AnimationState.TrackEntryEventDelegate Spine_AnimationState_TrackEntryEventDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no Lua function, the two arguments are ignored and nothing runs, so the caller
            // always receives a callable, non-null delegate instead of null.
            return (param0, param1) => {};
        }
        else if (flag == false)
        {
            // With flag false only the function is captured and the delegate is bound to Call, so
            // self is not used on this path even when it is non-null.
            Spine_AnimationState_TrackEntryEventDelegate_Event target = new Spine_AnimationState_TrackEntryEventDelegate_Event(func);
            global::Spine.AnimationState.TrackEntryEventDelegate d = target.Call;
            // Stores the MethodInfo of the bound method on the wrapper; this can only happen after
            // d exists because the value is read from d itself.
            target.method = d.Method;
            return d;
        }
        else
        {
            // With flag true the wrapper is built with both func and self and the delegate targets
            // CallWithSelf instead of Call.
            Spine_AnimationState_TrackEntryEventDelegate_Event target = new Spine_AnimationState_TrackEntryEventDelegate_Event(func, self);
            global::Spine.AnimationState.TrackEntryEventDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Reports whether the value at stack index pos of L matches TrackEntryEventDelegate, returning
    /// TypeChecker's verdict unchanged.
    /// </summary>
    private bool Check_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::Spine.AnimationState.TrackEntryEventDelegate), L, pos);
    }

    /// <summary>
    /// Hands the event delegate to ToLua.Push for state L, mirroring the Check_ method above for
    /// the same delegate type.
    /// </summary>
    private void Push_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, global::Spine.AnimationState.TrackEntryEventDelegate o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Converts a Lua function into a Predicate over strings, using the same null, flag-false and
    /// flag-true branching as the Spine factory above.
    /// </summary>
    public System.Predicate<System.String> System_Predicate_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null function gives a predicate that returns default(bool), so every string tests
            // false; for example a search over any list with it matches nothing.
            return (param0) => {return default(System.Boolean);};
        }
        else if (flag == false)
        {
            // Self-less path: only func goes into the wrapper and Call becomes the predicate's
            // target.
            System_Predicate_string_Event target = new System_Predicate_string_Event(func);
            System.Predicate<System.String> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Self path: the wrapper keeps self as well, and the predicate is bound to
            // CallWithSelf.
            System_Predicate_string_Event target = new System_Predicate_string_Event(func, self);
            System.Predicate<System.String> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests stack slot pos against the exact type Predicate&lt;string&gt;; a delegate of another
    /// type does not pass this check.
    /// </summary>
    private bool Check_System_Predicate_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<System.String>), L, pos);
    }

    /// <summary>
    /// Pushes the string predicate onto the Lua stack through ToLua.Push.
    /// </summary>
    private void Push_System_Predicate_string(IntPtr L, System.Predicate<System.String> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Produces a Comparison over strings from Lua, with the same three-way choice on func and
    /// flag.
    /// </summary>
    public System.Comparison<System.String> System_Comparison_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback returns default(int), which is 0 for any pair, so every two strings
            // compare as equal; ("a", "b") gives 0.
            return (param0, param1) => {return default(System.Int32);};
        }
        else if (flag == false)
        {
            // func alone is captured here, and the comparison delegate targets Call.
            System_Comparison_string_Event target = new System_Comparison_string_Event(func);
            System.Comparison<System.String> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Both func and self are captured, and CallWithSelf is the bound method.
            System_Comparison_string_Event target = new System_Comparison_string_Event(func, self);
            System.Comparison<System.String> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks pos against Comparison&lt;string&gt; through TypeChecker.CheckDelegateType.
    /// </summary>
    private bool Check_System_Comparison_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<System.String>), L, pos);
    }

    /// <summary>
    /// Delivers the string comparison to Lua via ToLua.Push.
    /// </summary>
    private void Push_System_Comparison_string(IntPtr L, System.Comparison<System.String> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a Predicate over UnityEngine.Sprite values from a Lua function, following the shared
    /// factory pattern.
    /// </summary>
    public System.Predicate<UnityEngine.Sprite> System_Predicate_UnityEngine_Sprite(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Null func yields a predicate that answers false for every Sprite argument, null
            // included, since the argument is never read.
            return (param0) => {return default(System.Boolean);};
        }
        else if (flag == false)
        {
            // Without self the predicate is bound to the wrapper's Call.
            System_Predicate_UnityEngine_Sprite_Event target = new System_Predicate_UnityEngine_Sprite_Event(func);
            System.Predicate<UnityEngine.Sprite> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // With self the predicate is bound to CallWithSelf on a wrapper built from func and
            // self.
            System_Predicate_UnityEngine_Sprite_Event target = new System_Predicate_UnityEngine_Sprite_Event(func, self);
            System.Predicate<UnityEngine.Sprite> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Matches stack slot pos against Predicate&lt;Sprite&gt; exactly.
    /// </summary>
    private bool Check_System_Predicate_UnityEngine_Sprite(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<UnityEngine.Sprite>), L, pos);
    }

    /// <summary>
    /// Pushes the Sprite predicate through ToLua.Push.
    /// </summary>
    private void Push_System_Predicate_UnityEngine_Sprite(IntPtr L, System.Predicate<UnityEngine.Sprite> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Wraps a Lua function as an Action taking a Sprite, the first factory here whose delegate
    /// returns nothing.
    /// </summary>
    public System.Action<UnityEngine.Sprite> System_Action_UnityEngine_Sprite(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The null-function action discards its Sprite argument and does nothing, so invoking
            // it has no effect.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Self-less binding: the action is the wrapper's Call method.
            System_Action_UnityEngine_Sprite_Event target = new System_Action_UnityEngine_Sprite_Event(func);
            System.Action<UnityEngine.Sprite> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Binding with self: the action is the wrapper's CallWithSelf method.
            System_Action_UnityEngine_Sprite_Event target = new System_Action_UnityEngine_Sprite_Event(func, self);
            System.Action<UnityEngine.Sprite> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Asks TypeChecker whether stack slot pos holds an Action&lt;Sprite&gt;-compatible value.
    /// </summary>
    private bool Check_System_Action_UnityEngine_Sprite(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Sprite>), L, pos);
    }

    /// <summary>
    /// Sends the Sprite action to Lua with ToLua.Push.
    /// </summary>
    private void Push_System_Action_UnityEngine_Sprite(IntPtr L, System.Action<UnityEngine.Sprite> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Creates a Comparison over Sprite values from Lua using the same branching on func and flag.
    /// </summary>
    public System.Comparison<UnityEngine.Sprite> System_Comparison_UnityEngine_Sprite(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Missing func gives a comparison that returns 0 for every pair of Sprites, treating
            // them all as equal.
            return (param0, param1) => {return default(System.Int32);};
        }
        else if (flag == false)
        {
            // Only func is stored, and Call is bound.
            System_Comparison_UnityEngine_Sprite_Event target = new System_Comparison_UnityEngine_Sprite_Event(func);
            System.Comparison<UnityEngine.Sprite> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // func and self are stored, and CallWithSelf is bound.
            System_Comparison_UnityEngine_Sprite_Event target = new System_Comparison_UnityEngine_Sprite_Event(func, self);
            System.Comparison<UnityEngine.Sprite> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Verifies stack slot pos against Comparison&lt;Sprite&gt;.
    /// </summary>
    private bool Check_System_Comparison_UnityEngine_Sprite(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<UnityEngine.Sprite>), L, pos);
    }

    /// <summary>
    /// Pushes the Sprite comparison via ToLua.Push.
    /// </summary>
    private void Push_System_Comparison_UnityEngine_Sprite(IntPtr L, System.Comparison<UnityEngine.Sprite> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Turns a Lua function into a DOTween getter that yields a float; the getters below repeat
    /// this for other numeric types and string.
    /// </summary>
    public DG.Tweening.Core.DOGetter<System.Single> DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // When func is null the getter takes no arguments and returns default(float), which is
            // 0f, on every call.
            return () => {return default(System.Single);};
        }
        else if (flag == false)
        {
            // Getter without self: the wrapper holds func and the delegate is bound to Call.
            DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func);
            DG.Tweening.Core.DOGetter<System.Single> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Getter with self: the wrapper holds func and self, and the delegate is bound to
            // CallWithSelf.
            DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func, self);
            DG.Tweening.Core.DOGetter<System.Single> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks whether stack slot pos fits DOGetter&lt;float&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Single>), L, pos);
    }

    /// <summary>
    /// Pushes the float getter to Lua through ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_float(IntPtr L, DG.Tweening.Core.DOGetter<System.Single> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Makes a DOTween setter that accepts a float from a Lua function, paired with the float
    /// getter above.
    /// </summary>
    public DG.Tweening.Core.DOSetter<System.Single> DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null func produces a setter that ignores the float it is given, so any value
            // written through it is lost.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Self-less setter bound to Call.
            DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func);
            DG.Tweening.Core.DOSetter<System.Single> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Setter that also carries self, bound to CallWithSelf.
            DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func, self);
            DG.Tweening.Core.DOSetter<System.Single> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks stack slot pos against DOSetter&lt;float&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Single>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_float(IntPtr L, DG.Tweening.Core.DOSetter<System.Single> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Same getter factory for double; a null func yields a getter returning 0.0.
    /// </summary>
    public DG.Tweening.Core.DOGetter<System.Double> DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () => {return default(System.Double);};
        }
        else if (flag == false)
        {
            // Binds Call when flag is false.
            DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func);
            DG.Tweening.Core.DOGetter<System.Double> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Binds CallWithSelf when flag is true.
            DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func, self);
            DG.Tweening.Core.DOGetter<System.Double> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_double(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Double>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_double(IntPtr L, DG.Tweening.Core.DOGetter<System.Double> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Setter factory for double; the null-func setter takes a double and does nothing with it.
    /// </summary>
    public DG.Tweening.Core.DOSetter<System.Double> DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Wrapper with func only, delegate on Call.
            DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func);
            DG.Tweening.Core.DOSetter<System.Double> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Wrapper with func and self, delegate on CallWithSelf.
            DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func, self);
            DG.Tweening.Core.DOSetter<System.Double> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_double(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Double>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_double(IntPtr L, DG.Tweening.Core.DOSetter<System.Double> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Getter factory for int; default(int) makes the null-func getter return 0.
    /// </summary>
    public DG.Tweening.Core.DOGetter<System.Int32> DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () => {return default(System.Int32);};
        }
        else if (flag == false)
        {
            // flag false binds Call.
            DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func);
            DG.Tweening.Core.DOGetter<System.Int32> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true binds CallWithSelf.
            DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func, self);
            DG.Tweening.Core.DOGetter<System.Int32> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Int32>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_int(IntPtr L, DG.Tweening.Core.DOGetter<System.Int32> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Setter factory for int; its null-func branch drops every int passed in.
    /// </summary>
    public DG.Tweening.Core.DOSetter<System.Int32> DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) => {};
        }
        else if (flag == false)
        {
            DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func);
            DG.Tweening.Core.DOSetter<System.Int32> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func, self);
            DG.Tweening.Core.DOSetter<System.Int32> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Int32>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_int(IntPtr L, DG.Tweening.Core.DOSetter<System.Int32> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Getter factory for uint; the fallback getter returns 0u.
    /// </summary>
    public DG.Tweening.Core.DOGetter<System.UInt32> DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () => {return default(System.UInt32);};
        }
        else if (flag == false)
        {
            // flag false binds Call on a wrapper holding func only.
            DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func);
            DG.Tweening.Core.DOGetter<System.UInt32> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func, self);
            DG.Tweening.Core.DOGetter<System.UInt32> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.UInt32>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DG.Tweening.Core.DOGetter<System.UInt32> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Setter factory for uint with the same no-op fallback when func is null.
    /// </summary>
    public DG.Tweening.Core.DOSetter<System.UInt32> DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) => {};
        }
        else if (flag == false)
        {
            DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func);
            DG.Tweening.Core.DOSetter<System.UInt32> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func, self);
            DG.Tweening.Core.DOSetter<System.UInt32> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.UInt32>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DG.Tweening.Core.DOSetter<System.UInt32> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Getter factory for long; the fallback returns 0L.
    /// </summary>
    public DG.Tweening.Core.DOGetter<System.Int64> DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () => {return default(System.Int64);};
        }
        else if (flag == false)
        {
            DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func);
            DG.Tweening.Core.DOGetter<System.Int64> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func, self);
            DG.Tweening.Core.DOGetter<System.Int64> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Matches pos against DOGetter&lt;long&gt; exactly.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_long(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Int64>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DG.Tweening.Core.DOGetter<System.Int64> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Setter factory for long; with no function the value is ignored.
    /// </summary>
    public DG.Tweening.Core.DOSetter<System.Int64> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) => {};
        }
        else if (flag == false)
        {
            DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func);
            DG.Tweening.Core.DOSetter<System.Int64> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func, self);
            DG.Tweening.Core.DOSetter<System.Int64> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Int64>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DG.Tweening.Core.DOSetter<System.Int64> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Getter factory for ulong; the fallback returns 0UL.
    /// </summary>
    public DG.Tweening.Core.DOGetter<System.UInt64> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () => {return default(System.UInt64);};
        }
        else if (flag == false)
        {
            DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func);
            DG.Tweening.Core.DOGetter<System.UInt64> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func, self);
            DG.Tweening.Core.DOGetter<System.UInt64> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Matches pos against DOGetter&lt;ulong&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.UInt64>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DG.Tweening.Core.DOGetter<System.UInt64> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Setter factory for ulong, built the same way as the other setters.
    /// </summary>
    public DG.Tweening.Core.DOSetter<System.UInt64> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) => {};
        }
        else if (flag == false)
        {
            DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func);
            DG.Tweening.Core.DOSetter<System.UInt64> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func, self);
            DG.Tweening.Core.DOSetter<System.UInt64> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.UInt64>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DG.Tweening.Core.DOSetter<System.UInt64> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Getter factory for string; unlike the numeric getters its fallback value is a reference.
    /// </summary>
    public DG.Tweening.Core.DOGetter<System.String> DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(string) is null, so the null-func getter returns null rather than an empty
            // string; callers reading it must handle null.
            return () => {return default(System.String);};
        }
        else if (flag == false)
        {
            DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func);
            DG.Tweening.Core.DOGetter<System.String> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func, self);
            DG.Tweening.Core.DOGetter<System.String> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks stack slot pos against DOGetter&lt;string&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.String>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_string(IntPtr L, DG.Tweening.Core.DOGetter<System.String> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Setter factory for string, the last delegate type handled here.
    /// </summary>
    public DG.Tweening.Core.DOSetter<System.String> DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Null func gives a setter that ignores the string it receives, null or not.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Self-less string setter: wrapper holds func, delegate bound to Call.
            DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func);
            DG.Tweening.Core.DOSetter<System.String> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // String setter with self: wrapper holds func and self, delegate bound to
            // CallWithSelf.
            DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func, self);
            DG.Tweening.Core.DOSetter<System.String> d = target.CallWithSelf;
            // As in every branch above, the bound method's MethodInfo is recorded on the wrapper
            // before the delegate is returned.
            target.method = d.Method;
            return d;
        }
    }
}
