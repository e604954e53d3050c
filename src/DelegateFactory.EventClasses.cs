#if XLUA_GENERAL || (!UNITY_5_3_OR_NEWER || UNITY_WSA)
using System;
#endif

public partial class DelegateFactory {

    class HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class HedgehogTeam_EasyTouch_EasyTouch_TwistHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_TwistHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_TwistHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class HedgehogTeam_EasyTouch_EasyTouch_PinchHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_PinchHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_PinchHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call() {func.Call();}
    public void CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();func.EndPCall();}
    }
    
    class HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class UnityEngine_Events_UnityAction_string_string_UnityEngine_Object_Event : LuaInterface.LuaDelegate {
    public UnityEngine_Events_UnityAction_string_string_UnityEngine_Object_Event(LuaInterface.LuaFunction func) : base(func) { }
    public UnityEngine_Events_UnityAction_string_string_UnityEngine_Object_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(string param0, string param1, UnityEngine.Object param2) {func.BeginPCall();func.Push(param0);func.Push(param1);func.Push(param2);func.PCall();func.EndPCall();}
    public void CallWithSelf(string param0, string param1, UnityEngine.Object param2) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.Push(param1);func.Push(param2);func.PCall();func.EndPCall();}
    }
    
    class Spine_Unity_UpdateBonesDelegate_Event : LuaInterface.LuaDelegate {
    public Spine_Unity_UpdateBonesDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public Spine_Unity_UpdateBonesDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(Spine.Unity.ISkeletonAnimation param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(Spine.Unity.ISkeletonAnimation param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class Spine_Unity_MeshGeneratorDelegate_Event : LuaInterface.LuaDelegate {
    public Spine_Unity_MeshGeneratorDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public Spine_Unity_MeshGeneratorDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(Spine.Unity.MeshGeneratorBuffers param0) {func.BeginPCall();func.PushValue<Spine.Unity.MeshGeneratorBuffers>(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(Spine.Unity.MeshGeneratorBuffers param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushValue<Spine.Unity.MeshGeneratorBuffers>(param0);func.PCall();func.EndPCall();}
    }
    
    class Spine_AnimationState_TrackEntryDelegate_Event : LuaInterface.LuaDelegate {
    public Spine_AnimationState_TrackEntryDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public Spine_AnimationState_TrackEntryDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(Spine.TrackEntry param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(Spine.TrackEntry param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    class Spine_AnimationState_TrackEntryEventDelegate_Event : LuaInterface.LuaDelegate {
    public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(Spine.TrackEntry param0, Spine.Event param1) {func.BeginPCall();func.PushObject(param0);func.PushObject(param1);func.PCall();func.EndPCall();}
    public void CallWithSelf(Spine.TrackEntry param0, Spine.Event param1) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PushObject(param1);func.PCall();func.EndPCall();}
    }
    
    class System_Predicate_string_Event : LuaInterface.LuaDelegate {
    public System_Predicate_string_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Predicate_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public bool Call(string param0) {func.BeginPCall();func.Push(param0);func.PCall();bool __gen_ret = func.CheckBoolean();func.EndPCall();return __gen_ret;}
    public bool CallWithSelf(string param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();bool __gen_ret = func.CheckBoolean();func.EndPCall();return __gen_ret;}
    }
    
    class System_Comparison_string_Event : LuaInterface.LuaDelegate {
    public System_Comparison_string_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Comparison_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public int Call(string param0, string param1) {func.BeginPCall();func.Push(param0);func.Push(param1);func.PCall();int __gen_ret = (int)func.CheckNumber();func.EndPCall();return __gen_ret;}
    public int CallWithSelf(string param0, string param1) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.Push(param1);func.PCall();int __gen_ret = (int)func.CheckNumber();func.EndPCall();return __gen_ret;}
    }
    
    class System_Predicate_UnityEngine_Sprite_Event : LuaInterface.LuaDelegate {
    public System_Predicate_UnityEngine_Sprite_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Predicate_UnityEngine_Sprite_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public bool Call(UnityEngine.Sprite param0) {func.BeginPCall();func.PushSealed<UnityEngine.Sprite>(param0);func.PCall();bool __gen_ret = func.CheckBoolean();func.EndPCall();return __gen_ret;}
    public bool CallWithSelf(UnityEngine.Sprite param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushSealed<UnityEngine.Sprite>(param0);func.PCall();bool __gen_ret = func.CheckBoolean();func.EndPCall();return __gen_ret;}
    }
    
    class System_Action_UnityEngine_Sprite_Event : LuaInterface.LuaDelegate {
    public System_Action_UnityEngine_Sprite_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_UnityEngine_Sprite_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(UnityEngine.Sprite param0) {func.BeginPCall();func.PushSealed<UnityEngine.Sprite>(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(UnityEngine.Sprite param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushSealed<UnityEngine.Sprite>(param0);func.PCall();func.EndPCall();}
    }
    
    class System_Comparison_UnityEngine_Sprite_Event : LuaInterface.LuaDelegate {
    public System_Comparison_UnityEngine_Sprite_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Comparison_UnityEngine_Sprite_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public int Call(UnityEngine.Sprite param0, UnityEngine.Sprite param1) {func.BeginPCall();func.PushSealed<UnityEngine.Sprite>(param0);func.PushSealed<UnityEngine.Sprite>(param1);func.PCall();int __gen_ret = (int)func.CheckNumber();func.EndPCall();return __gen_ret;}
    public int CallWithSelf(UnityEngine.Sprite param0, UnityEngine.Sprite param1) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushSealed<UnityEngine.Sprite>(param0);func.PushSealed<UnityEngine.Sprite>(param1);func.PCall();int __gen_ret = (int)func.CheckNumber();func.EndPCall();return __gen_ret;}
    }
    
    class DG_Tweening_Core_DOGetter_float_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOGetter_float_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOGetter_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public float Call() {func.BeginPCall();func.PCall();float __gen_ret = (float)func.CheckNumber();func.EndPCall();return __gen_ret;}
    public float CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();float __gen_ret = (float)func.CheckNumber();func.EndPCall();return __gen_ret;}
    }
    
    class DG_Tweening_Core_DOSetter_float_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOSetter_float_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOSetter_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(float param0) {func.BeginPCall();func.Push((double)param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(float param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.PCall();func.EndPCall();}
    }
    
    class DG_Tweening_Core_DOGetter_double_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOGetter_double_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOGetter_double_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public double Call() {func.BeginPCall();func.PCall();double __gen_ret = func.CheckNumber();func.EndPCall();return __gen_ret;}
    public double CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();double __gen_ret = func.CheckNumber();func.EndPCall();return __gen_ret;}
    }
    
    class DG_Tweening_Core_DOSetter_double_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOSetter_double_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOSetter_double_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public void Call(double param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(double param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    class DG_Tweening_Core_DOGetter_int_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOGetter_int_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOGetter_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    public int Call() {func.BeginPCall();func.PCall();int __gen_ret = (int)func.CheckNumber();func.EndPCall();return __gen_ret;}
    public int CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();int __gen_ret = (int)func.CheckNumber();func.EndPCall();return __gen_ret;}
    }
    
}
