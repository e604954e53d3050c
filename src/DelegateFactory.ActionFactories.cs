using UnityEngine;
using System;
using System.Reflection;
using LuaInterface;
using DG.Tweening;
using Object = UnityEngine.Object;

public partial class DelegateFactory 
{
    public UnityEngine.Events.UnityAction<System.String> UnityEngine_Events_UnityAction_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if(func == null)
		{
			UnityEngine.Events.UnityAction<System.String> fn = delegate(System.String param0)
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func);
			UnityEngine.Events.UnityAction<System.String> d = target.Call;
            target.method = d.GetMethodInfo(); 
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func, self);
			UnityEngine.Events.UnityAction<System.String> d = target.CallWithSelf;
            target.method = d.GetMethodInfo();
			return d;
		}
    }

    bool Check_UnityEngine_Events_UnityAction_string(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.String>), L, pos);

    }
	void Push_UnityEngine_Events_UnityAction_string(System.IntPtr L, UnityEngine.Events.UnityAction<System.String> o)
	{
		ToLua.Push(L, o);
    }

    public UnityEngine.Events.UnityAction<System.Int32> UnityEngine_Events_UnityAction_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if(func == null)
		{
			UnityEngine.Events.UnityAction<System.Int32> fn = delegate(System.Int32 param0)
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			UnityEngine_Events_UnityAction_int_Event target = new UnityEngine_Events_UnityAction_int_Event(func);
			UnityEngine.Events.UnityAction<System.Int32> d = target.Call;
            target.method = d.GetMethodInfo(); 
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_int_Event target = new UnityEngine_Events_UnityAction_int_Event(func, self);
			UnityEngine.Events.UnityAction<System.Int32> d = target.CallWithSelf;
            target.method = d.GetMethodInfo();
			return d;
		}
    }

    bool Check_UnityEngine_Events_UnityAction_int(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Int32>), L, pos);

    }
	void Push_UnityEngine_Events_UnityAction_int(System.IntPtr L, UnityEngine.Events.UnityAction<System.Int32> o)
	{
		ToLua.Push(L, o);
    }
	
    public System.Action<System.Boolean> System_Action_bool(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if(func == null)
		{
			System.Action<System.Boolean> fn = delegate(System.Boolean param0)
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			System_Action_bool_Event target = new System_Action_bool_Event(func);
			System.Action<System.Boolean> d = target.Call;
            target.method = d.GetMethodInfo(); 
			return d;
		}
		else
		{
			System_Action_bool_Event target = new System_Action_bool_Event(func, self);
			System.Action<System.Boolean> d = target.CallWithSelf;
            target.method = d.GetMethodInfo();
			return d;
		}
    }

    bool Check_System_Action_bool(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.Boolean>), L, pos);

    }
	void Push_System_Action_bool(System.IntPtr L, System.Action<System.Boolean> o)
	{
		ToLua.Push(L, o);
    }

    public UnityEngine.Events.UnityAction<System.Single> UnityEngine_Events_UnityAction_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if(func == null)
		{
			UnityEngine.Events.UnityAction<System.Single> fn = delegate(System.Single param0)
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func);
			UnityEngine.Events.UnityAction<System.Single> d = target.Call;
            target.method = d.GetMethodInfo(); 
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func, self);
			UnityEngine.Events.UnityAction<System.Single> d = target.CallWithSelf;
            target.method = d.GetMethodInfo();
			return d;
		}
    }

    bool Check_UnityEngine_Events_UnityAction_float(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Single>), L, pos);

    }
	void Push_UnityEngine_Events_UnityAction_float(System.IntPtr L, UnityEngine.Events.UnityAction<System.Single> o)
	{
		ToLua.Push(L, o);
    }
	
    //Scene
    public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if(func == null)
		{
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> fn = delegate(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1)
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> d = target.Call;
            target.method = d.GetMethodInfo(); 
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> d = target.CallWithSelf;
            target.method = d.GetMethodInfo();
			return d;
		}
    }
	
    bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), L, pos);

    }
	void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(System.IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> o)
	{
		ToLua.Push(L, o);
    }
	
    public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if(func == null)
		{
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> fn = delegate(UnityEngine.SceneManagement.Scene param0)
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> d = target.Call;
            target.method = d.GetMethodInfo(); 
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> d = target.CallWithSelf;
            target.method = d.GetMethodInfo();
			return d;
		}
    }

    bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), L, pos);

    }
	void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(System.IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> o)
	{
		ToLua.Push(L, o);
    }
	
    public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if(func == null)
		{
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> fn = delegate(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1)
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> d = target.Call;
            target.method = d.GetMethodInfo(); 
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> d = target.CallWithSelf;
            target.method = d.GetMethodInfo();
			return d;
		}
    }

    bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), L, pos);

    }
	void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(System.IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> o)
	{
		ToLua.Push(L, o);
    }
	
    public System.Action<UnityEngine.AsyncOperation> System_Action_UnityEngine_AsyncOperation(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if(func == null)
		{
			System.Action<UnityEngine.AsyncOperation> fn = delegate(UnityEngine.AsyncOperation param0)
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func);
			System.Action<UnityEngine.AsyncOperation> d = target.Call;
            target.method = d.GetMethodInfo(); 
			return d;
		}
		else
		{
			System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func, self);
			System.Action<UnityEngine.AsyncOperation> d = target.CallWithSelf;
            target.method = d.GetMethodInfo();
			return d;
		}
    }

    bool Check_System_Action_UnityEngine_AsyncOperation(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.AsyncOperation>), L, pos);

    }
	void Push_System_Action_UnityEngine_AsyncOperation(System.IntPtr L, System.Action<UnityEngine.AsyncOperation> o)
	{
		ToLua.Push(L, o);
    }
	
    public System.Action<UnityEngine.Texture2D> System_Action_UnityEngine_Texture2D(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if(func == null)
		{
			System.Action<UnityEngine.Texture2D> fn = delegate(UnityEngine.Texture2D param0)
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			System_Action_UnityEngine_Texture2D_Event target = new System_Action_UnityEngine_Texture2D_Event(func);
			System.Action<UnityEngine.Texture2D> d = target.Call;
            target.method = d.GetMethodInfo(); 
			return d;
		}
		else
		{
			System_Action_UnityEngine_Texture2D_Event target = new System_Action_UnityEngine_Texture2D_Event(func, self);
			System.Action<UnityEngine.Texture2D> d = target.CallWithSelf;
            target.method = d.GetMethodInfo();
			return d;
		}
    }

    bool Check_System_Action_UnityEngine_Texture2D(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Texture2D>), L, pos);

    }
	void Push_System_Action_UnityEngine_Texture2D(System.IntPtr L, System.Action<UnityEngine.Texture2D> o)
	{
		ToLua.Push(L, o);
    }
	
	public Action<QingGongState> System_Action_QingGongState(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			Action<QingGongState> fn = delegate(QingGongState param0)
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			System_Action_QingGongState_Event target = new System_Action_QingGongState_Event(func);
			Action<QingGongState> d = target.Call;
            target.method = d.GetMethodInfo(); 
			return d;
		}
		else
		{
			System_Action_QingGongState_Event target = new System_Action_QingGongState_Event(func, self);
			Action<QingGongState> d = target.CallWithSelf;
            target.method = d.GetMethodInfo();
			return d;
		}
    }

    bool Check_System_Action_QingGongState(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<QingGongState>), L, pos);

    }
	void Push_System_Action_QingGongState(System.IntPtr L, System.Action<QingGongState> o)
	{
		ToLua.Push(L, o);
    }
	
