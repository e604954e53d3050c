/*
 * Converts Lua functions into the two-finger and swipe gesture delegate types, so that scripts can
 * subscribe to these gestures. It also gives each delegate type a stack type check and a push
 * helper. Each delegate type gets a factory, a Check_ method and a Push_ method, and the thirteen
 * factories follow one pattern. A null function yields a no-op delegate. Otherwise the factory
 * builds a matching nested _Event wrapper around the function, and around a self table when flag
 * is true, then binds the delegate to the wrapper's Call or CallWithSelf. It records the bound
 * MethodInfo on the wrapper before returning.
 */
using System;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Chooses among three results from func and flag. Null func gives an empty delegate. Non-null
    /// func with flag false gives a delegate on the wrapper's Call. Non-null func with flag true
    /// gives a delegate on CallWithSelf. For example, (f, t, false) gives a SwipeHandler whose
    /// Target is a wrapper built from f alone, so t is not used. (f, t, true) gives one whose
    /// wrapper holds both f and t.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler(LuaFunction func, LuaTable self, bool flag)
    {
        // With no Lua function there is nothing to wrap, so a callable do-nothing delegate is
        // returned instead of null; self and flag are not read on this path.
        if (func == null)
        {
            // The anonymous method matches the handler's one-Gesture signature and ignores its
            // argument, so invoking the result has no effect.
            HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler fn = delegate(HedgehogTeam.EasyTouch.Gesture param0)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            // flag false selects the one-argument wrapper constructor, which receives only func;
            // any self passed in is dropped on this path.
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler_Event(func);
            // Binding to target.Call makes the wrapper instance the delegate's Target, which keeps
            // the wrapper and its func reachable for as long as the delegate is referenced.
            HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler(target.Call);
            // The MethodInfo can only be read once the delegate exists, so it is stored on the
            // wrapper after construction; here it is Call's MethodInfo.
            target.method = fn.Method;
            return fn;
        }
        else
        {
            // flag true passes both func and self to the wrapper, so the self table travels with
            // the delegate.
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler_Event(func, self);
            // This branch binds CallWithSelf rather than Call, so the two non-null paths differ
            // only in the constructor used and the method bound.
            HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler(target.CallWithSelf);
            // Because this delegate is bound to CallWithSelf, the MethodInfo stored here differs
            // from the one stored by the flag-false branch.
            target.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Returns whatever TypeChecker.CheckDelegateType reports for SwipeHandler at stack index pos
    /// of Lua state L; this method adds no checks of its own.
    /// </summary>
    private bool Check_HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler), L, pos);
    }

    /// <summary>
    /// Forwards the delegate unchanged to ToLua.Push, which places it on L's stack; the typed
    /// parameter only pins which delegate type this helper accepts.
    /// </summary>
    private void Push_HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Same three-way choice as the SwipeHandler factory, but produces a SwipeEndHandler using the
    /// SwipeEndHandler_Event wrapper.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func yields an empty SwipeEndHandler, so the result is never null.
        if (func == null)
        {
            HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler fn = delegate(HedgehogTeam.EasyTouch.Gesture param0)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            // Without flag, the wrapper is built from func only and the returned delegate runs
            // through Call.
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler(target.Call);
            target.method = fn.Method;
            return fn;
        }
        else
        {
            // With flag, self is kept in the wrapper and CallWithSelf is bound; target.method then
            // records that method.
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler(target.CallWithSelf);
            target.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Checks whether the value at pos on L fits SwipeEndHandler, deferring entirely to
    /// TypeChecker.
    /// </summary>
    private bool Check_HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler), L, pos);
    }

    /// <summary>
    /// Thin forwarder to ToLua.Push for SwipeEndHandler values.
    /// </summary>
    private void Push_HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a TouchStart2FingersHandler from a Lua function. It returns a no-op for null and
    /// otherwise wraps the function in TouchStart2FingersHandler_Event, with or without self
    /// depending on flag.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler fn = delegate(HedgehogTeam.EasyTouch.Gesture param0)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            // flag false path: func alone goes into the wrapper, and Call becomes the delegate
            // body.
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler(target.Call);
            target.method = fn.Method;
            return fn;
        }
        else
        {
            // flag true path: the wrapper also stores self, and CallWithSelf becomes the delegate
            // body.
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler(target.CallWithSelf);
            target.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// The result comes directly from TypeChecker.CheckDelegateType with the
    /// TouchStart2FingersHandler type.
    /// </summary>
    private bool Check_HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler), L, pos);
    }

    private void Push_HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// TouchDown2FingersHandler factory. A null func gives an empty delegate. Otherwise flag picks
    /// between the Call-bound and the CallWithSelf-bound wrapper.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler fn = delegate(HedgehogTeam.EasyTouch.Gesture param0)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            // Each call allocates a fresh wrapper, so two calls with the same func give two
            // distinct delegates.
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler(target.Call);
            target.method = fn.Method;
            return fn;
        }
        else
        {
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler(target.CallWithSelf);
            // Stored after binding so the wrapper holds the MethodInfo of CallWithSelf, not of
            // Call.
            target.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Delegates the TouchDown2FingersHandler stack check at pos to TypeChecker.
    /// </summary>
    private bool Check_HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler), L, pos);
    }

    private void Push_HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// TouchUp2FingersHandler factory with the same null, flag-false and flag-true branches as the
    /// others.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler(LuaFunction func, LuaTable self, bool flag)
    {
        // Null func short-circuits to a no-op handler before any wrapper is created.
        if (func == null)
        {
            HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler fn = delegate(HedgehogTeam.EasyTouch.Gesture param0)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler(target.Call);
            target.method = fn.Method;
            return fn;
        }
        else
        {
            // self is only captured when flag is true; on the flag-false path above it never
            // reaches the wrapper.
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler(target.CallWithSelf);
            target.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Returns TypeChecker's verdict for TouchUp2FingersHandler at stack slot pos.
    /// </summary>
    private bool Check_HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler), L, pos);
    }

    private void Push_HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// SimpleTap2FingersHandler factory. The output delegate type and the wrapper type are the only
    /// differences from the factories above.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler fn = delegate(HedgehogTeam.EasyTouch.Gesture param0)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            // The one-argument wrapper is used here, so Call is the method bound below.
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler(target.Call);
            target.method = fn.Method;
            return fn;
        }
        else
        {
            // The two-argument wrapper is used here, so CallWithSelf is the method bound below.
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler(target.CallWithSelf);
            target.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// SimpleTap2FingersHandler stack check, delegated in full to TypeChecker.
    /// </summary>
    private bool Check_HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler), L, pos);
    }

    private void Push_HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// DoubleTap2FingersHandler factory. It returns an empty delegate for null func and otherwise
    /// returns a delegate on a fresh DoubleTap2FingersHandler_Event.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler fn = delegate(HedgehogTeam.EasyTouch.Gesture param0)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler(target.Call);
            // Records Call's MethodInfo on the wrapper once the delegate has been created.
            target.method = fn.Method;
            return fn;
        }
        else
        {
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler(target.CallWithSelf);
            // Records CallWithSelf's MethodInfo on the wrapper once the delegate has been created.
            target.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Tests the value at pos against DoubleTap2FingersHandler via TypeChecker.
    /// </summary>
    private bool Check_HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler), L, pos);
    }

    private void Push_HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// LongTapStart2FingersHandler factory, built on the LongTapStart2FingersHandler_Event wrapper.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler(LuaFunction func, LuaTable self, bool flag)
    {
        // No function means a do-nothing handler; self and flag are ignored.
        if (func == null)
        {
            HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler fn = delegate(HedgehogTeam.EasyTouch.Gesture param0)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler(target.Call);
            target.method = fn.Method;
            return fn;
        }
        else
        {
            // The self table stays with func inside the wrapper for later CallWithSelf
            // invocations.
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler(target.CallWithSelf);
            target.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Reports through TypeChecker whether slot pos holds a LongTapStart2FingersHandler-compatible
    /// value.
    /// </summary>
    private bool Check_HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler), L, pos);
    }

    private void Push_HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// LongTap2FingersHandler factory. Its flag chooses between Call and CallWithSelf on a
    /// LongTap2FingersHandler_Event.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler fn = delegate(HedgehogTeam.EasyTouch.Gesture param0)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            // flag false: the wrapper is built from func alone.
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler(target.Call);
            target.method = fn.Method;
            return fn;
        }
        else
        {
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler(target.CallWithSelf);
            target.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Defers to TypeChecker for LongTap2FingersHandler at pos.
    /// </summary>
    private bool Check_HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler), L, pos);
    }

    private void Push_HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// LongTapEnd2FingersHandler factory, following the same three branches.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler fn = delegate(HedgehogTeam.EasyTouch.Gesture param0)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler(target.Call);
            target.method = fn.Method;
            return fn;
        }
        else
        {
            // flag true: func and self are wrapped together and bound through CallWithSelf.
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler(target.CallWithSelf);
            target.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Defers to TypeChecker for LongTapEnd2FingersHandler at pos.
    /// </summary>
    private bool Check_HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler), L, pos);
    }

    private void Push_HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// TwistHandler factory. It returns a no-op for null func and otherwise a delegate on a
    /// TwistHandler_Event built according to flag.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.TwistHandler HedgehogTeam_EasyTouch_EasyTouch_TwistHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            HedgehogTeam.EasyTouch.EasyTouch.TwistHandler fn = delegate(HedgehogTeam.EasyTouch.Gesture param0)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.TwistHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.TwistHandler(target.Call);
            target.method = fn.Method;
            return fn;
        }
        else
        {
            // The self-carrying branch: the wrapper gets self, and fn targets CallWithSelf.
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.TwistHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.TwistHandler(target.CallWithSelf);
            target.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// TwistHandler stack check, passed straight to TypeChecker.
    /// </summary>
    private bool Check_HedgehogTeam_EasyTouch_EasyTouch_TwistHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.TwistHandler), L, pos);
    }

    private void Push_HedgehogTeam_EasyTouch_EasyTouch_TwistHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.TwistHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// TwistEndHandler factory, producing a TwistEndHandler through the TwistEndHandler_Event
    /// wrapper.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler fn = delegate(HedgehogTeam.EasyTouch.Gesture param0)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            // flag false: func alone is wrapped, and Call is bound.
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler(target.Call);
            target.method = fn.Method;
            return fn;
        }
        else
        {
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler(target.CallWithSelf);
            target.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// TwistEndHandler stack check via TypeChecker.
    /// </summary>
    private bool Check_HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler), L, pos);
    }

    private void Push_HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// PinchHandler factory. A null func gives an empty delegate, and otherwise the result is bound
    /// to Call or CallWithSelf on a PinchHandler_Event.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.PinchHandler HedgehogTeam_EasyTouch_EasyTouch_PinchHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            HedgehogTeam.EasyTouch.EasyTouch.PinchHandler fn = delegate(HedgehogTeam.EasyTouch.Gesture param0)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.PinchHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.PinchHandler(target.Call);
            target.method = fn.Method;
            return fn;
        }
        else
        {
            // flag true: the wrapper keeps self alongside func.
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.PinchHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.PinchHandler(target.CallWithSelf);
            target.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// PinchHandler stack check via TypeChecker.
    /// </summary>
    private bool Check_HedgehogTeam_EasyTouch_EasyTouch_PinchHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.PinchHandler), L, pos);
    }

    private void Push_HedgehogTeam_EasyTouch_EasyTouch_PinchHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.PinchHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// PinchInHandler factory, the last of the set, using PinchInHandler_Event with the same null
    /// and flag handling.
    /// </summary>
    public HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler(LuaFunction func, LuaTable self, bool flag)
    {
        // Returns the no-op PinchInHandler when func is null.
        if (func == null)
        {
            HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler fn = delegate(HedgehogTeam.EasyTouch.Gesture param0)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler_Event(func);
            HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler(target.Call);
            target.method = fn.Method;
            return fn;
        }
        else
        {
            // flag true: the wrapper is built from func and self, and CallWithSelf is bound with
            // its MethodInfo stored below.
            DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler_Event(func, self);
            HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler fn = new HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler(target.CallWithSelf);
            target.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// PinchInHandler stack check at pos, answered by TypeChecker.
    /// </summary>
    private bool Check_HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler), L, pos);
    }

    /// <summary>
    /// Pushes a PinchInHandler onto L through ToLua.Push without wrapping or conversion.
    /// </summary>
    private void Push_HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler o)
    {
        ToLua.Push(L, o);
    }
}
