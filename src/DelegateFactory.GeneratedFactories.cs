// Generated: the factories, Check_ and Push_ functions that DelegateFactory.Register binds and no other piece defines.
using System;
using LuaInterface;

public partial class DelegateFactory
{
    public global::System.Action System_Action(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () => {};
        }
        else if (flag == false)
        {
            System_Action_Event target = new System_Action_Event(func);
            global::System.Action d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_Event target = new System_Action_Event(func, self);
            global::System.Action d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Reports whether the Lua value at stack index pos of state L passes
    /// TypeChecker.CheckDelegateType for exactly System.Action. The boolean comes back unchanged,
    /// and only this one Type object is tested, not any other delegate with the same signature.
    /// </summary>
    private bool Check_System_Action(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::System.Action), L, pos);
    }

    /// <summary>
    /// Passes the Action to ToLua.Push. The C# compiler picks the Push overload from the
    /// parameter's static type, so changing this parameter type can change which overload runs.
    /// </summary>
    private void Push_System_Action(IntPtr L, global::System.Action o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Turns a Lua function into a UnityAction that takes no arguments and returns nothing. The
    /// method keeps the three-way choice used by System_Action: a do-nothing delegate for a null
    /// func, a Call-bound wrapper when flag is false, and a CallWithSelf-bound wrapper when flag is
    /// true.
    /// </summary>
    public global::UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no function, self and flag are both ignored. The empty lambda can be invoked
            // any number of times without reaching Lua.
            return () => {};
        }
        else if (flag == false)
        {
            // Only func is stored, so a self table that is passed alongside flag false is
            // discarded.
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);
            global::UnityEngine.Events.UnityAction d = target.Call;
            // The MethodInfo recorded here is Call's. It must be read from d after the binding,
            // because it is the bound delegate that exposes it.
            target.method = d.Method;
            return d;
        }
        else
        {
            // The self-aware wrapper receives both the function and the table, and the delegate is
            // bound to CallWithSelf.
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func, self);
            global::UnityEngine.Events.UnityAction d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// UnityAction is a different Type from System.Action even though both take nothing and return
    /// void. This check therefore asks CheckDelegateType only about UnityAction.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::UnityEngine.Events.UnityAction), L, pos);
    }

    /// <summary>
    /// Sends a UnityAction to Lua through ToLua.Push, with the overload fixed by this parameter's
    /// declared type.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction(IntPtr L, global::UnityEngine.Events.UnityAction o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Predicate&lt;int&gt; whose answer comes from a Lua function when one is given. When
    /// func is null, the fallback predicate answers false for every integer.
    /// </summary>
    public global::System.Predicate<int> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(bool) is false, so a List<int>.FindAll given this predicate returns an empty
            // list. For example, FindAll over the values 1, 2 and 3 yields no items.
            return (param0) => {return default(bool);};
        }
        else if (flag == false)
        {
            // Without self, the Call method of the wrapper receives each integer argument. flag
            // false selects this path.
            System_Predicate_int_Event target = new System_Predicate_int_Event(func);
            global::System.Predicate<int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, self travels with func into the wrapper, and the predicate runs
            // through CallWithSelf.
            System_Predicate_int_Event target = new System_Predicate_int_Event(func, self);
            global::System.Predicate<int> d = target.CallWithSelf;
            // Storing d.Method records which of the two wrapper methods backs this predicate. It
            // must come after the delegate is created.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Predicate&lt;int&gt; and Func&lt;int, bool&gt; are distinct Types. A value that satisfies
    /// the Func check may therefore fail this one, because CheckDelegateType is asked only about
    /// Predicate&lt;int&gt;.
    /// </summary>
    private bool Check_System_Predicate_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::System.Predicate<int>), L, pos);
    }

    /// <summary>
    /// Forwards a Predicate&lt;int&gt; to ToLua.Push unchanged.
    /// </summary>
    private void Push_System_Predicate_int(IntPtr L, global::System.Predicate<int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as an Action&lt;int&gt;. A null func produces a one-argument lambda
    /// that ignores its integer.
    /// </summary>
    public global::System.Action<int> System_Action_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The parameter is accepted and dropped, so a call such as (7) does nothing.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // The plain wrapper binds its Call method, which must match Action<int>'s single int
            // parameter for the conversion on the next line to compile.
            System_Action_int_Event target = new System_Action_int_Event(func);
            global::System.Action<int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, the wrapper also carries self and the delegate targets
            // CallWithSelf.
            System_Action_int_Event target = new System_Action_int_Event(func, self);
            global::System.Action<int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the stack slot at pos against Action&lt;int&gt; only.
    /// </summary>
    private bool Check_System_Action_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::System.Action<int>), L, pos);
    }

    /// <summary>
    /// Hands an Action&lt;int&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Action_int(IntPtr L, global::System.Action<int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces a Comparison&lt;int&gt; backed by a Lua function. With no function, the fallback
    /// comparer returns zero for every pair.
    /// </summary>
    public global::System.Comparison<int> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A Comparison result of 0 means the two values are equal. With this fallback,
            // Comparison(3, 9) gives 0, so List<int>.Sort gets no ordering from it.
            return (param0, param1) => {return default(int);};
        }
        else if (flag == false)
        {
            // flag false binds Call, and the wrapper is built from func alone.
            System_Comparison_int_Event target = new System_Comparison_int_Event(func);
            global::System.Comparison<int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, the wrapper keeps self as well and the comparer goes through
            // CallWithSelf.
            System_Comparison_int_Event target = new System_Comparison_int_Event(func, self);
            global::System.Comparison<int> d = target.CallWithSelf;
            // The MethodInfo saved here is CallWithSelf's, which marks this comparer as using the
            // self-aware path.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests the value at pos against Comparison&lt;int&gt; exactly. Comparison&lt;int&gt; is not
    /// interchangeable with Func&lt;int, int, int&gt;, even though the two share a shape.
    /// </summary>
    private bool Check_System_Comparison_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::System.Comparison<int>), L, pos);
    }

    /// <summary>
    /// Pushes a Comparison&lt;int&gt; onto the Lua stack of L through ToLua.Push.
    /// </summary>
    private void Push_System_Comparison_int(IntPtr L, global::System.Comparison<int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Func&lt;int, int&gt; from a Lua function. When func is null, the result maps every
    /// input to 0.
    /// </summary>
    public global::System.Func<int, int> System_Func_int_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(int) is 0, so the fallback turns 5 into 0, -3 into 0, and any other argument
            // into 0.
            return (param0) => {return default(int);};
        }
        else if (flag == false)
        {
            // The self-less wrapper binds Call. A new wrapper object is made for each factory
            // call, so repeated calls yield distinct delegates.
            System_Func_int_int_Event target = new System_Func_int_int_Event(func);
            global::System.Func<int, int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Setting flag true adds self to the wrapper and binds CallWithSelf.
            System_Func_int_int_Event target = new System_Func_int_int_Event(func, self);
            global::System.Func<int, int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Asks CheckDelegateType whether the slot at pos fits Func&lt;int, int&gt;.
    /// </summary>
    private bool Check_System_Func_int_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::System.Func<int, int>), L, pos);
    }

    /// <summary>
    /// Forwards a Func&lt;int, int&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Func_int_int(IntPtr L, global::System.Func<int, int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as an Action&lt;float&gt;. A null func gives a lambda that ignores its
    /// float argument.
    /// </summary>
    public global::System.Action<float> System_Action_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Call is chosen when flag is false, so the wrapper has no self table.
            System_Action_float_Event target = new System_Action_float_Event(func);
            global::System.Action<float> d = target.Call;
            // This records Call's MethodInfo on the wrapper after the delegate has been bound to
            // it.
            target.method = d.Method;
            return d;
        }
        else
        {
            // The self-bearing constructor and CallWithSelf are used together, which keeps the
            // table and the method in step.
            System_Action_float_Event target = new System_Action_float_Event(func, self);
            global::System.Action<float> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as an Action&lt;float&gt;, and no other Type.
    /// </summary>
    private bool Check_System_Action_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::System.Action<float>), L, pos);
    }

    /// <summary>
    /// Sends an Action&lt;float&gt; to Lua through ToLua.Push.
    /// </summary>
    private void Push_System_Action_float(IntPtr L, global::System.Action<float> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces an Action&lt;string&gt; backed by a Lua function, or a no-op when func is null.
    /// </summary>
    public global::System.Action<string> System_Action_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback drops its string, including a null string, without reading it.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Without self, the wrapper's Call receives the string argument.
            System_Action_string_Event target = new System_Action_string_Event(func);
            global::System.Action<string> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, the wrapper is built with self and the delegate targets
            // CallWithSelf.
            System_Action_string_Event target = new System_Action_string_Event(func, self);
            global::System.Action<string> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against Action&lt;string&gt; exactly.
    /// </summary>
    private bool Check_System_Action_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::System.Action<string>), L, pos);
    }

    /// <summary>
    /// Forwards an Action&lt;string&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Action_string(IntPtr L, global::System.Action<string> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;int, float, float&gt; from a Lua function. The null-func fallback takes
    /// the same three parameters and does nothing with them.
    /// </summary>
    public global::System.Action<int, float, float> System_Action_int_float_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback lambda declares three parameters so that it converts to Action<int,
            // float, float>. A call such as (1, 0.5f, 2f) is simply ignored.
            return (param0, param1, param2) => {};
        }
        else if (flag == false)
        {
            // flag false builds the wrapper from func only and binds Call.
            System_Action_int_float_float_Event target = new System_Action_int_float_float_Event(func);
            global::System.Action<int, float, float> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // The self path stores the table on the wrapper and binds CallWithSelf.
            System_Action_int_float_float_Event target = new System_Action_int_float_float_Event(func, self);
            global::System.Action<int, float, float> d = target.CallWithSelf;
            // The conversion to Action<int, float, float> compiles only if CallWithSelf has the
            // matching int, float, float signature.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Asks CheckDelegateType about Action&lt;int, float, float&gt; only.
    /// </summary>
    private bool Check_System_Action_int_float_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::System.Action<int, float, float>), L, pos);
    }

    /// <summary>
    /// Pushes an Action&lt;int, float, float&gt; through ToLua.Push.
    /// </summary>
    private void Push_System_Action_int_float_float(IntPtr L, global::System.Action<int, float, float> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as an Action&lt;string, AnimatorStateInfo&gt;. A null func gives a
    /// two-parameter lambda that does nothing.
    /// </summary>
    public global::System.Action<string, global::UnityEngine.AnimatorStateInfo> System_Action_string_UnityEngine_AnimatorStateInfo(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // AnimatorStateInfo is a struct, so the fallback receives a copy of it and discards
            // that copy unread.
            return (param0, param1) => {};
        }
        else if (flag == false)
        {
            // Call is bound here, with no self table kept by the wrapper.
            System_Action_string_UnityEngine_AnimatorStateInfo_Event target = new System_Action_string_UnityEngine_AnimatorStateInfo_Event(func);
            global::System.Action<string, global::UnityEngine.AnimatorStateInfo> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, self is retained and the delegate goes through CallWithSelf.
            System_Action_string_UnityEngine_AnimatorStateInfo_Event target = new System_Action_string_UnityEngine_AnimatorStateInfo_Event(func, self);
            global::System.Action<string, global::UnityEngine.AnimatorStateInfo> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests the value at pos against the closed generic Action&lt;string, AnimatorStateInfo&gt;.
    /// </summary>
    private bool Check_System_Action_string_UnityEngine_AnimatorStateInfo(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::System.Action<string, global::UnityEngine.AnimatorStateInfo>), L, pos);
    }

    /// <summary>
    /// Forwards an Action&lt;string, AnimatorStateInfo&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Action_string_UnityEngine_AnimatorStateInfo(IntPtr L, global::System.Action<string, global::UnityEngine.AnimatorStateInfo> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces an Action&lt;bool, string&gt; backed by Lua, or a two-argument no-op when func is
    /// null.
    /// </summary>
    public global::System.Action<bool, string> System_Action_bool_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Both arguments are ignored, so a call such as (true, "x") has no effect.
            return (param0, param1) => {};
        }
        else if (flag == false)
        {
            // The self-less wrapper binds Call, and self is not kept.
            System_Action_bool_string_Event target = new System_Action_bool_string_Event(func);
            global::System.Action<bool, string> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true keeps self and binds CallWithSelf.
            System_Action_bool_string_Event target = new System_Action_bool_string_Event(func, self);
            global::System.Action<bool, string> d = target.CallWithSelf;
            // The recorded MethodInfo identifies CallWithSelf as the method behind this delegate.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the slot at pos as Action&lt;bool, string&gt;.
    /// </summary>
    private bool Check_System_Action_bool_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::System.Action<bool, string>), L, pos);
    }

    /// <summary>
    /// Sends an Action&lt;bool, string&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Action_bool_string(IntPtr L, global::System.Action<bool, string> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween TweenCallback, which takes no arguments, from a Lua function. A null func
    /// yields a callback that does nothing.
    /// </summary>
    public global::DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The parameterless no-op lets a tween fire the callback safely even when no Lua
            // function was supplied.
            return () => {};
        }
        else if (flag == false)
        {
            // Without self, the wrapper binds its parameterless Call.
            DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func);
            global::DG.Tweening.TweenCallback d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, the wrapper also holds self and the callback targets
            // CallWithSelf.
            DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func, self);
            global::DG.Tweening.TweenCallback d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// TweenCallback is its own Type, separate from System.Action and UnityAction, so only
    /// TweenCallback is checked here.
    /// </summary>
    private bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::DG.Tweening.TweenCallback), L, pos);
    }

    /// <summary>
    /// Forwards a TweenCallback to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_TweenCallback(IntPtr L, global::DG.Tweening.TweenCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as NetClientExtensions.ReceiveMessageDelegate. The fallback takes one
    /// argument and ignores it.
    /// </summary>
    public global::NetClientExtensions.ReceiveMessageDelegate NetClientExtensions_ReceiveMessageDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null func produces a handler that drops each incoming argument without contacting
            // Lua.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Call is bound with no self when flag is false.
            NetClientExtensions_ReceiveMessageDelegate_Event target = new NetClientExtensions_ReceiveMessageDelegate_Event(func);
            global::NetClientExtensions.ReceiveMessageDelegate d = target.Call;
            // Call's MethodInfo is stored only after d has been bound, because it is read from d.
            target.method = d.Method;
            return d;
        }
        else
        {
            // The self path passes the table into the wrapper and binds CallWithSelf.
            NetClientExtensions_ReceiveMessageDelegate_Event target = new NetClientExtensions_ReceiveMessageDelegate_Event(func, self);
            global::NetClientExtensions.ReceiveMessageDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at pos against ReceiveMessageDelegate exactly.
    /// </summary>
    private bool Check_NetClientExtensions_ReceiveMessageDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::NetClientExtensions.ReceiveMessageDelegate), L, pos);
    }

    /// <summary>
    /// Pushes a ReceiveMessageDelegate through ToLua.Push.
    /// </summary>
    private void Push_NetClientExtensions_ReceiveMessageDelegate(IntPtr L, global::NetClientExtensions.ReceiveMessageDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween EaseFunction backed by Lua. With no function, the fallback ignores its four
    /// arguments and returns 0f.
    /// </summary>
    public global::DG.Tweening.EaseFunction DG_Tweening_EaseFunction(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(float) is 0f, so this fallback gives 0 for every call, whatever the four
            // inputs are.
            return (param0, param1, param2, param3) => {return default(float);};
        }
        else if (flag == false)
        {
            // The plain wrapper binds Call, which must accept the same four parameters and return
            // float.
            DG_Tweening_EaseFunction_Event target = new DG_Tweening_EaseFunction_Event(func);
            global::DG.Tweening.EaseFunction d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, self joins the wrapper and CallWithSelf computes the result.
            DG_Tweening_EaseFunction_Event target = new DG_Tweening_EaseFunction_Event(func, self);
            global::DG.Tweening.EaseFunction d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the slot at pos as an EaseFunction only.
    /// </summary>
    private bool Check_DG_Tweening_EaseFunction(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::DG.Tweening.EaseFunction), L, pos);
    }

    /// <summary>
    /// Forwards an EaseFunction to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_EaseFunction(IntPtr L, global::DG.Tweening.EaseFunction o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as RectTransform.ReapplyDrivenProperties. A null func gives a
    /// one-argument handler that does nothing.
    /// </summary>
    public global::UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The lambda's single parameter matches the delegate's one argument, and the fallback
            // discards it.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // flag false builds the self-less wrapper and binds Call.
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
            global::UnityEngine.RectTransform.ReapplyDrivenProperties d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true keeps self on the wrapper and binds CallWithSelf.
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
            global::UnityEngine.RectTransform.ReapplyDrivenProperties d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Asks CheckDelegateType about RectTransform.ReapplyDrivenProperties.
    /// </summary>
    private bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos);
    }

    /// <summary>
    /// Sends a ReapplyDrivenProperties delegate to ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, global::UnityEngine.RectTransform.ReapplyDrivenProperties o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Canvas.WillRenderCanvases delegate, which takes no arguments, from a Lua function,
    /// or a no-op when func is null.
    /// </summary>
    public global::UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The empty lambda makes the result safe to invoke repeatedly without Lua.
            return () => {};
        }
        else if (flag == false)
        {
            // Only func is given to the wrapper, and Call is bound.
            UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func);
            global::UnityEngine.Canvas.WillRenderCanvases d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, the wrapper is built with self and the delegate targets
            // CallWithSelf.
            UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func, self);
            global::UnityEngine.Canvas.WillRenderCanvases d = target.CallWithSelf;
            // target.method records CallWithSelf here, which distinguishes it from the Call-bound
            // branch above.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against Canvas.WillRenderCanvases.
    /// </summary>
    private bool Check_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::UnityEngine.Canvas.WillRenderCanvases), L, pos);
    }

    /// <summary>
    /// Forwards a WillRenderCanvases delegate to ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, global::UnityEngine.Canvas.WillRenderCanvases o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces a UnityAction&lt;bool&gt; backed by Lua. A null func gives a handler that ignores
    /// the boolean.
    /// </summary>
    public global::UnityEngine.Events.UnityAction<bool> UnityEngine_Events_UnityAction_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Both true and false are dropped by this fallback.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Call is bound without self.
            UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func);
            global::UnityEngine.Events.UnityAction<bool> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // The self path keeps the table and binds CallWithSelf.
            UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func, self);
            global::UnityEngine.Events.UnityAction<bool> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// UnityAction&lt;bool&gt; and Action&lt;bool&gt; are separate Types, so only
    /// UnityAction&lt;bool&gt; is tested.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::UnityEngine.Events.UnityAction<bool>), L, pos);
    }

    /// <summary>
    /// Pushes a UnityAction&lt;bool&gt; via ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction_bool(IntPtr L, global::UnityEngine.Events.UnityAction<bool> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as a UnityAction&lt;Vector2&gt;. A null func gives a handler that
    /// ignores the vector.
    /// </summary>
    public global::UnityEngine.Events.UnityAction<global::UnityEngine.Vector2> UnityEngine_Events_UnityAction_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Vector2 is a struct, so the fallback receives a copy that it never reads.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // flag false binds Call on a wrapper holding only func.
            UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = new UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func);
            global::UnityEngine.Events.UnityAction<global::UnityEngine.Vector2> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true gives the wrapper self as well and binds CallWithSelf.
            UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = new UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func, self);
            global::UnityEngine.Events.UnityAction<global::UnityEngine.Vector2> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as UnityAction&lt;Vector2&gt; exactly.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::UnityEngine.Events.UnityAction<global::UnityEngine.Vector2>), L, pos);
    }

    /// <summary>
    /// Forwards a UnityAction&lt;Vector2&gt; to ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L, global::UnityEngine.Events.UnityAction<global::UnityEngine.Vector2> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an InputField.OnValidateInput delegate from a Lua function. The fallback takes three
    /// arguments and returns the char default.
    /// </summary>
    public global::UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(char) is the null character '\0', so the fallback returns it for every
            // input.
            return (param0, param1, param2) => {return default(char);};
        }
        else if (flag == false)
        {
            // Call is bound on a self-less wrapper and must return char to satisfy the delegate
            // type.
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
            global::UnityEngine.UI.InputField.OnValidateInput d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, self is kept and CallWithSelf produces the returned char.
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
            global::UnityEngine.UI.InputField.OnValidateInput d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against InputField.OnValidateInput.
    /// </summary>
    private bool Check_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::UnityEngine.UI.InputField.OnValidateInput), L, pos);
    }

    /// <summary>
    /// Sends an OnValidateInput delegate to ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, global::UnityEngine.UI.InputField.OnValidateInput o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Tests whether the Lua value at pos passes CheckDelegateType for
    /// Nirvana.EventTriggerListener.BaseEventDelegate. As with the other checks, the answer is
    /// returned without change.
    /// </summary>
    private bool Check_Nirvana_EventTriggerListener_BaseEventDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::Nirvana.EventTriggerListener.BaseEventDelegate), L, pos);
    }

    /// <summary>
    /// Forwards a BaseEventDelegate to ToLua.Push, with the overload chosen from this parameter's
    /// static type.
    /// </summary>
    private void Push_Nirvana_EventTriggerListener_BaseEventDelegate(IntPtr L, global::Nirvana.EventTriggerListener.BaseEventDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as EventTriggerListener.AxisEventDelegate. A null func gives a handler
    /// that ignores its single argument.
    /// </summary>
    public global::Nirvana.EventTriggerListener.AxisEventDelegate Nirvana_EventTriggerListener_AxisEventDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback accepts the one argument and does nothing with it.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Without self, the wrapper binds Call.
            Nirvana_EventTriggerListener_AxisEventDelegate_Event target = new Nirvana_EventTriggerListener_AxisEventDelegate_Event(func);
            global::Nirvana.EventTriggerListener.AxisEventDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true stores self and binds CallWithSelf.
            Nirvana_EventTriggerListener_AxisEventDelegate_Event target = new Nirvana_EventTriggerListener_AxisEventDelegate_Event(func, self);
            global::Nirvana.EventTriggerListener.AxisEventDelegate d = target.CallWithSelf;
            // CallWithSelf's MethodInfo becomes the wrapper's recorded method.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the slot at pos as AxisEventDelegate.
    /// </summary>
    private bool Check_Nirvana_EventTriggerListener_AxisEventDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::Nirvana.EventTriggerListener.AxisEventDelegate), L, pos);
    }

    /// <summary>
    /// Pushes an AxisEventDelegate through ToLua.Push.
    /// </summary>
    private void Push_Nirvana_EventTriggerListener_AxisEventDelegate(IntPtr L, global::Nirvana.EventTriggerListener.AxisEventDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;Texture&gt; backed by Lua, or a no-op that ignores the texture when func
    /// is null.
    /// </summary>
    public global::System.Action<global::UnityEngine.Texture> System_Action_UnityEngine_Texture(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback drops whatever Texture reference it is given, including null.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Call is bound when flag is false.
            System_Action_UnityEngine_Texture_Event target = new System_Action_UnityEngine_Texture_Event(func);
            global::System.Action<global::UnityEngine.Texture> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, the wrapper keeps self and the action runs CallWithSelf.
            System_Action_UnityEngine_Texture_Event target = new System_Action_UnityEngine_Texture_Event(func, self);
            global::System.Action<global::UnityEngine.Texture> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at pos against Action&lt;Texture&gt; only.
    /// </summary>
    private bool Check_System_Action_UnityEngine_Texture(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::System.Action<global::UnityEngine.Texture>), L, pos);
    }

    /// <summary>
    /// Forwards an Action&lt;Texture&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Action_UnityEngine_Texture(IntPtr L, global::System.Action<global::UnityEngine.Texture> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as an Action&lt;int, string&gt;. A null func yields a two-parameter
    /// no-op.
    /// </summary>
    public global::System.Action<int, string> System_Action_int_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A call such as (3, "a") is ignored by this fallback.
            return (param0, param1) => {};
        }
        else if (flag == false)
        {
            // The self-less wrapper binds Call.
            System_Action_int_string_Event target = new System_Action_int_string_Event(func);
            global::System.Action<int, string> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true passes self and binds CallWithSelf.
            System_Action_int_string_Event target = new System_Action_int_string_Event(func, self);
            global::System.Action<int, string> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests the slot at pos against Action&lt;int, string&gt;.
    /// </summary>
    private bool Check_System_Action_int_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::System.Action<int, string>), L, pos);
    }

    /// <summary>
    /// Sends an Action&lt;int, string&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Action_int_string(IntPtr L, global::System.Action<int, string> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;bool, int, string&gt; from a Lua function, or a three-argument no-op
    /// when func is null.
    /// </summary>
    public global::System.Action<bool, int, string> System_Action_bool_int_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // All three arguments are discarded, so (false, 0, null) and any other triple have the
            // same non-effect.
            return (param0, param1, param2) => {};
        }
        else if (flag == false)
        {
            // flag false builds the wrapper from func alone and binds Call.
            System_Action_bool_int_string_Event target = new System_Action_bool_int_string_Event(func);
            global::System.Action<bool, int, string> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true adds self and binds CallWithSelf.
            System_Action_bool_int_string_Event target = new System_Action_bool_int_string_Event(func, self);
            global::System.Action<bool, int, string> d = target.CallWithSelf;
            // The MethodInfo saved here belongs to CallWithSelf.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as Action&lt;bool, int, string&gt;.
    /// </summary>
    private bool Check_System_Action_bool_int_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::System.Action<bool, int, string>), L, pos);
    }

    /// <summary>
    /// Forwards an Action&lt;bool, int, string&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Action_bool_int_string(IntPtr L, global::System.Action<bool, int, string> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces an Action&lt;bool, string, string&gt; backed by Lua. When func is null, the result
    /// ignores all three arguments.
    /// </summary>
    public global::System.Action<bool, string, string> System_Action_bool_string_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback lambda has three parameters to match the delegate and uses none of
            // them.
            return (param0, param1, param2) => {};
        }
        else if (flag == false)
        {
            // Call is bound on a wrapper without self.
            System_Action_bool_string_string_Event target = new System_Action_bool_string_string_Event(func);
            global::System.Action<bool, string, string> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // The self path keeps the table and binds CallWithSelf.
            System_Action_bool_string_string_Event target = new System_Action_bool_string_string_Event(func, self);
            global::System.Action<bool, string, string> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against Action&lt;bool, string, string&gt; exactly.
    /// </summary>
    private bool Check_System_Action_bool_string_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::System.Action<bool, string, string>), L, pos);
    }

    /// <summary>
    /// Pushes an Action&lt;bool, string, string&gt; through ToLua.Push.
    /// </summary>
    private void Push_System_Action_bool_string_string(IntPtr L, global::System.Action<bool, string, string> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as an Action&lt;string, string&gt;. A null func gives a two-argument
    /// no-op.
    /// </summary>
    public global::System.Action<string, string> System_Action_string_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Both strings are ignored, whether or not they are null.
            return (param0, param1) => {};
        }
        else if (flag == false)
        {
            // Without self, Call is bound.
            System_Action_string_string_Event target = new System_Action_string_string_Event(func);
            global::System.Action<string, string> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, the wrapper carries self and the delegate runs CallWithSelf.
            System_Action_string_string_Event target = new System_Action_string_string_Event(func, self);
            global::System.Action<string, string> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests the value at pos against Action&lt;string, string&gt;.
    /// </summary>
    private bool Check_System_Action_string_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::System.Action<string, string>), L, pos);
    }

    /// <summary>
    /// Forwards an Action&lt;string, string&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Action_string_string(IntPtr L, global::System.Action<string, string> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a NetClient.DisconnectDelegate, which takes no arguments, from a Lua function, or an
    /// empty callback when func is null.
    /// </summary>
    public global::Nirvana.NetClient.DisconnectDelegate Nirvana_NetClient_DisconnectDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The no-argument no-op can be raised without any Lua function behind it.
            return () => {};
        }
        else if (flag == false)
        {
            // flag false binds the wrapper's Call.
            Nirvana_NetClient_DisconnectDelegate_Event target = new Nirvana_NetClient_DisconnectDelegate_Event(func);
            global::Nirvana.NetClient.DisconnectDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true keeps self and binds CallWithSelf.
            Nirvana_NetClient_DisconnectDelegate_Event target = new Nirvana_NetClient_DisconnectDelegate_Event(func, self);
            global::Nirvana.NetClient.DisconnectDelegate d = target.CallWithSelf;
            // The recorded method is CallWithSelf. Because the assignment reads d.Method, it must
            // follow the binding line.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against NetClient.DisconnectDelegate.
    /// </summary>
    private bool Check_Nirvana_NetClient_DisconnectDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::Nirvana.NetClient.DisconnectDelegate), L, pos);
    }

    /// <summary>
    /// Sends a DisconnectDelegate to ToLua.Push.
    /// </summary>
    private void Push_Nirvana_NetClient_DisconnectDelegate(IntPtr L, global::Nirvana.NetClient.DisconnectDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as NetClient.ReceiveDelegate. The fallback takes two arguments and
    /// ignores them.
    /// </summary>
    public global::Nirvana.NetClient.ReceiveDelegate Nirvana_NetClient_ReceiveDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null func yields a handler that discards both arguments without calling into Lua.
            return (param0, param1) => {};
        }
        else if (flag == false)
        {
            // Call is bound with no self table.
            Nirvana_NetClient_ReceiveDelegate_Event target = new Nirvana_NetClient_ReceiveDelegate_Event(func);
            global::Nirvana.NetClient.ReceiveDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, self is stored and the handler runs through CallWithSelf.
            Nirvana_NetClient_ReceiveDelegate_Event target = new Nirvana_NetClient_ReceiveDelegate_Event(func, self);
            global::Nirvana.NetClient.ReceiveDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as ReceiveDelegate.
    /// </summary>
    private bool Check_Nirvana_NetClient_ReceiveDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::Nirvana.NetClient.ReceiveDelegate), L, pos);
    }

    /// <summary>
    /// Forwards a ReceiveDelegate to ToLua.Push.
    /// </summary>
    private void Push_Nirvana_NetClient_ReceiveDelegate(IntPtr L, global::Nirvana.NetClient.ReceiveDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a NetClient.ConnectDelegate from a Lua function. A null func gives a one-argument
    /// handler that does nothing.
    /// </summary>
    public global::Nirvana.NetClient.ConnectDelegate Nirvana_NetClient_ConnectDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The single argument is ignored by the fallback.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // flag false uses the self-less wrapper and Call.
            Nirvana_NetClient_ConnectDelegate_Event target = new Nirvana_NetClient_ConnectDelegate_Event(func);
            global::Nirvana.NetClient.ConnectDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true gives self to the wrapper and binds CallWithSelf.
            Nirvana_NetClient_ConnectDelegate_Event target = new Nirvana_NetClient_ConnectDelegate_Event(func, self);
            global::Nirvana.NetClient.ConnectDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against ConnectDelegate exactly.
    /// </summary>
    private bool Check_Nirvana_NetClient_ConnectDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::Nirvana.NetClient.ConnectDelegate), L, pos);
    }

    /// <summary>
    /// Pushes a ConnectDelegate via ToLua.Push.
    /// </summary>
    private void Push_Nirvana_NetClient_ConnectDelegate(IntPtr L, global::Nirvana.NetClient.ConnectDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces a NetClient.SendDelegate backed by Lua, or a one-argument no-op when func is null.
    /// </summary>
    public global::Nirvana.NetClient.SendDelegate Nirvana_NetClient_SendDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback discards its single argument.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Without self, the wrapper binds Call.
            Nirvana_NetClient_SendDelegate_Event target = new Nirvana_NetClient_SendDelegate_Event(func);
            global::Nirvana.NetClient.SendDelegate d = target.Call;
            // Call's MethodInfo is recorded on the wrapper after binding.
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, the wrapper holds self and the delegate targets CallWithSelf.
            Nirvana_NetClient_SendDelegate_Event target = new Nirvana_NetClient_SendDelegate_Event(func, self);
            global::Nirvana.NetClient.SendDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests the value at pos against SendDelegate.
    /// </summary>
    private bool Check_Nirvana_NetClient_SendDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::Nirvana.NetClient.SendDelegate), L, pos);
    }

    /// <summary>
    /// Forwards a SendDelegate to ToLua.Push.
    /// </summary>
    private void Push_Nirvana_NetClient_SendDelegate(IntPtr L, global::Nirvana.NetClient.SendDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as UIDrag.DropCallBackAction. A null func yields a handler that ignores
    /// its one argument.
    /// </summary>
    public global::UIDrag.DropCallBackAction UIDrag_DropCallBackAction(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback drops whatever single value it is given.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // flag false binds Call on a wrapper built from func alone.
            UIDrag_DropCallBackAction_Event target = new UIDrag_DropCallBackAction_Event(func);
            global::UIDrag.DropCallBackAction d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true keeps self and binds CallWithSelf.
            UIDrag_DropCallBackAction_Event target = new UIDrag_DropCallBackAction_Event(func, self);
            global::UIDrag.DropCallBackAction d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the slot at pos as DropCallBackAction.
    /// </summary>
    private bool Check_UIDrag_DropCallBackAction(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::UIDrag.DropCallBackAction), L, pos);
    }

    /// <summary>
    /// Sends a DropCallBackAction to ToLua.Push.
    /// </summary>
    private void Push_UIDrag_DropCallBackAction(IntPtr L, global::UIDrag.DropCallBackAction o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds ListViewDelegate.NumberOfCellsDelegate from a Lua function. The parameterless
    /// fallback returns 0.
    /// </summary>
    public global::ListViewDelegate.NumberOfCellsDelegate ListViewDelegate_NumberOfCellsDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(int) is 0, so with no function the delegate reports zero cells on every
            // call.
            return () => {return default(int);};
        }
        else if (flag == false)
        {
            // Call is bound here and must return int to convert to this delegate type.
            ListViewDelegate_NumberOfCellsDelegate_Event target = new ListViewDelegate_NumberOfCellsDelegate_Event(func);
            global::ListViewDelegate.NumberOfCellsDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, the wrapper is built with self and CallWithSelf supplies the
            // count.
            ListViewDelegate_NumberOfCellsDelegate_Event target = new ListViewDelegate_NumberOfCellsDelegate_Event(func, self);
            global::ListViewDelegate.NumberOfCellsDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at pos against ListViewDelegate.NumberOfCellsDelegate. It is distinct from
    /// the identically named type inside ListViewSimpleDelegate.
    /// </summary>
    private bool Check_ListViewDelegate_NumberOfCellsDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::ListViewDelegate.NumberOfCellsDelegate), L, pos);
    }

    /// <summary>
    /// Forwards this NumberOfCellsDelegate to ToLua.Push.
    /// </summary>
    private void Push_ListViewDelegate_NumberOfCellsDelegate(IntPtr L, global::ListViewDelegate.NumberOfCellsDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as ListViewDelegate.CellViewSizeDelegate. The fallback takes one
    /// argument and returns 0f.
    /// </summary>
    public global::ListViewDelegate.CellViewSizeDelegate ListViewDelegate_CellViewSizeDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(float) is 0f, so every query receives a size of zero whatever its argument.
            return (param0) => {return default(float);};
        }
        else if (flag == false)
        {
            // The self-less wrapper binds Call.
            ListViewDelegate_CellViewSizeDelegate_Event target = new ListViewDelegate_CellViewSizeDelegate_Event(func);
            global::ListViewDelegate.CellViewSizeDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true stores self and binds CallWithSelf.
            ListViewDelegate_CellViewSizeDelegate_Event target = new ListViewDelegate_CellViewSizeDelegate_Event(func, self);
            global::ListViewDelegate.CellViewSizeDelegate d = target.CallWithSelf;
            // CallWithSelf's MethodInfo is kept on the wrapper.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the slot at pos as CellViewSizeDelegate.
    /// </summary>
    private bool Check_ListViewDelegate_CellViewSizeDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::ListViewDelegate.CellViewSizeDelegate), L, pos);
    }

    /// <summary>
    /// Pushes a CellViewSizeDelegate through ToLua.Push.
    /// </summary>
    private void Push_ListViewDelegate_CellViewSizeDelegate(IntPtr L, global::ListViewDelegate.CellViewSizeDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds ListViewDelegate.CellViewDelegate from a Lua function. The three-argument fallback
    /// returns the default EnhancedScrollerCellView.
    /// </summary>
    public global::ListViewDelegate.CellViewDelegate ListViewDelegate_CellViewDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // EnhancedScrollerCellView is taken here as a reference type, so the default returned
            // is null for every call.
            return (param0, param1, param2) => {return default(global::EnhancedUI.EnhancedScroller.EnhancedScrollerCellView);};
        }
        else if (flag == false)
        {
            // flag false binds Call, which must return an EnhancedScrollerCellView.
            ListViewDelegate_CellViewDelegate_Event target = new ListViewDelegate_CellViewDelegate_Event(func);
            global::ListViewDelegate.CellViewDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true carries self into the wrapper and binds CallWithSelf.
            ListViewDelegate_CellViewDelegate_Event target = new ListViewDelegate_CellViewDelegate_Event(func, self);
            global::ListViewDelegate.CellViewDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at pos against CellViewDelegate.
    /// </summary>
    private bool Check_ListViewDelegate_CellViewDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::ListViewDelegate.CellViewDelegate), L, pos);
    }

    /// <summary>
    /// Forwards a CellViewDelegate to ToLua.Push.
    /// </summary>
    private void Push_ListViewDelegate_CellViewDelegate(IntPtr L, global::ListViewDelegate.CellViewDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as ListViewCell.RefreshCell, which takes no arguments. A null func
    /// gives an empty callback.
    /// </summary>
    public global::ListViewCell.RefreshCell ListViewCell_RefreshCell(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The parameterless no-op makes every refresh request do nothing.
            return () => {};
        }
        else if (flag == false)
        {
            // Call is bound without self.
            ListViewCell_RefreshCell_Event target = new ListViewCell_RefreshCell_Event(func);
            global::ListViewCell.RefreshCell d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, self is retained and the callback goes through CallWithSelf.
            ListViewCell_RefreshCell_Event target = new ListViewCell_RefreshCell_Event(func, self);
            global::ListViewCell.RefreshCell d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests the slot at pos against ListViewCell.RefreshCell.
    /// </summary>
    private bool Check_ListViewCell_RefreshCell(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::ListViewCell.RefreshCell), L, pos);
    }

    /// <summary>
    /// Sends a RefreshCell delegate to ToLua.Push.
    /// </summary>
    private void Push_ListViewCell_RefreshCell(IntPtr L, global::ListViewCell.RefreshCell o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Func&lt;float, bool&gt; backed by Lua. The fallback answers false for every float.
    /// </summary>
    public global::System.Func<float, bool> System_Func_float_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(bool) is false, so inputs such as 0.5f or -1f both yield false.
            return (param0) => {return default(bool);};
        }
        else if (flag == false)
        {
            // flag false binds Call on a wrapper built from func only.
            System_Func_float_bool_Event target = new System_Func_float_bool_Event(func);
            global::System.Func<float, bool> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true adds self and binds CallWithSelf.
            System_Func_float_bool_Event target = new System_Func_float_bool_Event(func, self);
            global::System.Func<float, bool> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as Func&lt;float, bool&gt;, not as Predicate&lt;float&gt;.
    /// </summary>
    private bool Check_System_Func_float_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::System.Func<float, bool>), L, pos);
    }

    /// <summary>
    /// Forwards a Func&lt;float, bool&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Func_float_bool(IntPtr L, global::System.Func<float, bool> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as EnhancedScroller.CellViewVisibilityChangedDelegate. A null func
    /// gives a one-argument no-op.
    /// </summary>
    public global::EnhancedUI.EnhancedScroller.CellViewVisibilityChangedDelegate EnhancedUI_EnhancedScroller_CellViewVisibilityChangedDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback ignores the single value it is passed.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Call is bound when flag is false.
            EnhancedUI_EnhancedScroller_CellViewVisibilityChangedDelegate_Event target = new EnhancedUI_EnhancedScroller_CellViewVisibilityChangedDelegate_Event(func);
            global::EnhancedUI.EnhancedScroller.CellViewVisibilityChangedDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, the wrapper keeps self and binds CallWithSelf.
            EnhancedUI_EnhancedScroller_CellViewVisibilityChangedDelegate_Event target = new EnhancedUI_EnhancedScroller_CellViewVisibilityChangedDelegate_Event(func, self);
            global::EnhancedUI.EnhancedScroller.CellViewVisibilityChangedDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against CellViewVisibilityChangedDelegate.
    /// </summary>
    private bool Check_EnhancedUI_EnhancedScroller_CellViewVisibilityChangedDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::EnhancedUI.EnhancedScroller.CellViewVisibilityChangedDelegate), L, pos);
    }

    /// <summary>
    /// Pushes a CellViewVisibilityChangedDelegate via ToLua.Push.
    /// </summary>
    private void Push_EnhancedUI_EnhancedScroller_CellViewVisibilityChangedDelegate(IntPtr L, global::EnhancedUI.EnhancedScroller.CellViewVisibilityChangedDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds EnhancedScroller.CellViewWillRecycleDelegate from a Lua function, or a one-argument
    /// no-op when func is null.
    /// </summary>
    public global::EnhancedUI.EnhancedScroller.CellViewWillRecycleDelegate EnhancedUI_EnhancedScroller_CellViewWillRecycleDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The single argument is dropped by the fallback.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // The self-less wrapper binds Call.
            EnhancedUI_EnhancedScroller_CellViewWillRecycleDelegate_Event target = new EnhancedUI_EnhancedScroller_CellViewWillRecycleDelegate_Event(func);
            global::EnhancedUI.EnhancedScroller.CellViewWillRecycleDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true stores self and binds CallWithSelf.
            EnhancedUI_EnhancedScroller_CellViewWillRecycleDelegate_Event target = new EnhancedUI_EnhancedScroller_CellViewWillRecycleDelegate_Event(func, self);
            global::EnhancedUI.EnhancedScroller.CellViewWillRecycleDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as CellViewWillRecycleDelegate.
    /// </summary>
    private bool Check_EnhancedUI_EnhancedScroller_CellViewWillRecycleDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::EnhancedUI.EnhancedScroller.CellViewWillRecycleDelegate), L, pos);
    }

    /// <summary>
    /// Forwards a CellViewWillRecycleDelegate to ToLua.Push.
    /// </summary>
    private void Push_EnhancedUI_EnhancedScroller_CellViewWillRecycleDelegate(IntPtr L, global::EnhancedUI.EnhancedScroller.CellViewWillRecycleDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as EnhancedScroller.ScrollerScrolledDelegate. The fallback takes three
    /// arguments and does nothing.
    /// </summary>
    public global::EnhancedUI.EnhancedScroller.ScrollerScrolledDelegate EnhancedUI_EnhancedScroller_ScrollerScrolledDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // All three parameters exist only to match the delegate's signature, and none is read.
            return (param0, param1, param2) => {};
        }
        else if (flag == false)
        {
            // flag false binds Call without self.
            EnhancedUI_EnhancedScroller_ScrollerScrolledDelegate_Event target = new EnhancedUI_EnhancedScroller_ScrollerScrolledDelegate_Event(func);
            global::EnhancedUI.EnhancedScroller.ScrollerScrolledDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true keeps self and the handler runs CallWithSelf.
            EnhancedUI_EnhancedScroller_ScrollerScrolledDelegate_Event target = new EnhancedUI_EnhancedScroller_ScrollerScrolledDelegate_Event(func, self);
            global::EnhancedUI.EnhancedScroller.ScrollerScrolledDelegate d = target.CallWithSelf;
            // The recorded MethodInfo is CallWithSelf's.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against ScrollerScrolledDelegate.
    /// </summary>
    private bool Check_EnhancedUI_EnhancedScroller_ScrollerScrolledDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::EnhancedUI.EnhancedScroller.ScrollerScrolledDelegate), L, pos);
    }

    /// <summary>
    /// Sends a ScrollerScrolledDelegate to ToLua.Push.
    /// </summary>
    private void Push_EnhancedUI_EnhancedScroller_ScrollerScrolledDelegate(IntPtr L, global::EnhancedUI.EnhancedScroller.ScrollerScrolledDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds EnhancedScroller.ScrollerSnappedDelegate from a Lua function. A null func yields a
    /// four-argument no-op.
    /// </summary>
    public global::EnhancedUI.EnhancedScroller.ScrollerSnappedDelegate EnhancedUI_EnhancedScroller_ScrollerSnappedDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback declares four parameters to match this delegate and ignores all of
            // them.
            return (param0, param1, param2, param3) => {};
        }
        else if (flag == false)
        {
            // Call is bound on a wrapper with no self.
            EnhancedUI_EnhancedScroller_ScrollerSnappedDelegate_Event target = new EnhancedUI_EnhancedScroller_ScrollerSnappedDelegate_Event(func);
            global::EnhancedUI.EnhancedScroller.ScrollerSnappedDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, self goes into the wrapper and CallWithSelf is bound.
            EnhancedUI_EnhancedScroller_ScrollerSnappedDelegate_Event target = new EnhancedUI_EnhancedScroller_ScrollerSnappedDelegate_Event(func, self);
            global::EnhancedUI.EnhancedScroller.ScrollerSnappedDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as ScrollerSnappedDelegate.
    /// </summary>
    private bool Check_EnhancedUI_EnhancedScroller_ScrollerSnappedDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::EnhancedUI.EnhancedScroller.ScrollerSnappedDelegate), L, pos);
    }

    /// <summary>
    /// Forwards a ScrollerSnappedDelegate to ToLua.Push.
    /// </summary>
    private void Push_EnhancedUI_EnhancedScroller_ScrollerSnappedDelegate(IntPtr L, global::EnhancedUI.EnhancedScroller.ScrollerSnappedDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as EnhancedScroller.ScrollerScrollingChangedDelegate. The fallback
    /// takes two arguments and ignores them.
    /// </summary>
    public global::EnhancedUI.EnhancedScroller.ScrollerScrollingChangedDelegate EnhancedUI_EnhancedScroller_ScrollerScrollingChangedDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Both arguments are discarded without reaching Lua.
            return (param0, param1) => {};
        }
        else if (flag == false)
        {
            // flag false binds the self-less Call.
            EnhancedUI_EnhancedScroller_ScrollerScrollingChangedDelegate_Event target = new EnhancedUI_EnhancedScroller_ScrollerScrollingChangedDelegate_Event(func);
            global::EnhancedUI.EnhancedScroller.ScrollerScrollingChangedDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true stores self and binds CallWithSelf.
            EnhancedUI_EnhancedScroller_ScrollerScrollingChangedDelegate_Event target = new EnhancedUI_EnhancedScroller_ScrollerScrollingChangedDelegate_Event(func, self);
            global::EnhancedUI.EnhancedScroller.ScrollerScrollingChangedDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against ScrollerScrollingChangedDelegate.
    /// </summary>
    private bool Check_EnhancedUI_EnhancedScroller_ScrollerScrollingChangedDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::EnhancedUI.EnhancedScroller.ScrollerScrollingChangedDelegate), L, pos);
    }

    /// <summary>
    /// Pushes a ScrollerScrollingChangedDelegate through ToLua.Push.
    /// </summary>
    private void Push_EnhancedUI_EnhancedScroller_ScrollerScrollingChangedDelegate(IntPtr L, global::EnhancedUI.EnhancedScroller.ScrollerScrollingChangedDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds EnhancedScroller.ScrollerTweeningChangedDelegate backed by Lua, or a two-argument
    /// no-op when func is null.
    /// </summary>
    public global::EnhancedUI.EnhancedScroller.ScrollerTweeningChangedDelegate EnhancedUI_EnhancedScroller_ScrollerTweeningChangedDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback ignores both values it receives.
            return (param0, param1) => {};
        }
        else if (flag == false)
        {
            // Call is bound when flag is false.
            EnhancedUI_EnhancedScroller_ScrollerTweeningChangedDelegate_Event target = new EnhancedUI_EnhancedScroller_ScrollerTweeningChangedDelegate_Event(func);
            global::EnhancedUI.EnhancedScroller.ScrollerTweeningChangedDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, the wrapper holds self and binds CallWithSelf.
            EnhancedUI_EnhancedScroller_ScrollerTweeningChangedDelegate_Event target = new EnhancedUI_EnhancedScroller_ScrollerTweeningChangedDelegate_Event(func, self);
            global::EnhancedUI.EnhancedScroller.ScrollerTweeningChangedDelegate d = target.CallWithSelf;
            // CallWithSelf is recorded as the wrapper's method.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as ScrollerTweeningChangedDelegate.
    /// </summary>
    private bool Check_EnhancedUI_EnhancedScroller_ScrollerTweeningChangedDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::EnhancedUI.EnhancedScroller.ScrollerTweeningChangedDelegate), L, pos);
    }

    /// <summary>
    /// Forwards a ScrollerTweeningChangedDelegate to ToLua.Push.
    /// </summary>
    private void Push_EnhancedUI_EnhancedScroller_ScrollerTweeningChangedDelegate(IntPtr L, global::EnhancedUI.EnhancedScroller.ScrollerTweeningChangedDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as EnhancedScroller.ScrollerScrollingEndDelegate. A null func gives a
    /// three-argument no-op.
    /// </summary>
    public global::EnhancedUI.EnhancedScroller.ScrollerScrollingEndDelegate EnhancedUI_EnhancedScroller_ScrollerScrollingEndDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The three arguments are accepted and dropped.
            return (param0, param1, param2) => {};
        }
        else if (flag == false)
        {
            // flag false binds Call on a wrapper without self.
            EnhancedUI_EnhancedScroller_ScrollerScrollingEndDelegate_Event target = new EnhancedUI_EnhancedScroller_ScrollerScrollingEndDelegate_Event(func);
            global::EnhancedUI.EnhancedScroller.ScrollerScrollingEndDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true keeps self and binds CallWithSelf.
            EnhancedUI_EnhancedScroller_ScrollerScrollingEndDelegate_Event target = new EnhancedUI_EnhancedScroller_ScrollerScrollingEndDelegate_Event(func, self);
            global::EnhancedUI.EnhancedScroller.ScrollerScrollingEndDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against ScrollerScrollingEndDelegate.
    /// </summary>
    private bool Check_EnhancedUI_EnhancedScroller_ScrollerScrollingEndDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::EnhancedUI.EnhancedScroller.ScrollerScrollingEndDelegate), L, pos);
    }

    /// <summary>
    /// Sends a ScrollerScrollingEndDelegate to ToLua.Push.
    /// </summary>
    private void Push_EnhancedUI_EnhancedScroller_ScrollerScrollingEndDelegate(IntPtr L, global::EnhancedUI.EnhancedScroller.ScrollerScrollingEndDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds EnhancedScroller.ScrollerSnapJumpToCenterDelegate from a Lua function, or a
    /// two-argument no-op when func is null.
    /// </summary>
    public global::EnhancedUI.EnhancedScroller.ScrollerSnapJumpToCenterDelegate EnhancedUI_EnhancedScroller_ScrollerSnapJumpToCenterDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback discards both of its arguments.
            return (param0, param1) => {};
        }
        else if (flag == false)
        {
            // Without self, the wrapper binds Call.
            EnhancedUI_EnhancedScroller_ScrollerSnapJumpToCenterDelegate_Event target = new EnhancedUI_EnhancedScroller_ScrollerSnapJumpToCenterDelegate_Event(func);
            global::EnhancedUI.EnhancedScroller.ScrollerSnapJumpToCenterDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, self is stored and CallWithSelf is bound.
            EnhancedUI_EnhancedScroller_ScrollerSnapJumpToCenterDelegate_Event target = new EnhancedUI_EnhancedScroller_ScrollerSnapJumpToCenterDelegate_Event(func, self);
            global::EnhancedUI.EnhancedScroller.ScrollerSnapJumpToCenterDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as ScrollerSnapJumpToCenterDelegate.
    /// </summary>
    private bool Check_EnhancedUI_EnhancedScroller_ScrollerSnapJumpToCenterDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::EnhancedUI.EnhancedScroller.ScrollerSnapJumpToCenterDelegate), L, pos);
    }

    /// <summary>
    /// Forwards a ScrollerSnapJumpToCenterDelegate to ToLua.Push.
    /// </summary>
    private void Push_EnhancedUI_EnhancedScroller_ScrollerSnapJumpToCenterDelegate(IntPtr L, global::EnhancedUI.EnhancedScroller.ScrollerSnapJumpToCenterDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as ListViewSimpleDelegate.NumberOfCellsDelegate. The parameterless
    /// fallback returns 0.
    /// </summary>
    public global::ListViewSimpleDelegate.NumberOfCellsDelegate ListViewSimpleDelegate_NumberOfCellsDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no function, the count reported is always 0, because that is default(int).
            return () => {return default(int);};
        }
        else if (flag == false)
        {
            // flag false binds Call, which must return int.
            ListViewSimpleDelegate_NumberOfCellsDelegate_Event target = new ListViewSimpleDelegate_NumberOfCellsDelegate_Event(func);
            global::ListViewSimpleDelegate.NumberOfCellsDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true keeps self and the count comes from CallWithSelf.
            ListViewSimpleDelegate_NumberOfCellsDelegate_Event target = new ListViewSimpleDelegate_NumberOfCellsDelegate_Event(func, self);
            global::ListViewSimpleDelegate.NumberOfCellsDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks against ListViewSimpleDelegate.NumberOfCellsDelegate. It is a different Type from the
    /// ListViewDelegate and PageViewSimpleDelegate types of the same name.
    /// </summary>
    private bool Check_ListViewSimpleDelegate_NumberOfCellsDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::ListViewSimpleDelegate.NumberOfCellsDelegate), L, pos);
    }

    /// <summary>
    /// Pushes this NumberOfCellsDelegate via ToLua.Push.
    /// </summary>
    private void Push_ListViewSimpleDelegate_NumberOfCellsDelegate(IntPtr L, global::ListViewSimpleDelegate.NumberOfCellsDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds ListViewSimpleDelegate.CellSizeDelegate from a Lua function. The one-argument
    /// fallback returns 0f.
    /// </summary>
    public global::ListViewSimpleDelegate.CellSizeDelegate ListViewSimpleDelegate_CellSizeDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Every size request receives 0f when no function is given.
            return (param0) => {return default(float);};
        }
        else if (flag == false)
        {
            // Call is bound on a wrapper without self.
            ListViewSimpleDelegate_CellSizeDelegate_Event target = new ListViewSimpleDelegate_CellSizeDelegate_Event(func);
            global::ListViewSimpleDelegate.CellSizeDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, the wrapper carries self and binds CallWithSelf.
            ListViewSimpleDelegate_CellSizeDelegate_Event target = new ListViewSimpleDelegate_CellSizeDelegate_Event(func, self);
            global::ListViewSimpleDelegate.CellSizeDelegate d = target.CallWithSelf;
            // The MethodInfo recorded is CallWithSelf's.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as CellSizeDelegate.
    /// </summary>
    private bool Check_ListViewSimpleDelegate_CellSizeDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::ListViewSimpleDelegate.CellSizeDelegate), L, pos);
    }

    /// <summary>
    /// Forwards a CellSizeDelegate to ToLua.Push.
    /// </summary>
    private void Push_ListViewSimpleDelegate_CellSizeDelegate(IntPtr L, global::ListViewSimpleDelegate.CellSizeDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as ListViewSimpleDelegate.CellRefreshDelegate. A null func yields a
    /// two-argument no-op.
    /// </summary>
    public global::ListViewSimpleDelegate.CellRefreshDelegate ListViewSimpleDelegate_CellRefreshDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Both arguments are ignored by the fallback.
            return (param0, param1) => {};
        }
        else if (flag == false)
        {
            // flag false binds the self-less Call.
            ListViewSimpleDelegate_CellRefreshDelegate_Event target = new ListViewSimpleDelegate_CellRefreshDelegate_Event(func);
            global::ListViewSimpleDelegate.CellRefreshDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true stores self and binds CallWithSelf.
            ListViewSimpleDelegate_CellRefreshDelegate_Event target = new ListViewSimpleDelegate_CellRefreshDelegate_Event(func, self);
            global::ListViewSimpleDelegate.CellRefreshDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against ListViewSimpleDelegate.CellRefreshDelegate, not the
    /// PageViewSimpleDelegate type of the same name.
    /// </summary>
    private bool Check_ListViewSimpleDelegate_CellRefreshDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::ListViewSimpleDelegate.CellRefreshDelegate), L, pos);
    }

    /// <summary>
    /// Sends this CellRefreshDelegate to ToLua.Push.
    /// </summary>
    private void Push_ListViewSimpleDelegate_CellRefreshDelegate(IntPtr L, global::ListViewSimpleDelegate.CellRefreshDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds PageViewSimpleDelegate.NumberOfCellsDelegate from a Lua function. The fallback takes
    /// no arguments and returns 0.
    /// </summary>
    public global::PageViewSimpleDelegate.NumberOfCellsDelegate PageViewSimpleDelegate_NumberOfCellsDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(int) gives 0, so the page view's count is zero when no function is supplied.
            return () => {return default(int);};
        }
        else if (flag == false)
        {
            // Call is bound without self and must return int.
            PageViewSimpleDelegate_NumberOfCellsDelegate_Event target = new PageViewSimpleDelegate_NumberOfCellsDelegate_Event(func);
            global::PageViewSimpleDelegate.NumberOfCellsDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, self is kept and CallWithSelf supplies the count.
            PageViewSimpleDelegate_NumberOfCellsDelegate_Event target = new PageViewSimpleDelegate_NumberOfCellsDelegate_Event(func, self);
            global::PageViewSimpleDelegate.NumberOfCellsDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as PageViewSimpleDelegate.NumberOfCellsDelegate.
    /// </summary>
    private bool Check_PageViewSimpleDelegate_NumberOfCellsDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::PageViewSimpleDelegate.NumberOfCellsDelegate), L, pos);
    }

    /// <summary>
    /// Forwards this NumberOfCellsDelegate to ToLua.Push.
    /// </summary>
    private void Push_PageViewSimpleDelegate_NumberOfCellsDelegate(IntPtr L, global::PageViewSimpleDelegate.NumberOfCellsDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as PageViewSimpleDelegate.CellRefreshDelegate. The fallback ignores its
    /// two arguments.
    /// </summary>
    public global::PageViewSimpleDelegate.CellRefreshDelegate PageViewSimpleDelegate_CellRefreshDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null func gives a handler whose calls have no effect.
            return (param0, param1) => {};
        }
        else if (flag == false)
        {
            // flag false binds Call on a func-only wrapper.
            PageViewSimpleDelegate_CellRefreshDelegate_Event target = new PageViewSimpleDelegate_CellRefreshDelegate_Event(func);
            global::PageViewSimpleDelegate.CellRefreshDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true adds self and binds CallWithSelf.
            PageViewSimpleDelegate_CellRefreshDelegate_Event target = new PageViewSimpleDelegate_CellRefreshDelegate_Event(func, self);
            global::PageViewSimpleDelegate.CellRefreshDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against PageViewSimpleDelegate.CellRefreshDelegate.
    /// </summary>
    private bool Check_PageViewSimpleDelegate_CellRefreshDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::PageViewSimpleDelegate.CellRefreshDelegate), L, pos);
    }

    /// <summary>
    /// Pushes this CellRefreshDelegate via ToLua.Push.
    /// </summary>
    private void Push_PageViewSimpleDelegate_CellRefreshDelegate(IntPtr L, global::PageViewSimpleDelegate.CellRefreshDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds PageViewSimpleDelegate.CellRecycleDelegate from a Lua function, or a two-argument
    /// no-op when func is null.
    /// </summary>
    public global::PageViewSimpleDelegate.CellRecycleDelegate PageViewSimpleDelegate_CellRecycleDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Both parameters are accepted and dropped.
            return (param0, param1) => {};
        }
        else if (flag == false)
        {
            // Call is bound when flag is false.
            PageViewSimpleDelegate_CellRecycleDelegate_Event target = new PageViewSimpleDelegate_CellRecycleDelegate_Event(func);
            global::PageViewSimpleDelegate.CellRecycleDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, the wrapper holds self and binds CallWithSelf.
            PageViewSimpleDelegate_CellRecycleDelegate_Event target = new PageViewSimpleDelegate_CellRecycleDelegate_Event(func, self);
            global::PageViewSimpleDelegate.CellRecycleDelegate d = target.CallWithSelf;
            // CallWithSelf's MethodInfo is stored on the wrapper.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as CellRecycleDelegate.
    /// </summary>
    private bool Check_PageViewSimpleDelegate_CellRecycleDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::PageViewSimpleDelegate.CellRecycleDelegate), L, pos);
    }

    /// <summary>
    /// Forwards a CellRecycleDelegate to ToLua.Push.
    /// </summary>
    private void Push_PageViewSimpleDelegate_CellRecycleDelegate(IntPtr L, global::PageViewSimpleDelegate.CellRecycleDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as an Action&lt;GameObject, int&gt;. A null func gives a two-argument
    /// no-op.
    /// </summary>
    public global::System.Action<global::UnityEngine.GameObject, int> System_Action_UnityEngine_GameObject_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The GameObject reference and the integer are both ignored, so (obj, 4) does nothing.
            return (param0, param1) => {};
        }
        else if (flag == false)
        {
            // flag false binds Call without self.
            System_Action_UnityEngine_GameObject_int_Event target = new System_Action_UnityEngine_GameObject_int_Event(func);
            global::System.Action<global::UnityEngine.GameObject, int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true stores self and binds CallWithSelf.
            System_Action_UnityEngine_GameObject_int_Event target = new System_Action_UnityEngine_GameObject_int_Event(func, self);
            global::System.Action<global::UnityEngine.GameObject, int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against Action&lt;GameObject, int&gt;.
    /// </summary>
    private bool Check_System_Action_UnityEngine_GameObject_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::System.Action<global::UnityEngine.GameObject, int>), L, pos);
    }

    /// <summary>
    /// Sends an Action&lt;GameObject, int&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Action_UnityEngine_GameObject_int(IntPtr L, global::System.Action<global::UnityEngine.GameObject, int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds ListenTrigger.TriggerEnterDelegate from a Lua function, with the same null, plain and
    /// self-aware choice as every other factory here. A null func yields a one-argument no-op.
    /// </summary>
    public global::ListenTrigger.TriggerEnterDelegate ListenTrigger_TriggerEnterDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The single argument passed to the fallback is never read.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Call is bound on a wrapper built from func alone.
            ListenTrigger_TriggerEnterDelegate_Event target = new ListenTrigger_TriggerEnterDelegate_Event(func);
            global::ListenTrigger.TriggerEnterDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, self is kept on the wrapper and the delegate targets
            // CallWithSelf.
            ListenTrigger_TriggerEnterDelegate_Event target = new ListenTrigger_TriggerEnterDelegate_Event(func, self);
            global::ListenTrigger.TriggerEnterDelegate d = target.CallWithSelf;
            // The recorded MethodInfo is CallWithSelf's, which marks the self-aware path.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests whether the value at pos passes CheckDelegateType for DOTween's
    /// DOSetter&lt;string&gt;. Only that closed generic Type is checked.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::DG.Tweening.Core.DOSetter<string>), L, pos);
    }

    /// <summary>
    /// Forwards a DOSetter&lt;string&gt; to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_string(IntPtr L, global::DG.Tweening.Core.DOSetter<string> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween DOGetter&lt;Vector2&gt; backed by Lua. With no function, the getter returns
    /// the default vector.
    /// </summary>
    public global::DG.Tweening.Core.DOGetter<global::UnityEngine.Vector2> DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(Vector2) has both components zero, so the fallback getter always reads (0,
            // 0).
            return () => {return default(global::UnityEngine.Vector2);};
        }
        else if (flag == false)
        {
            // flag false binds Call, which must return Vector2.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
            global::DG.Tweening.Core.DOGetter<global::UnityEngine.Vector2> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true keeps self, and the value comes from CallWithSelf.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func, self);
            global::DG.Tweening.Core.DOGetter<global::UnityEngine.Vector2> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as DOGetter&lt;Vector2&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::DG.Tweening.Core.DOGetter<global::UnityEngine.Vector2>), L, pos);
    }

    /// <summary>
    /// Pushes a DOGetter&lt;Vector2&gt; via ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, global::DG.Tweening.Core.DOGetter<global::UnityEngine.Vector2> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as a DOSetter&lt;Vector2&gt;. A null func gives a setter that discards
    /// the vector.
    /// </summary>
    public global::DG.Tweening.Core.DOSetter<global::UnityEngine.Vector2> DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The value handed to this fallback setter is dropped, so nothing is stored anywhere.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Call is bound without self.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
            global::DG.Tweening.Core.DOSetter<global::UnityEngine.Vector2> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, the wrapper carries self and binds CallWithSelf.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func, self);
            global::DG.Tweening.Core.DOSetter<global::UnityEngine.Vector2> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against DOSetter&lt;Vector2&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::DG.Tweening.Core.DOSetter<global::UnityEngine.Vector2>), L, pos);
    }

    /// <summary>
    /// Forwards a DOSetter&lt;Vector2&gt; to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, global::DG.Tweening.Core.DOSetter<global::UnityEngine.Vector2> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOGetter&lt;Vector3&gt; from a Lua function. The fallback returns the default
    /// vector.
    /// </summary>
    public global::DG.Tweening.Core.DOGetter<global::UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(Vector3) is (0, 0, 0), which is what this getter returns on every read.
            return () => {return default(global::UnityEngine.Vector3);};
        }
        else if (flag == false)
        {
            // flag false binds the self-less Call.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
            global::DG.Tweening.Core.DOGetter<global::UnityEngine.Vector3> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true stores self and binds CallWithSelf.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self);
            global::DG.Tweening.Core.DOGetter<global::UnityEngine.Vector3> d = target.CallWithSelf;
            // The stored MethodInfo is CallWithSelf's.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as DOGetter&lt;Vector3&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::DG.Tweening.Core.DOGetter<global::UnityEngine.Vector3>), L, pos);
    }

    /// <summary>
    /// Sends a DOGetter&lt;Vector3&gt; to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, global::DG.Tweening.Core.DOGetter<global::UnityEngine.Vector3> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as a DOSetter&lt;Vector3&gt;, or as a setter that ignores its value
    /// when func is null.
    /// </summary>
    public global::DG.Tweening.Core.DOSetter<global::UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The Vector3 copy passed in is never used.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Call is bound on a func-only wrapper.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
            global::DG.Tweening.Core.DOSetter<global::UnityEngine.Vector3> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, self is kept and CallWithSelf receives each value.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self);
            global::DG.Tweening.Core.DOSetter<global::UnityEngine.Vector3> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against DOSetter&lt;Vector3&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::DG.Tweening.Core.DOSetter<global::UnityEngine.Vector3>), L, pos);
    }

    /// <summary>
    /// Forwards a DOSetter&lt;Vector3&gt; to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, global::DG.Tweening.Core.DOSetter<global::UnityEngine.Vector3> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOGetter&lt;Vector4&gt; backed by Lua. The fallback returns the default
    /// four-component vector.
    /// </summary>
    public global::DG.Tweening.Core.DOGetter<global::UnityEngine.Vector4> DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no function, every read yields (0, 0, 0, 0).
            return () => {return default(global::UnityEngine.Vector4);};
        }
        else if (flag == false)
        {
            // flag false binds Call without self.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
            global::DG.Tweening.Core.DOGetter<global::UnityEngine.Vector4> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true adds self and binds CallWithSelf.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func, self);
            global::DG.Tweening.Core.DOGetter<global::UnityEngine.Vector4> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as DOGetter&lt;Vector4&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::DG.Tweening.Core.DOGetter<global::UnityEngine.Vector4>), L, pos);
    }

    /// <summary>
    /// Pushes a DOGetter&lt;Vector4&gt; through ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, global::DG.Tweening.Core.DOGetter<global::UnityEngine.Vector4> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as a DOSetter&lt;Vector4&gt;. A null func gives a setter that does
    /// nothing.
    /// </summary>
    public global::DG.Tweening.Core.DOSetter<global::UnityEngine.Vector4> DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The incoming Vector4 is discarded.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Call is bound when flag is false.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
            global::DG.Tweening.Core.DOSetter<global::UnityEngine.Vector4> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true keeps self and binds CallWithSelf.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func, self);
            global::DG.Tweening.Core.DOSetter<global::UnityEngine.Vector4> d = target.CallWithSelf;
            // CallWithSelf is recorded as the wrapper's method.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against DOSetter&lt;Vector4&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::DG.Tweening.Core.DOSetter<global::UnityEngine.Vector4>), L, pos);
    }

    /// <summary>
    /// Forwards a DOSetter&lt;Vector4&gt; to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, global::DG.Tweening.Core.DOSetter<global::UnityEngine.Vector4> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOGetter&lt;Quaternion&gt; from a Lua function. The fallback returns
    /// default(Quaternion).
    /// </summary>
    public global::DG.Tweening.Core.DOGetter<global::UnityEngine.Quaternion> DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(Quaternion) has x, y, z and w all zero. That is not Quaternion.identity,
            // whose w is 1, so the fallback does not read as "no rotation".
            return () => {return default(global::UnityEngine.Quaternion);};
        }
        else if (flag == false)
        {
            // flag false binds Call, which must return a Quaternion.
            DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
            global::DG.Tweening.Core.DOGetter<global::UnityEngine.Quaternion> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, the wrapper holds self and the rotation comes from CallWithSelf.
            DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func, self);
            global::DG.Tweening.Core.DOGetter<global::UnityEngine.Quaternion> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as DOGetter&lt;Quaternion&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::DG.Tweening.Core.DOGetter<global::UnityEngine.Quaternion>), L, pos);
    }

    /// <summary>
    /// Sends a DOGetter&lt;Quaternion&gt; to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, global::DG.Tweening.Core.DOGetter<global::UnityEngine.Quaternion> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as a DOSetter&lt;Quaternion&gt;, or as a setter that drops its value
    /// when func is null.
    /// </summary>
    public global::DG.Tweening.Core.DOSetter<global::UnityEngine.Quaternion> DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The rotation passed to the fallback is ignored.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Call is bound on a wrapper without self.
            DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
            global::DG.Tweening.Core.DOSetter<global::UnityEngine.Quaternion> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true stores self and binds CallWithSelf.
            DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func, self);
            global::DG.Tweening.Core.DOSetter<global::UnityEngine.Quaternion> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against DOSetter&lt;Quaternion&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::DG.Tweening.Core.DOSetter<global::UnityEngine.Quaternion>), L, pos);
    }

    /// <summary>
    /// Forwards a DOSetter&lt;Quaternion&gt; to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, global::DG.Tweening.Core.DOSetter<global::UnityEngine.Quaternion> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOGetter&lt;Color&gt; backed by Lua. The fallback returns default(Color).
    /// </summary>
    public global::DG.Tweening.Core.DOGetter<global::UnityEngine.Color> DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(Color) has r, g, b and a all zero, which is black with zero alpha, so a
            // fallback read is fully transparent.
            return () => {return default(global::UnityEngine.Color);};
        }
        else if (flag == false)
        {
            // flag false binds Call without self.
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
            global::DG.Tweening.Core.DOGetter<global::UnityEngine.Color> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true keeps self and binds CallWithSelf.
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self);
            global::DG.Tweening.Core.DOGetter<global::UnityEngine.Color> d = target.CallWithSelf;
            // The MethodInfo saved is CallWithSelf's.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as DOGetter&lt;Color&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::DG.Tweening.Core.DOGetter<global::UnityEngine.Color>), L, pos);
    }

    /// <summary>
    /// Pushes a DOGetter&lt;Color&gt; via ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, global::DG.Tweening.Core.DOGetter<global::UnityEngine.Color> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as a DOSetter&lt;Color&gt;. A null func yields a setter that ignores
    /// the color.
    /// </summary>
    public global::DG.Tweening.Core.DOSetter<global::UnityEngine.Color> DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The Color passed in is dropped.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Call is bound when flag is false.
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
            global::DG.Tweening.Core.DOSetter<global::UnityEngine.Color> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, self goes into the wrapper and CallWithSelf is bound.
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self);
            global::DG.Tweening.Core.DOSetter<global::UnityEngine.Color> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against DOSetter&lt;Color&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::DG.Tweening.Core.DOSetter<global::UnityEngine.Color>), L, pos);
    }

    /// <summary>
    /// Forwards a DOSetter&lt;Color&gt; to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, global::DG.Tweening.Core.DOSetter<global::UnityEngine.Color> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOGetter&lt;Rect&gt; from a Lua function. The fallback returns default(Rect).
    /// </summary>
    public global::DG.Tweening.Core.DOGetter<global::UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(Rect) has x, y, width and height all zero, which is what every fallback read
            // yields.
            return () => {return default(global::UnityEngine.Rect);};
        }
        else if (flag == false)
        {
            // flag false binds the self-less Call.
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
            global::DG.Tweening.Core.DOGetter<global::UnityEngine.Rect> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true stores self and binds CallWithSelf.
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
            global::DG.Tweening.Core.DOGetter<global::UnityEngine.Rect> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as DOGetter&lt;Rect&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::DG.Tweening.Core.DOGetter<global::UnityEngine.Rect>), L, pos);
    }

    /// <summary>
    /// Sends a DOGetter&lt;Rect&gt; to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, global::DG.Tweening.Core.DOGetter<global::UnityEngine.Rect> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as a DOSetter&lt;Rect&gt;, or as a no-op setter when func is null.
    /// </summary>
    public global::DG.Tweening.Core.DOSetter<global::UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The Rect argument is discarded by the fallback.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Call is bound on a func-only wrapper.
            DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
            global::DG.Tweening.Core.DOSetter<global::UnityEngine.Rect> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, the wrapper keeps self and binds CallWithSelf.
            DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
            global::DG.Tweening.Core.DOSetter<global::UnityEngine.Rect> d = target.CallWithSelf;
            // CallWithSelf's MethodInfo is recorded.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against DOSetter&lt;Rect&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::DG.Tweening.Core.DOSetter<global::UnityEngine.Rect>), L, pos);
    }

    /// <summary>
    /// Forwards a DOSetter&lt;Rect&gt; to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, global::DG.Tweening.Core.DOSetter<global::UnityEngine.Rect> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOGetter&lt;RectOffset&gt; backed by Lua. Unlike the struct getters above, its
    /// fallback returns a reference default.
    /// </summary>
    public global::DG.Tweening.Core.DOGetter<global::UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // RectOffset is a class, so default gives null. A caller reading the fallback gets
            // null, not an empty offset.
            return () => {return default(global::UnityEngine.RectOffset);};
        }
        else if (flag == false)
        {
            // flag false binds Call without self.
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
            global::DG.Tweening.Core.DOGetter<global::UnityEngine.RectOffset> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true keeps self and binds CallWithSelf.
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
            global::DG.Tweening.Core.DOGetter<global::UnityEngine.RectOffset> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as DOGetter&lt;RectOffset&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::DG.Tweening.Core.DOGetter<global::UnityEngine.RectOffset>), L, pos);
    }

    /// <summary>
    /// Pushes a DOGetter&lt;RectOffset&gt; via ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, global::DG.Tweening.Core.DOGetter<global::UnityEngine.RectOffset> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as a DOSetter&lt;RectOffset&gt;. A null func gives a setter that
    /// ignores its argument.
    /// </summary>
    public global::DG.Tweening.Core.DOSetter<global::UnityEngine.RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The RectOffset reference, null or not, is never read.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Call is bound when flag is false.
            DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
            global::DG.Tweening.Core.DOSetter<global::UnityEngine.RectOffset> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true stores self and binds CallWithSelf.
            DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
            global::DG.Tweening.Core.DOSetter<global::UnityEngine.RectOffset> d = target.CallWithSelf;
            // The recorded method is CallWithSelf.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against DOSetter&lt;RectOffset&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::DG.Tweening.Core.DOSetter<global::UnityEngine.RectOffset>), L, pos);
    }

    /// <summary>
    /// Forwards a DOSetter&lt;RectOffset&gt; to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, global::DG.Tweening.Core.DOSetter<global::UnityEngine.RectOffset> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween TweenCallback&lt;int&gt; from a Lua function. A null func yields a
    /// one-argument no-op.
    /// </summary>
    public global::DG.Tweening.TweenCallback<int> DG_Tweening_TweenCallback_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The integer given to the fallback is ignored, so (2) has no effect.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // flag false binds Call on a wrapper without self.
            DG_Tweening_TweenCallback_int_Event target = new DG_Tweening_TweenCallback_int_Event(func);
            global::DG.Tweening.TweenCallback<int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, self is retained and CallWithSelf is bound.
            DG_Tweening_TweenCallback_int_Event target = new DG_Tweening_TweenCallback_int_Event(func, self);
            global::DG.Tweening.TweenCallback<int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// TweenCallback&lt;int&gt; is a separate Type from the parameterless TweenCallback, and only
    /// the generic one is tested here.
    /// </summary>
    private bool Check_DG_Tweening_TweenCallback_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::DG.Tweening.TweenCallback<int>), L, pos);
    }

    /// <summary>
    /// Sends a TweenCallback&lt;int&gt; to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_TweenCallback_int(IntPtr L, global::DG.Tweening.TweenCallback<int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as Camera.CameraCallback. A null func gives a handler that ignores its
    /// single argument.
    /// </summary>
    public global::UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback discards the value it receives.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Call is bound without self.
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func);
            global::UnityEngine.Camera.CameraCallback d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true keeps self and binds CallWithSelf.
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func, self);
            global::UnityEngine.Camera.CameraCallback d = target.CallWithSelf;
            // CallWithSelf's MethodInfo is stored on the wrapper.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as Camera.CameraCallback.
    /// </summary>
    private bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::UnityEngine.Camera.CameraCallback), L, pos);
    }

    /// <summary>
    /// Forwards a CameraCallback to ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_Camera_CameraCallback(IntPtr L, global::UnityEngine.Camera.CameraCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds Application.LowMemoryCallback, which takes no arguments, from a Lua function, or an
    /// empty callback when func is null.
    /// </summary>
    public global::UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The parameterless no-op does nothing when it is raised.
            return () => {};
        }
        else if (flag == false)
        {
            // flag false binds Call on a func-only wrapper.
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func);
            global::UnityEngine.Application.LowMemoryCallback d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, the wrapper holds self and binds CallWithSelf.
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func, self);
            global::UnityEngine.Application.LowMemoryCallback d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against Application.LowMemoryCallback.
    /// </summary>
    private bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::UnityEngine.Application.LowMemoryCallback), L, pos);
    }

    /// <summary>
    /// Pushes a LowMemoryCallback via ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, global::UnityEngine.Application.LowMemoryCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as Application.AdvertisingIdentifierCallback. The fallback takes three
    /// arguments and ignores them.
    /// </summary>
    public global::UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // None of the three parameters is read by the fallback.
            return (param0, param1, param2) => {};
        }
        else if (flag == false)
        {
            // Call is bound when flag is false.
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
            global::UnityEngine.Application.AdvertisingIdentifierCallback d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true stores self and binds CallWithSelf.
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
            global::UnityEngine.Application.AdvertisingIdentifierCallback d = target.CallWithSelf;
            // The MethodInfo kept is CallWithSelf's.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as AdvertisingIdentifierCallback.
    /// </summary>
    private bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
    }

    /// <summary>
    /// Forwards an AdvertisingIdentifierCallback to ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, global::UnityEngine.Application.AdvertisingIdentifierCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds Application.LogCallback backed by Lua, or a three-argument no-op when func is null.
    /// </summary>
    public global::UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no function, every log callback invocation is discarded here.
            return (param0, param1, param2) => {};
        }
        else if (flag == false)
        {
            // flag false binds Call without self.
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func);
            global::UnityEngine.Application.LogCallback d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, self is kept and CallWithSelf is bound.
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func, self);
            global::UnityEngine.Application.LogCallback d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against Application.LogCallback.
    /// </summary>
    private bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::UnityEngine.Application.LogCallback), L, pos);
    }

    /// <summary>
    /// Sends a LogCallback to ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_Application_LogCallback(IntPtr L, global::UnityEngine.Application.LogCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as AudioClip.PCMReaderCallback. A null func gives a one-argument
    /// handler that does nothing.
    /// </summary>
    public global::UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback receives its single argument and leaves it untouched.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Call is bound on a wrapper without self.
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
            global::UnityEngine.AudioClip.PCMReaderCallback d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true keeps self and binds CallWithSelf.
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
            global::UnityEngine.AudioClip.PCMReaderCallback d = target.CallWithSelf;
            // CallWithSelf is recorded as the bound method.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as PCMReaderCallback.
    /// </summary>
    private bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::UnityEngine.AudioClip.PCMReaderCallback), L, pos);
    }

    /// <summary>
    /// Forwards a PCMReaderCallback to ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, global::UnityEngine.AudioClip.PCMReaderCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds AudioClip.PCMSetPositionCallback from a Lua function, or a one-argument no-op when
    /// func is null.
    /// </summary>
    public global::UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback ignores the value it is given.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // flag false binds Call.
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
            global::UnityEngine.AudioClip.PCMSetPositionCallback d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, the wrapper stores self and binds CallWithSelf.
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
            global::UnityEngine.AudioClip.PCMSetPositionCallback d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against PCMSetPositionCallback.
    /// </summary>
    private bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
    }

    /// <summary>
    /// Pushes a PCMSetPositionCallback via ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, global::UnityEngine.AudioClip.PCMSetPositionCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as an Action&lt;string, double, Texture2D&gt;. A null func gives a
    /// three-argument no-op.
    /// </summary>
    public global::System.Action<string, double, global::UnityEngine.Texture2D> System_Action_string_double_UnityEngine_Texture2D(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The string, the double and the Texture2D reference are all ignored.
            return (param0, param1, param2) => {};
        }
        else if (flag == false)
        {
            // Call is bound without self and must take string, double and Texture2D.
            System_Action_string_double_UnityEngine_Texture2D_Event target = new System_Action_string_double_UnityEngine_Texture2D_Event(func);
            global::System.Action<string, double, global::UnityEngine.Texture2D> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true keeps self and binds CallWithSelf.
            System_Action_string_double_UnityEngine_Texture2D_Event target = new System_Action_string_double_UnityEngine_Texture2D_Event(func, self);
            global::System.Action<string, double, global::UnityEngine.Texture2D> d = target.CallWithSelf;
            // The stored MethodInfo is CallWithSelf's.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as Action&lt;string, double, Texture2D&gt;.
    /// </summary>
    private bool Check_System_Action_string_double_UnityEngine_Texture2D(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::System.Action<string, double, global::UnityEngine.Texture2D>), L, pos);
    }

    /// <summary>
    /// Forwards an Action&lt;string, double, Texture2D&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Action_string_double_UnityEngine_Texture2D(IntPtr L, global::System.Action<string, double, global::UnityEngine.Texture2D> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds ChannelHelper.WNDENUMPROC from a Lua function. The two-argument fallback returns
    /// false.
    /// </summary>
    public global::ChannelHelper.WNDENUMPROC ChannelHelper_WNDENUMPROC(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(bool) is false, so with no function every invocation answers false whatever
            // the two arguments are.
            return (param0, param1) => {return default(bool);};
        }
        else if (flag == false)
        {
            // flag false binds Call, which must return bool.
            ChannelHelper_WNDENUMPROC_Event target = new ChannelHelper_WNDENUMPROC_Event(func);
            global::ChannelHelper.WNDENUMPROC d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, self is kept and CallWithSelf gives the answer.
            ChannelHelper_WNDENUMPROC_Event target = new ChannelHelper_WNDENUMPROC_Event(func, self);
            global::ChannelHelper.WNDENUMPROC d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against ChannelHelper.WNDENUMPROC.
    /// </summary>
    private bool Check_ChannelHelper_WNDENUMPROC(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::ChannelHelper.WNDENUMPROC), L, pos);
    }

    /// <summary>
    /// Sends a WNDENUMPROC delegate to ToLua.Push.
    /// </summary>
    private void Push_ChannelHelper_WNDENUMPROC(IntPtr L, global::ChannelHelper.WNDENUMPROC o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as an Action&lt;JSONNode&gt;. A null func yields a handler that ignores
    /// the node.
    /// </summary>
    public global::System.Action<global::ZenFulcrum.EmbeddedBrowser.JSONNode> System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The JSONNode reference passed to the fallback is never read.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // Call is bound on a func-only wrapper.
            System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode_Event target = new System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode_Event(func);
            global::System.Action<global::ZenFulcrum.EmbeddedBrowser.JSONNode> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true stores self and binds CallWithSelf.
            System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode_Event target = new System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode_Event(func, self);
            global::System.Action<global::ZenFulcrum.EmbeddedBrowser.JSONNode> d = target.CallWithSelf;
            // CallWithSelf's MethodInfo is recorded on the wrapper.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Validates the value at pos as Action&lt;JSONNode&gt;.
    /// </summary>
    private bool Check_System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::System.Action<global::ZenFulcrum.EmbeddedBrowser.JSONNode>), L, pos);
    }

    /// <summary>
    /// Forwards an Action&lt;JSONNode&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode(IntPtr L, global::System.Action<global::ZenFulcrum.EmbeddedBrowser.JSONNode> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds ZenFulcrum's Browser.JSCallback from a Lua function. A null func gives a one-argument
    /// no-op.
    /// </summary>
    public global::ZenFulcrum.EmbeddedBrowser.Browser.JSCallback ZenFulcrum_EmbeddedBrowser_Browser_JSCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback discards its single argument.
            return (param0) => {};
        }
        else if (flag == false)
        {
            // flag false binds Call without self.
            ZenFulcrum_EmbeddedBrowser_Browser_JSCallback_Event target = new ZenFulcrum_EmbeddedBrowser_Browser_JSCallback_Event(func);
            global::ZenFulcrum.EmbeddedBrowser.Browser.JSCallback d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, the wrapper keeps self and the callback targets CallWithSelf.
            ZenFulcrum_EmbeddedBrowser_Browser_JSCallback_Event target = new ZenFulcrum_EmbeddedBrowser_Browser_JSCallback_Event(func, self);
            global::ZenFulcrum.EmbeddedBrowser.Browser.JSCallback d = target.CallWithSelf;
            // The recorded MethodInfo is CallWithSelf's. Because it is read from d, the assignment
            // must come after the binding.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against Browser.JSCallback.
    /// </summary>
    private bool Check_ZenFulcrum_EmbeddedBrowser_Browser_JSCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(global::ZenFulcrum.EmbeddedBrowser.Browser.JSCallback), L, pos);
    }

    /// <summary>
    /// Forwards a JSCallback to ToLua.Push, with the overload chosen from this parameter's declared
    /// type.
    /// </summary>
    private void Push_ZenFulcrum_EmbeddedBrowser_Browser_JSCallback(IntPtr L, global::ZenFulcrum.EmbeddedBrowser.Browser.JSCallback o)
    {
        ToLua.Push(L, o);
    }
}
