// Generated: the delegate constructors that Bind registers and no other piece defines.
using System;
using LuaInterface;

public static partial class LuaBinder
{
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L)
    {
        try
        {
            // lua_gettop gives the number of arguments Lua passed, and that number picks the
            // branch below: ctor(fn) gives 1 and ctor(fn, tbl) gives 2.
            int count = LuaDLL.lua_gettop(L);
            // Index 1 must hold a function whatever the count. A non-function there fails at this
            // check, before any delegate is built, and control goes to the catch block.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // Only an exact count of 1 takes this path. Any other count falls to the else branch,
            // including 3 from ctor(fn, tbl, x). That branch reads index 2 and ignores anything
            // beyond it.
            if (count == 1)
            {
                // No table was supplied, so Create gets the function alone and the delegate wraps
                // just that function.
                Delegate arg1 = DelegateTraits<global::UnityEngine.RectTransform.ReapplyDrivenProperties>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                // Index 2 must be a table. ctor(fn, 5) has a count of 2 but fails here; the 5 is
                // not silently dropped.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                // The table goes to Create together with func, so the resulting delegate carries
                // both rather than the function alone.
                Delegate arg1 = DelegateTraits<global::UnityEngine.RectTransform.ReapplyDrivenProperties>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            // Both branches push exactly one value. Returning 1 tells Lua that the delegate on top
            // of the stack is this call's single result.
            return 1;
        }
        catch (Exception e)
        {
            // Exceptions from the checks or from Create are routed to toluaL_exception rather than
            // left to propagate. A managed exception unwinding through the native Lua frames that
            // called this function is not supported. The value toluaL_exception returns becomes
            // this function's result.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the same constructor shape for InputField.OnValidateInput. Only the DelegateTraits
    /// type argument differs, and that argument alone decides which delegate type Create produces.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_UI_InputField_OnValidateInput(IntPtr L)
    {
        try
        {
            // The count is read before anything is checked or pushed, so it reflects only what the
            // Lua caller passed.
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // ctor(fn) lands here and yields a delegate with no table attached.
            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::UnityEngine.UI.InputField.OnValidateInput>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                // The function at index 1 has already passed its check, so a failure here is about
                // the second argument alone.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::UnityEngine.UI.InputField.OnValidateInput>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            // One result is returned whether or not a table was supplied.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This builds the non-generic UnityAction. It is a separate type from the UnityAction forms
    /// with type arguments further down, so each of those needs its own constructor and
    /// DelegateTraits instantiation.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // The function is checked before the table, so ctor(5, tbl) is reported against index
            // 1, not index 2.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::UnityEngine.Events.UnityAction>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                // With ctor(fn, tbl), the table read here is the one handed to Create on the next
                // line.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::UnityEngine.Events.UnityAction>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            // Reached only after a successful Push in one of the two branches; a thrown exception
            // skips it.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This constructor is for UnityAction&lt;bool&gt;. The closed generic argument is part of the
    /// type, so DelegateTraits&lt;UnityAction&lt;bool&gt;&gt; is distinct from the int, float and
    /// string instantiations below and cannot serve them.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_bool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // This check runs before the count is tested, so a call with no arguments fails here
            // instead of reaching the count == 1 path.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // The delegate produced here has the bool-taking UnityAction type, fixed by the
                // type argument rather than by anything Lua passes.
                Delegate arg1 = DelegateTraits<global::UnityEngine.Events.UnityAction<bool>>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::UnityEngine.Events.UnityAction<bool>>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            // The exception path here is the same as for every constructor in this class: failures
            // in the checks or in Create end in toluaL_exception.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the Vector2 form of UnityAction. The argument handling matches the others: a
    /// function at index 1, an optional table at index 2, and one delegate returned.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // Supplying exactly one Lua argument selects the table-less delegate.
            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::UnityEngine.Events.UnityAction<global::UnityEngine.Vector2>>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                // A second argument must be a table; nothing else is accepted at index 2.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::UnityEngine.Events.UnityAction<global::UnityEngine.Vector2>>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the string form of UnityAction. The Lua-side call pattern is identical to the other
    /// forms; only the closed type handed to DelegateTraits changes.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_string(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // The function reference obtained here is what the new delegate wraps in either
            // branch.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::UnityEngine.Events.UnityAction<string>>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                // Any count other than 1 reaches this check, so an extra trailing argument still
                // needs a table at index 2.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::UnityEngine.Events.UnityAction<string>>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the int form of UnityAction. It is kept apart from the float form below because the
    /// two closed types are unrelated delegate types.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_int(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Given only the function, the int-taking delegate is created with no table.
                Delegate arg1 = DelegateTraits<global::UnityEngine.Events.UnityAction<int>>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::UnityEngine.Events.UnityAction<int>>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            // The single result counted here is the value pushed just above in whichever branch
            // ran.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the float form of UnityAction, built the same way as the int and bool forms.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_float(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // A Lua value at index 1 that is not a function aborts construction before either
            // branch is entered.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::UnityEngine.Events.UnityAction<float>>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                // The table and function go to Create together, so the float delegate carries
                // both.
                Delegate arg1 = DelegateTraits<global::UnityEngine.Events.UnityAction<float>>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This form has two type arguments, Scene then LoadSceneMode. Their order is part of the
    /// delegate type, so a UnityAction with them swapped would need a separate constructor.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // How many parameters the delegate type has does not change how many Lua arguments
            // this method reads: still a function at 1 and an optional table at 2.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::UnityEngine.Events.UnityAction<global::UnityEngine.SceneManagement.Scene, global::UnityEngine.SceneManagement.LoadSceneMode>>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                // The two-argument generic type is closed here, so Create returns the Scene and
                // LoadSceneMode delegate type.
                Delegate arg1 = DelegateTraits<global::UnityEngine.Events.UnityAction<global::UnityEngine.SceneManagement.Scene, global::UnityEngine.SceneManagement.LoadSceneMode>>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the single-argument Scene form. It is distinct from the two-argument Scene forms on
    /// either side of it.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L)
    {
        try
        {
            // The count taken here chooses between the bare-function and function-plus-table
            // delegates.
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::UnityEngine.Events.UnityAction<global::UnityEngine.SceneManagement.Scene>>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                // Reached for ctor(fn, tbl) and for any longer argument list; arguments past index
                // 2 play no part.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::UnityEngine.Events.UnityAction<global::UnityEngine.SceneManagement.Scene>>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the form whose two type arguments are both Scene. It is a different closed type from
    /// the Scene and LoadSceneMode form above, even though the first type argument matches.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Only the function is passed on, since the caller supplied nothing after it.
                Delegate arg1 = DelegateTraits<global::UnityEngine.Events.UnityAction<global::UnityEngine.SceneManagement.Scene, global::UnityEngine.SceneManagement.Scene>>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::UnityEngine.Events.UnityAction<global::UnityEngine.SceneManagement.Scene, global::UnityEngine.SceneManagement.Scene>>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            // A failed check at index 1 or 2 ends here, and nothing from this call is left pushed
            // as a result.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This form has three type arguments, string, string and Object, yet the Lua side still
    /// supplies only a function and an optional table.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_string_string_UnityEngine_Object(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // Index 1 holds the callback regardless of how many parameters the resulting delegate
            // will take.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::UnityEngine.Events.UnityAction<string, string, global::UnityEngine.Object>>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                // The table supplied by the caller travels with the function into the
                // three-argument delegate.
                Delegate arg1 = DelegateTraits<global::UnityEngine.Events.UnityAction<string, string, global::UnityEngine.Object>>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for Canvas.WillRenderCanvases. It follows the same two-branch
    /// pattern: a bare function, or a function with a table.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Canvas_WillRenderCanvases(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // Exactly one argument means no table; two or more mean a table is expected at index
            // 2.
            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::UnityEngine.Canvas.WillRenderCanvases>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::UnityEngine.Canvas.WillRenderCanvases>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            // One delegate value is left for the Lua caller.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for Camera.CameraCallback. The delegate type is taken from the
    /// DelegateTraits argument; Lua picks nothing here except whether a table accompanies the
    /// function.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Camera_CameraCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // The function check guards both branches, since it runs before the count comparison.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::UnityEngine.Camera.CameraCallback>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                // ctor(fn, {}) satisfies this check with an empty table, which is then handed to
                // Create.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::UnityEngine.Camera.CameraCallback>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for Application.LowMemoryCallback, built the same way as the Unity
    /// delegates above.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Application_LowMemoryCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // Without a function at index 1, no delegate is created and the catch block handles
            // the error.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::UnityEngine.Application.LowMemoryCallback>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::UnityEngine.Application.LowMemoryCallback>.Create(func, self);
                // The delegate is pushed immediately after creation, so it is the top stack value
                // when the method returns.
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for Application.AdvertisingIdentifierCallback. Only the closed
    /// DelegateTraits type distinguishes it from its neighbours.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // The function is checked at index 1 first; the table, if any, is checked later at
            // index 2.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            // The single value returned to Lua is the delegate pushed in the branch above.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for Application.LogCallback, following the same argument rules as
    /// every other constructor in this class.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Application_LogCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // With a count of 1, the LogCallback delegate wraps the function alone.
                Delegate arg1 = DelegateTraits<global::UnityEngine.Application.LogCallback>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                // With a table present, both the function and the table go into the delegate.
                Delegate arg1 = DelegateTraits<global::UnityEngine.Application.LogCallback>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for AudioClip.PCMReaderCallback. The table branch and the table-less
    /// branch differ only in whether self is handed to Create.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_AudioClip_PCMReaderCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // The bare-function path does not look past index 1.
                Delegate arg1 = DelegateTraits<global::UnityEngine.AudioClip.PCMReaderCallback>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::UnityEngine.AudioClip.PCMReaderCallback>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            // Exceptions raised while building this callback go to toluaL_exception like all the
            // others.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for AudioClip.PCMSetPositionCallback. It mirrors the
    /// PCMReaderCallback constructor above, apart from the delegate type.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // The LuaFunction obtained here is shared by both branches; only the table argument
            // differs between them.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                // A non-table second argument fails here even though the function at index 1 was
                // valid.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EventTriggerListener.PointerEventDelegate, the first of three
    /// EventTriggerListener delegate constructors that follow the same pattern.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Nirvana_EventTriggerListener_PointerEventDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // A single argument yields the PointerEventDelegate with no table.
            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::Nirvana.EventTriggerListener.PointerEventDelegate>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::Nirvana.EventTriggerListener.PointerEventDelegate>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            // Exactly one value is returned, matching the single Push in either branch.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EventTriggerListener.BaseEventDelegate. It is handled like
    /// PointerEventDelegate, but the two are separate delegate types with separate DelegateTraits
    /// instantiations.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Nirvana_EventTriggerListener_BaseEventDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // Index 1 is validated before the argument count decides the branch.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::Nirvana.EventTriggerListener.BaseEventDelegate>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                // The table checked on the line above is passed as the second argument to Create.
                Delegate arg1 = DelegateTraits<global::Nirvana.EventTriggerListener.BaseEventDelegate>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EventTriggerListener.AxisEventDelegate, the last of the three
    /// EventTriggerListener forms.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Nirvana_EventTriggerListener_AxisEventDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // A function alone produces the AxisEventDelegate directly.
                Delegate arg1 = DelegateTraits<global::Nirvana.EventTriggerListener.AxisEventDelegate>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::Nirvana.EventTriggerListener.AxisEventDelegate>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            // Errors during construction are converted by toluaL_exception rather than escaping
            // into native code.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for NetClient.DisconnectDelegate. It is the first of four NetClient
    /// delegate constructors, all with identical argument handling.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Nirvana_NetClient_DisconnectDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // Count 1 means the caller gave only a function, so no table is read.
            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::Nirvana.NetClient.DisconnectDelegate>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                // Any call with two or more arguments needs a table at index 2.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::Nirvana.NetClient.DisconnectDelegate>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for NetClient.ReceiveDelegate. Only the DelegateTraits type argument
    /// sets it apart from the Disconnect, Connect and Send forms.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Nirvana_NetClient_ReceiveDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // The function must be present and of function type before either branch runs.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::Nirvana.NetClient.ReceiveDelegate>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::Nirvana.NetClient.ReceiveDelegate>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            // The delegate pushed above is the only result returned to Lua.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for NetClient.ConnectDelegate. It takes a function, optionally
    /// followed by a table.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Nirvana_NetClient_ConnectDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Without a second argument, Create receives just the function.
                Delegate arg1 = DelegateTraits<global::Nirvana.NetClient.ConnectDelegate>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                // With a second argument, Create receives the function and the checked table
                // together.
                Delegate arg1 = DelegateTraits<global::Nirvana.NetClient.ConnectDelegate>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for NetClient.SendDelegate, the last of the NetClient forms.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Nirvana_NetClient_SendDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // A missing or non-function first argument stops construction at this check.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::Nirvana.NetClient.SendDelegate>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::Nirvana.NetClient.SendDelegate>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            // Any failure in the checks or in Create is reported through toluaL_exception.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EnhancedScroller.CellViewVisibilityChangedDelegate. It is the
    /// first of eight EnhancedScroller delegate constructors that all share the two-branch layout.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int EnhancedUI_EnhancedScroller_CellViewVisibilityChangedDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // With a single argument, the delegate is created around the function only.
            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::EnhancedUI.EnhancedScroller.CellViewVisibilityChangedDelegate>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                // Two or more arguments require a table at index 2, which is checked here.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::EnhancedUI.EnhancedScroller.CellViewVisibilityChangedDelegate>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EnhancedScroller.CellViewWillRecycleDelegate, with the same Lua
    /// calling pattern as the other scroller delegates.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int EnhancedUI_EnhancedScroller_CellViewWillRecycleDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // The function check comes first, so a bad first argument is reported even if a valid
            // table follows.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::EnhancedUI.EnhancedScroller.CellViewWillRecycleDelegate>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::EnhancedUI.EnhancedScroller.CellViewWillRecycleDelegate>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            // The delegate pushed in either branch is the single return value.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EnhancedScroller.ScrollerScrolledDelegate. The closed
    /// DelegateTraits type fixes which delegate comes back.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int EnhancedUI_EnhancedScroller_ScrollerScrolledDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // Exactly one Lua argument takes the table-less path.
            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::EnhancedUI.EnhancedScroller.ScrollerScrolledDelegate>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                // The table accompanies the function into the new delegate.
                Delegate arg1 = DelegateTraits<global::EnhancedUI.EnhancedScroller.ScrollerScrolledDelegate>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EnhancedScroller.ScrollerSnappedDelegate, built the same way as
    /// the scroller constructors around it.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int EnhancedUI_EnhancedScroller_ScrollerSnappedDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // Index 1 is the callback in every call form this method accepts.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::EnhancedUI.EnhancedScroller.ScrollerSnappedDelegate>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::EnhancedUI.EnhancedScroller.ScrollerSnappedDelegate>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            // Failed checks or a failing Create end here.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EnhancedScroller.ScrollerScrollingChangedDelegate. Only its
    /// delegate type differs from the tweening constructor below.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int EnhancedUI_EnhancedScroller_ScrollerScrollingChangedDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // ctor(fn) yields a delegate wrapping fn alone.
            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::EnhancedUI.EnhancedScroller.ScrollerScrollingChangedDelegate>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                // ctor(fn, tbl) and longer calls read the table here; extra arguments beyond it
                // are ignored.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::EnhancedUI.EnhancedScroller.ScrollerScrollingChangedDelegate>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EnhancedScroller.ScrollerTweeningChangedDelegate, following the
    /// same rules as ScrollerScrollingChangedDelegate above.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int EnhancedUI_EnhancedScroller_ScrollerTweeningChangedDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // The function is validated before the count comparison, so it is required in both
            // branches.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::EnhancedUI.EnhancedScroller.ScrollerTweeningChangedDelegate>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::EnhancedUI.EnhancedScroller.ScrollerTweeningChangedDelegate>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            // One value, the new delegate, is handed back to Lua.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EnhancedScroller.ScrollerScrollingEndDelegate, another of the
    /// scroller delegate constructors.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int EnhancedUI_EnhancedScroller_ScrollerScrollingEndDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // No table is read when only the function was passed.
            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::EnhancedUI.EnhancedScroller.ScrollerScrollingEndDelegate>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                // The second argument has to be a table for this branch to succeed.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::EnhancedUI.EnhancedScroller.ScrollerScrollingEndDelegate>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EnhancedScroller.ScrollerSnapJumpToCenterDelegate, the last of
    /// the EnhancedScroller forms.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int EnhancedUI_EnhancedScroller_ScrollerSnapJumpToCenterDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // A valid function at index 1 is required before anything else happens.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::EnhancedUI.EnhancedScroller.ScrollerSnapJumpToCenterDelegate>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::EnhancedUI.EnhancedScroller.ScrollerSnapJumpToCenterDelegate>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            // Construction errors are passed to toluaL_exception, whose result is returned as this
            // function's.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EasyTouch.TouchCancelHandler. It begins the run of EasyTouch
    /// handler constructors that runs to the end of the class, each with the same argument
    /// handling.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // With only a function supplied, the handler wraps that function alone.
            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                // A second argument must be a table, or the handler is not created.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EasyTouch.Cancel2FingersHandler. It is a separate delegate type
    /// from TouchCancelHandler above, so it has its own DelegateTraits instantiation.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // The first argument is checked as a function before the branch is chosen.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            // The single value returned is the handler pushed above.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EasyTouch.TouchStartHandler. Together with the TouchDown and
    /// TouchUp constructors that follow, it has identical bodies apart from the delegate type.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // ctor(fn) produces the TouchStartHandler directly from the function.
            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                // The checked table is passed to Create alongside the function.
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EasyTouch.TouchDownHandler, with the same Lua-side calling
    /// pattern as TouchStartHandler.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // A non-function first argument is rejected here.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            // Exceptions during construction go to toluaL_exception.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EasyTouch.TouchUpHandler, the third of the single-touch start,
    /// down and up constructors.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // An exact count of 1 selects the bare-function handler.
            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                // Counts of 2 and above read a table from index 2.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EasyTouch.SimpleTapHandler. It has the same branches as the
    /// handlers above.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // The callback is fetched from index 1 and reused by whichever branch runs.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            // One return value is given to Lua in both branches.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EasyTouch.DoubleTapHandler, built the same way as
    /// SimpleTapHandler.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // No second argument means no table is attached to the handler.
            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                // The table and function are combined into the DoubleTapHandler here.
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EasyTouch.LongTapStartHandler. It is the first of the three
    /// long-tap constructors, for start, ongoing and end.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // The first argument must be a Lua function for any of the long-tap handlers to be
            // built.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            // Failures are converted by toluaL_exception, as in every constructor here.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EasyTouch.LongTapHandler, the middle one of the long-tap
    /// constructors.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // A lone function argument gives a LongTapHandler without a table.
            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                // Extra arguments past the table at index 2 do not affect the result.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EasyTouch.LongTapEndHandler, the last of the long-tap
    /// constructors.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // The function is checked at index 1 before the count is consulted.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            // The handler pushed in the chosen branch is the only result.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EasyTouch.DragStartHandler. It is the first of the drag start,
    /// drag and drag end constructors.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // ctor(fn) wraps fn alone in a DragStartHandler.
            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                // ctor(fn, tbl) requires tbl to be a table at this point.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EasyTouch.DragHandler. It is a separate closed type from
    /// DragStartHandler and DragEndHandler, each with its own DelegateTraits instantiation.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_DragHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // A valid function must be present at index 1.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.DragHandler>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.DragHandler>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            // Exceptions from any step above end in toluaL_exception.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EasyTouch.DragEndHandler, closing the three drag constructors.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // One argument means the handler is built from the function only.
            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                // The table is handed to Create together with the function.
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EasyTouch.SwipeStartHandler. It begins the three swipe
    /// constructors, which share the same body apart from the type.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // The swipe handlers, like every other constructor here, take their callback from
            // index 1.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            // The returned count of 1 matches the single Push above.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EasyTouch.SwipeHandler, the middle one of the swipe
    /// constructors.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // Exactly one Lua argument skips the table check entirely.
            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                // Any other argument count needs index 2 to be a table.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EasyTouch.SwipeEndHandler, the last of the swipe constructors.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // The first argument is validated as a function before branching.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            // Failures are passed to toluaL_exception, and its result is returned.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EasyTouch.TouchStart2FingersHandler. It begins the two-finger
    /// touch constructors, which are separate delegate types from their single-touch counterparts.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // A bare function produces the two-finger start handler with no table.
            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                // The checked table and the function go to Create together.
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EasyTouch.TouchDown2FingersHandler, built the same way as the
    /// two-finger start handler.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // A non-function at index 1 stops construction here.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            // One delegate is left on the stack as the result.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EasyTouch.TouchUp2FingersHandler, the third of the two-finger
    /// touch constructors.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // A count of exactly 1 uses the table-less Create overload.
            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                // Two or more arguments require a table at index 2.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This is the constructor for EasyTouch.SimpleTap2FingersHandler, the last delegate
    /// constructor in the class. It follows the same function-then-optional-table pattern as the
    /// rest.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // Index 1 must hold the callback function before either branch runs.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                // With a table present, both it and the function go into the two-finger tap
                // handler.
                Delegate arg1 = DelegateTraits<global::HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            return 1;
        }
        catch (Exception e)
        {
            // As everywhere in this class, any failure in building the delegate is handled by
            // toluaL_exception.
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
