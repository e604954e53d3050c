public static partial class LuaBinder {
    /// <summary>
    /// The delegate factories down to ChannelHelper_WNDENUMPROC share one scheme: Lua passes a
    /// function and an optional table, and gets back a C# delegate of the named type that forwards
    /// each invocation into that Lua function. The attribute lets native Lua code call this static
    /// method as a callback under AOT compilation.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ListViewDelegate_CellViewDelegate(System.IntPtr L) {
        try {
            // lua_gettop gives how many arguments Lua passed, and that count picks the branch
            // below. CheckLuaFunction runs before the branch, so a call with no arguments or a
            // non-function first argument raises a Lua error and no delegate is built.
            int num = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            // Exactly one argument builds a wrapper around the bare function. Every count above
            // one takes the else branch, so arguments after the second are never read.
            if (num == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<ListViewDelegate.CellViewDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // A second argument must be a table, and nil is not accepted. The wrapper then
                // passes that table as the first argument on every call, so factory(obj.Fill, obj)
                // makes each invocation run obj.Fill(obj, ...).
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<ListViewDelegate.CellViewDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            // The delegate pushed in whichever branch ran sits on top of the stack above the
            // arguments, and the single result Lua takes is that delegate.
            return 1;
        }
        catch (System.Exception e) {
            // Any C# exception, including a failed argument check, is turned into a Lua error
            // here, so it never unwinds through the native Lua frames as a managed exception.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This factory produces ListViewCell.RefreshCell delegates and uses the same argument rules as
    /// the cell-view factory above.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ListViewCell_RefreshCell(System.IntPtr L) {
        try {
            int num = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            // f(fn) yields an unbound wrapper, while f(fn, tbl) yields one that hands tbl to fn
            // first on each call.
            if (num == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<ListViewCell.RefreshCell>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<ListViewCell.RefreshCell>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This factory builds ListViewSimpleDelegate.NumberOfCellsDelegate delegates and is one of the
    /// three factories for the ListViewSimpleDelegate types.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ListViewSimpleDelegate_NumberOfCellsDelegate(System.IntPtr L) {
        try {
            int num = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            // The two branches differ only in whether a self table is bound; the delegate type and
            // the push are the same in both.
            if (num == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<ListViewSimpleDelegate.NumberOfCellsDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<ListViewSimpleDelegate.NumberOfCellsDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This factory builds ListViewSimpleDelegate.CellSizeDelegate delegates from the same
    /// function-plus-optional-table arguments.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ListViewSimpleDelegate_CellSizeDelegate(System.IntPtr L) {
        try {
            int num = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (num == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<ListViewSimpleDelegate.CellSizeDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // If the second argument is a number or string instead of a table, CheckLuaTable
                // raises an error here before any delegate exists, so nothing is pushed.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<ListViewSimpleDelegate.CellSizeDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This factory builds ListViewSimpleDelegate.CellRefreshDelegate delegates, the last of the
    /// ListViewSimpleDelegate set.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ListViewSimpleDelegate_CellRefreshDelegate(System.IntPtr L) {
        try {
            // Reading the argument count does not change the stack, so the later checks still find
            // the function at index 1 and the table at index 2.
            int num = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (num == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<ListViewSimpleDelegate.CellRefreshDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<ListViewSimpleDelegate.CellRefreshDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The PageViewSimpleDelegate factories start here, and this one builds NumberOfCellsDelegate
    /// for that type. It is a separate nested type from the ListViewSimpleDelegate one with the
    /// same name, so the two delegates cannot be used in place of each other.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int PageViewSimpleDelegate_NumberOfCellsDelegate(System.IntPtr L) {
        try {
            int num = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (num == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<PageViewSimpleDelegate.NumberOfCellsDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // With two arguments, for example (pageFn, pageTbl), the count is 2 and the bound
                // form is built.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<PageViewSimpleDelegate.NumberOfCellsDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This factory builds PageViewSimpleDelegate.CellRefreshDelegate delegates, a separate type
    /// from the list-view CellRefreshDelegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int PageViewSimpleDelegate_CellRefreshDelegate(System.IntPtr L) {
        try {
            int num = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (num == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<PageViewSimpleDelegate.CellRefreshDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<PageViewSimpleDelegate.CellRefreshDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This factory builds PageViewSimpleDelegate.CellRecycleDelegate delegates with the same one-
    /// or two-argument form.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int PageViewSimpleDelegate_CellRecycleDelegate(System.IntPtr L) {
        try {
            int num = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (num == 1)
            {
                // With one argument the count is 1, so no table check runs, and the Lua function
                // receives only what the delegate is invoked with.
                System.Delegate arg0 = LuaInterface.DelegateTraits<PageViewSimpleDelegate.CellRecycleDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<PageViewSimpleDelegate.CellRecycleDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This factory builds ListenTrigger.TriggerEnterDelegate delegates from a Lua function and an
    /// optional self table.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ListenTrigger_TriggerEnterDelegate(System.IntPtr L) {
        try {
            int num = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (num == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<ListenTrigger.TriggerEnterDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                // The table bound here is passed on each invocation of the delegate, so a script
                // can route the delegate to a method of its own object.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<ListenTrigger.TriggerEnterDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This factory builds ChannelHelper.WNDENUMPROC delegates. Like the others, it only creates
    /// and returns the delegate and never invokes it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ChannelHelper_WNDENUMPROC(System.IntPtr L) {
        try {
            int num = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (num == 1)
            {
                System.Delegate arg0 = LuaInterface.DelegateTraits<ChannelHelper.WNDENUMPROC>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<ChannelHelper.WNDENUMPROC>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            // One result is returned even though up to two arguments remain below it on the stack,
            // because Lua takes only the topmost returned value.
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The module openers from here to the end register one UnityEngine type on demand and hand its
    /// table back to Lua. Each runs the same four steps in a fixed order.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int LuaOpen_UnityEngine_MeshRenderer(System.IntPtr L) {
        try {
            // LuaState.Get maps the raw native state pointer back to the managed LuaState, which
            // the registration calls need.
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            // Opening the UnityEngine namespace first makes Register place the type inside it;
            // BeginPreModule and EndPreModule must stay paired around the registration.
            state.BeginPreModule("UnityEngine");
            UnityEngine_MeshRendererWrap.Register(state);
            // The metatable reference is read only after Register has registered the type.
            // EndPreModule uses it to leave that type's table on the stack.
            int metaReference = state.GetMetaReference(typeof(UnityEngine.MeshRenderer));
            state.EndPreModule(L, metaReference);
            // The 1 tells Lua that one value, the table left by EndPreModule, is the result of the
            // open call.
            return 1;
        }
        catch (System.Exception e)
        {
            // If registration throws, the error reaches Lua here.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int LuaOpen_UnityEngine_BoxCollider(System.IntPtr L) {
        try {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_BoxColliderWrap.Register(state);
            int metaReference = state.GetMetaReference(typeof(UnityEngine.BoxCollider));
            state.EndPreModule(L, metaReference);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int LuaOpen_UnityEngine_MeshCollider(System.IntPtr L) {
        try {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_MeshColliderWrap.Register(state);
            int metaReference = state.GetMetaReference(typeof(UnityEngine.MeshCollider));
            state.EndPreModule(L, metaReference);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int LuaOpen_UnityEngine_SphereCollider(System.IntPtr L) {
        try {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_SphereColliderWrap.Register(state);
            int metaReference = state.GetMetaReference(typeof(UnityEngine.SphereCollider));
            state.EndPreModule(L, metaReference);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int LuaOpen_UnityEngine_CharacterController(System.IntPtr L) {
        try {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_CharacterControllerWrap.Register(state);
            int metaReference = state.GetMetaReference(typeof(UnityEngine.CharacterController));
            state.EndPreModule(L, metaReference);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int LuaOpen_UnityEngine_CapsuleCollider(System.IntPtr L) {
        try {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_CapsuleColliderWrap.Register(state);
            int metaReference = state.GetMetaReference(typeof(UnityEngine.CapsuleCollider));
            state.EndPreModule(L, metaReference);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int LuaOpen_UnityEngine_Animation(System.IntPtr L) {
        try {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_AnimationWrap.Register(state);
            int metaReference = state.GetMetaReference(typeof(UnityEngine.Animation));
            state.EndPreModule(L, metaReference);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int LuaOpen_UnityEngine_AnimationClip(System.IntPtr L) {
        try {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_AnimationClipWrap.Register(state);
            int metaReference = state.GetMetaReference(typeof(UnityEngine.AnimationClip));
            state.EndPreModule(L, metaReference);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int LuaOpen_UnityEngine_AnimationState(System.IntPtr L) {
        try {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_AnimationStateWrap.Register(state);
            int metaReference = state.GetMetaReference(typeof(UnityEngine.AnimationState));
            state.EndPreModule(L, metaReference);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int LuaOpen_UnityEngine_BlendWeights(System.IntPtr L) {
        try {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_BlendWeightsWrap.Register(state);
            int metaReference = state.GetMetaReference(typeof(UnityEngine.BlendWeights));
            state.EndPreModule(L, metaReference);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int LuaOpen_UnityEngine_RenderTexture(System.IntPtr L) {
        try {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_RenderTextureWrap.Register(state);
            int metaReference = state.GetMetaReference(typeof(UnityEngine.RenderTexture));
            state.EndPreModule(L, metaReference);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
}