#if LUA_UNBOUND_TYPES
    public ClickManager.ClickGroundDelegate ClickManager_ClickGroundDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if(func == null)
		{
			ClickManager.ClickGroundDelegate fn = delegate(UnityEngine.RaycastHit param0)
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			ClickManager_ClickGroundDelegate_Event target = new ClickManager_ClickGroundDelegate_Event(func);
			ClickManager.ClickGroundDelegate d = target.Call;
            target.method = d.GetMethodInfo(); 
			return d;
		}
		else
		{
			ClickManager_ClickGroundDelegate_Event target = new ClickManager_ClickGroundDelegate_Event(func, self);
			ClickManager.ClickGroundDelegate d = target.CallWithSelf;
            target.method = d.GetMethodInfo();
			return d;
		}
    }

    bool Check_ClickManager_ClickGroundDelegate(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(ClickManager.ClickGroundDelegate), L, pos);

    }
	void Push_ClickManager_ClickGroundDelegate(System.IntPtr L, ClickManager.ClickGroundDelegate o)
	{
		ToLua.Push(L, o);
    }
#endif
	
    public System.Action<System.Single, System.Single> System_Action_float_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if(func == null)
		{
			System.Action<System.Single, System.Single> fn = delegate(System.Single param0, System.Single param1)
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			System_Action_float_float_Event target = new System_Action_float_float_Event(func);
			System.Action<System.Single, System.Single> d = target.Call;
            target.method = d.GetMethodInfo(); 
			return d;
		}
		else
		{
			System_Action_float_float_Event target = new System_Action_float_float_Event(func, self);
			System.Action<System.Single, System.Single> d = target.CallWithSelf;
            target.method = d.GetMethodInfo();
			return d;
		}
    }

    bool Check_System_Action_float_float(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.Single, System.Single>), L, pos);

    }
	void Push_System_Action_float_float(System.IntPtr L, System.Action<System.Single, System.Single> o)
	{
		ToLua.Push(L, o);
    }
	
    public System.Action<System.Boolean, System.Int32> System_Action_bool_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if(func == null)
		{
			System.Action<System.Boolean, System.Int32> fn = delegate(System.Boolean param0, System.Int32 param1)
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			System_Action_bool_int_Event target = new System_Action_bool_int_Event(func);
			System.Action<System.Boolean, System.Int32> d = target.Call;
            target.method = d.GetMethodInfo(); 
			return d;
		}
		else
		{
			System_Action_bool_int_Event target = new System_Action_bool_int_Event(func, self);
			System.Action<System.Boolean, System.Int32> d = target.CallWithSelf;
            target.method = d.GetMethodInfo();
			return d;
		}
    }

    bool Check_System_Action_bool_int(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.Boolean, System.Int32>), L, pos);

    }
	void Push_System_Action_bool_int(System.IntPtr L, System.Action<System.Boolean, System.Int32> o)
	{
		ToLua.Push(L, o);
    }
	
    public System.Action<UnityEngine.GameObject> System_Action_UnityEngine_GameObject(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if(func == null)
		{
			System.Action<UnityEngine.GameObject> fn = delegate(UnityEngine.GameObject param0)
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			System_Action_UnityEngine_GameObject_Event target = new System_Action_UnityEngine_GameObject_Event(func);
			System.Action<UnityEngine.GameObject> d = target.Call;
            target.method = d.GetMethodInfo(); 
			return d;
		}
		else
		{
			System_Action_UnityEngine_GameObject_Event target = new System_Action_UnityEngine_GameObject_Event(func, self);
			System.Action<UnityEngine.GameObject> d = target.CallWithSelf;
            target.method = d.GetMethodInfo();
			return d;
		}
    }

    bool Check_System_Action_UnityEngine_GameObject(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.GameObject>), L, pos);

    }
	void Push_System_Action_UnityEngine_GameObject(System.IntPtr L, System.Action<UnityEngine.GameObject> o)
	{
		ToLua.Push(L, o);
    }
	
	public Action<Camera, Vector3, Quaternion> System_Action_UnityEngine_Camera_UnityEngine_Vector3_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			Action<Camera, Vector3, Quaternion> fn = delegate(Camera param0, Vector3 param1, Quaternion param2)
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			System_Action_UnityEngine_Camera_UnityEngine_Vector3_UnityEngine_Quaternion_Event target = new System_Action_UnityEngine_Camera_UnityEngine_Vector3_UnityEngine_Quaternion_Event(func);
			Action<Camera, Vector3, Quaternion> d = target.Call;
            target.method = d.GetMethodInfo(); 
			return d;
		}
		else
		{
			System_Action_UnityEngine_Camera_UnityEngine_Vector3_UnityEngine_Quaternion_Event target = new System_Action_UnityEngine_Camera_UnityEngine_Vector3_UnityEngine_Quaternion_Event(func, self);
			Action<Camera, Vector3, Quaternion> d = target.CallWithSelf;
            target.method = d.GetMethodInfo();
			return d;
		}
    }

    bool Check_System_Action_UnityEngine_Camera_UnityEngine_Vector3_UnityEngine_Quaternion(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Camera, UnityEngine.Vector3, UnityEngine.Quaternion>), L, pos);

    }
	void Push_System_Action_UnityEngine_Camera_UnityEngine_Vector3_UnityEngine_Quaternion(System.IntPtr L, System.Action<UnityEngine.Camera, UnityEngine.Vector3, UnityEngine.Quaternion> o)
	{
		ToLua.Push(L, o);
    }
	
    //Nirvana 

