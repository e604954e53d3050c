using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
using LuaInterface;
using HedgehogTeam.EasyTouch;
#if !LUAC_5_3
using KeyValueList = System.Collections.Generic.IDictionary<object, object>;
#endif
using ConstructorInfo = System.Reflection.ConstructorInfo;
using AssetBundle = UnityEngine.AssetBundle;

public partial class DelegateFactory
{
    bool Check_ListenTrigger_TriggerEnterDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ListenTrigger.TriggerEnterDelegate), L, pos);
    }

    void Push_ListenTrigger_TriggerEnterDelegate(IntPtr L, ListenTrigger.TriggerEnterDelegate o)
    {
        ToLua.Push(L, o);
    }

    public EasyTouch.TouchCancelHandler HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            EasyTouch.TouchCancelHandler fn = delegate (Gesture gesture)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler_Event(func);
            EasyTouch.TouchCancelHandler fn = new EasyTouch.TouchCancelHandler(get.Call);
            get.method = fn.Method;
            return fn;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler_Event(func, self);
            EasyTouch.TouchCancelHandler fn = new EasyTouch.TouchCancelHandler(get.CallWithSelf);
            get.method = fn.Method;
            return fn;
        }
    }

    bool Check_HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(EasyTouch.TouchCancelHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler(IntPtr L, EasyTouch.TouchCancelHandler o)
    {
        ToLua.Push(L, o);
    }

    public EasyTouch.Cancel2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            EasyTouch.Cancel2FingersHandler fn = delegate (Gesture gesture)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler_Event(func);
            EasyTouch.Cancel2FingersHandler fn = new EasyTouch.Cancel2FingersHandler(get.Call);
            get.method = fn.Method;
            return fn;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler_Event(func, self);
            EasyTouch.Cancel2FingersHandler fn = new EasyTouch.Cancel2FingersHandler(get.CallWithSelf);
            get.method = fn.Method;
            return fn;
        }
    }

    bool Check_HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(EasyTouch.Cancel2FingersHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler(IntPtr L, EasyTouch.Cancel2FingersHandler o)
    {
        ToLua.Push(L, o);
    }

    public EasyTouch.TouchStartHandler HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            EasyTouch.TouchStartHandler fn = delegate (Gesture gesture)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler_Event(func);
            EasyTouch.TouchStartHandler fn = new EasyTouch.TouchStartHandler(get.Call);
            get.method = fn.Method;
            return fn;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler_Event(func, self);
            EasyTouch.TouchStartHandler fn = new EasyTouch.TouchStartHandler(get.CallWithSelf);
            get.method = fn.Method;
            return fn;
        }
    }

    bool Check_HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(EasyTouch.TouchStartHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler(IntPtr L, EasyTouch.TouchStartHandler o)
    {
        ToLua.Push(L, o);
    }

    public EasyTouch.TouchDownHandler HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            EasyTouch.TouchDownHandler fn = delegate (Gesture gesture)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler_Event(func);
            EasyTouch.TouchDownHandler fn = new EasyTouch.TouchDownHandler(get.Call);
            get.method = fn.Method;
            return fn;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler_Event(func, self);
            EasyTouch.TouchDownHandler fn = new EasyTouch.TouchDownHandler(get.CallWithSelf);
            get.method = fn.Method;
            return fn;
        }
    }

    bool Check_HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(EasyTouch.TouchDownHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler(IntPtr L, EasyTouch.TouchDownHandler o)
    {
        ToLua.Push(L, o);
    }

    public EasyTouch.TouchUpHandler HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            EasyTouch.TouchUpHandler fn = delegate (Gesture gesture)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler_Event(func);
            EasyTouch.TouchUpHandler fn = new EasyTouch.TouchUpHandler(get.Call);
            get.method = fn.Method;
            return fn;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler_Event(func, self);
            EasyTouch.TouchUpHandler fn = new EasyTouch.TouchUpHandler(get.CallWithSelf);
            get.method = fn.Method;
            return fn;
        }
    }

    bool Check_HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(EasyTouch.TouchUpHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler(IntPtr L, EasyTouch.TouchUpHandler o)
    {
        ToLua.Push(L, o);
    }

    public EasyTouch.SimpleTapHandler HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            EasyTouch.SimpleTapHandler fn = delegate (Gesture gesture)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler_Event(func);
            EasyTouch.SimpleTapHandler fn = new EasyTouch.SimpleTapHandler(get.Call);
            get.method = fn.Method;
            return fn;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler_Event(func, self);
            EasyTouch.SimpleTapHandler fn = new EasyTouch.SimpleTapHandler(get.CallWithSelf);
            get.method = fn.Method;
            return fn;
        }
    }

    bool Check_HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(EasyTouch.SimpleTapHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler(IntPtr L, EasyTouch.SimpleTapHandler o)
    {
        ToLua.Push(L, o);
    }

    public EasyTouch.DoubleTapHandler HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            EasyTouch.DoubleTapHandler fn = delegate (Gesture gesture)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler_Event(func);
            EasyTouch.DoubleTapHandler fn = new EasyTouch.DoubleTapHandler(get.Call);
            get.method = fn.Method;
            return fn;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler_Event(func, self);
            EasyTouch.DoubleTapHandler fn = new EasyTouch.DoubleTapHandler(get.CallWithSelf);
            get.method = fn.Method;
            return fn;
        }
    }

    bool Check_HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(EasyTouch.DoubleTapHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler(IntPtr L, EasyTouch.DoubleTapHandler o)
    {
        ToLua.Push(L, o);
    }

    public EasyTouch.LongTapStartHandler HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            EasyTouch.LongTapStartHandler fn = delegate (Gesture gesture)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler_Event(func);
            EasyTouch.LongTapStartHandler fn = new EasyTouch.LongTapStartHandler(get.Call);
            get.method = fn.Method;
            return fn;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler_Event(func, self);
            EasyTouch.LongTapStartHandler fn = new EasyTouch.LongTapStartHandler(get.CallWithSelf);
            get.method = fn.Method;
            return fn;
        }
    }

    bool Check_HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(EasyTouch.LongTapStartHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler(IntPtr L, EasyTouch.LongTapStartHandler o)
    {
        ToLua.Push(L, o);
    }

    public EasyTouch.LongTapHandler HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            EasyTouch.LongTapHandler fn = delegate (Gesture gesture)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler_Event(func);
            EasyTouch.LongTapHandler fn = new EasyTouch.LongTapHandler(get.Call);
            get.method = fn.Method;
            return fn;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler_Event(func, self);
            EasyTouch.LongTapHandler fn = new EasyTouch.LongTapHandler(get.CallWithSelf);
            get.method = fn.Method;
            return fn;
        }
    }

    bool Check_HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(EasyTouch.LongTapHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler(IntPtr L, EasyTouch.LongTapHandler o)
    {
        ToLua.Push(L, o);
    }

    public EasyTouch.LongTapEndHandler HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            EasyTouch.LongTapEndHandler fn = delegate (Gesture gesture)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler_Event(func);
            EasyTouch.LongTapEndHandler fn = new EasyTouch.LongTapEndHandler(get.Call);
            get.method = fn.Method;
            return fn;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler_Event(func, self);
            EasyTouch.LongTapEndHandler fn = new EasyTouch.LongTapEndHandler(get.CallWithSelf);
            get.method = fn.Method;
            return fn;
        }
    }

    bool Check_HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(EasyTouch.LongTapEndHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler(IntPtr L, EasyTouch.LongTapEndHandler o)
    {
        ToLua.Push(L, o);
    }

    public EasyTouch.DragStartHandler HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            EasyTouch.DragStartHandler fn = delegate (Gesture gesture)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler_Event(func);
            EasyTouch.DragStartHandler fn = new EasyTouch.DragStartHandler(get.Call);
            get.method = fn.Method;
            return fn;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler_Event(func, self);
            EasyTouch.DragStartHandler fn = new EasyTouch.DragStartHandler(get.CallWithSelf);
            get.method = fn.Method;
            return fn;
        }
    }

    bool Check_HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(EasyTouch.DragStartHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler(IntPtr L, EasyTouch.DragStartHandler o)
    {
        ToLua.Push(L, o);
    }

    public EasyTouch.DragHandler HedgehogTeam_EasyTouch_EasyTouch_DragHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            EasyTouch.DragHandler fn = delegate (Gesture gesture)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            HedgehogTeam_EasyTouch_EasyTouch_DragHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_DragHandler_Event(func);
            EasyTouch.DragHandler fn = new EasyTouch.DragHandler(get.Call);
            get.method = fn.Method;
            return fn;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_DragHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_DragHandler_Event(func, self);
            EasyTouch.DragHandler fn = new EasyTouch.DragHandler(get.CallWithSelf);
            get.method = fn.Method;
            return fn;
        }
    }

    bool Check_HedgehogTeam_EasyTouch_EasyTouch_DragHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(EasyTouch.DragHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_DragHandler(IntPtr L, EasyTouch.DragHandler o)
    {
        ToLua.Push(L, o);
    }

    public EasyTouch.DragEndHandler HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            EasyTouch.DragEndHandler fn = delegate (Gesture gesture)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler_Event(func);
            EasyTouch.DragEndHandler fn = new EasyTouch.DragEndHandler(get.Call);
            get.method = fn.Method;
            return fn;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler_Event(func, self);
            EasyTouch.DragEndHandler fn = new EasyTouch.DragEndHandler(get.CallWithSelf);
            get.method = fn.Method;
            return fn;
        }
    }

    bool Check_HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(EasyTouch.DragEndHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler(IntPtr L, EasyTouch.DragEndHandler o)
    {
        ToLua.Push(L, o);
    }

    public EasyTouch.SwipeStartHandler HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            EasyTouch.SwipeStartHandler fn = delegate (Gesture gesture)
            {

            };

            return fn;
        }
        else if (!flag)
        {
            HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler_Event(func);
            EasyTouch.SwipeStartHandler fn = new EasyTouch.SwipeStartHandler(get.Call);
            get.method = fn.Method;
            return fn;
        }
        else
        {
            HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler_Event get = new HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler_Event(func, self);
            EasyTouch.SwipeStartHandler fn = new EasyTouch.SwipeStartHandler(get.CallWithSelf);
            get.method = fn.Method;
            return fn;
        }
    }

    bool Check_HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(EasyTouch.SwipeStartHandler), L, pos);
    }

    void Push_HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler(IntPtr L, EasyTouch.SwipeStartHandler o)
    {
        ToLua.Push(L, o);
    }
}