#if LUA_UNBOUND_TYPES
    public Nirvana.SignalDelegate Nirvana_SignalDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if(func == null)
		{
			Nirvana.SignalDelegate fn = delegate(System.Object[] param0)
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			Nirvana_SignalDelegate_Event target = new Nirvana_SignalDelegate_Event(func);
			Nirvana.SignalDelegate d = target.Call;
            target.method = d.GetMethodInfo(); 
			return d;
		}
		else
		{
			Nirvana_SignalDelegate_Event target = new Nirvana_SignalDelegate_Event(func, self);
			Nirvana.SignalDelegate d = target.CallWithSelf;
            target.method = d.GetMethodInfo();
			return d;
		}
    }

    bool Check_Nirvana_SignalDelegate(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Nirvana.SignalDelegate), L, pos);

    }
	void Push_Nirvana_SignalDelegate(System.IntPtr L, Nirvana.SignalDelegate o)
	{
		ToLua.Push(L, o);
    }
#endif
	
    public Nirvana.EventTriggerListener.PointerEventDelegate Nirvana_EventTriggerListener_PointerEventDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if(func == null)
		{
			Nirvana.EventTriggerListener.PointerEventDelegate fn = delegate(UnityEngine.EventSystems.PointerEventData param0)
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			Nirvana_EventTriggerListener_PointerEventDelegate_Event target = new Nirvana_EventTriggerListener_PointerEventDelegate_Event(func);
			Nirvana.EventTriggerListener.PointerEventDelegate d = target.Call;
            target.method = d.GetMethodInfo(); 
			return d;
		}
		else
		{
			Nirvana_EventTriggerListener_PointerEventDelegate_Event target = new Nirvana_EventTriggerListener_PointerEventDelegate_Event(func, self);
			Nirvana.EventTriggerListener.PointerEventDelegate d = target.CallWithSelf;
            target.method = d.GetMethodInfo();
			return d;
		}
    }

    bool Check_Nirvana_EventTriggerListener_PointerEventDelegate(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Nirvana.EventTriggerListener.PointerEventDelegate), L, pos);

    }
	void Push_Nirvana_EventTriggerListener_PointerEventDelegate(System.IntPtr L, Nirvana.EventTriggerListener.PointerEventDelegate o)
	{
		ToLua.Push(L, o);
    }
	
    public Nirvana.EventTriggerListener.BaseEventDelegate Nirvana_EventTriggerListener_BaseEventDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if(func == null)
		{
			Nirvana.EventTriggerListener.BaseEventDelegate fn = delegate(UnityEngine.EventSystems.BaseEventData param0)
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			Nirvana_EventTriggerListener_BaseEventDelegate_Event target = new Nirvana_EventTriggerListener_BaseEventDelegate_Event(func);
			Nirvana.EventTriggerListener.BaseEventDelegate d = target.Call;
            target.method = d.GetMethodInfo(); 
			return d;
		}
		else
		{
			Nirvana_EventTriggerListener_BaseEventDelegate_Event target = new Nirvana_EventTriggerListener_BaseEventDelegate_Event(func, self);
			Nirvana.EventTriggerListener.BaseEventDelegate d = target.CallWithSelf;
            target.method = d.GetMethodInfo();
			return d;
		}
    }

}
