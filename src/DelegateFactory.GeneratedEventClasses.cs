// Generated: the _Event classes that the factories use and no other piece defines.
public partial class DelegateFactory
{
    /// <summary>
    /// Turns a Lua function into a call with no arguments and no result. Each call runs BeginPCall,
    /// then the argument pushes, then PCall, then EndPCall; a push placed before BeginPCall or
    /// after PCall would not be part of the call. The func and self fields are inherited from
    /// LuaDelegate.
    /// </summary>
    class System_Action_Event : LuaInterface.LuaDelegate {
    /// <summary>
    /// Hands only the function to LuaDelegate. An object built this way is meant for Call, which
    /// never reads self.
    /// </summary>
    public System_Action_Event(LuaInterface.LuaFunction func) : base(func) { }
    /// <summary>
    /// Also hands the table to LuaDelegate, which stores it as the self field that CallWithSelf
    /// reads back.
    /// </summary>
    public System_Action_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// Nothing is pushed, so PCall runs the Lua function with zero arguments. Any values it returns
    /// are not read, and EndPCall closes the call.
    /// </summary>
    public void Call() {func.BeginPCall();func.PCall();func.EndPCall();}
    /// <summary>
    /// Pushes self before PCall, so the Lua function gets the table as its first and only argument,
    /// as a Lua method declared with a colon expects. The cast to LuaBaseRef makes the compiler
    /// pick that Push overload.
    /// </summary>
    public void CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Same shape as System_Action_Event (no arguments, no result), here matching UnityAction. Both
    /// bodies are word for word the same, so a change to one leaves the other unchanged.
    /// </summary>
    class UnityEngine_Events_UnityAction_Event : LuaInterface.LuaDelegate {
    public UnityEngine_Events_UnityAction_Event(LuaInterface.LuaFunction func) : base(func) { }
    public UnityEngine_Events_UnityAction_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// Runs the Lua function with an empty argument list and discards whatever it returns.
    /// </summary>
    public void Call() {func.BeginPCall();func.PCall();func.EndPCall();}
    /// <summary>
    /// The table is the only value passed, so a handler written as function(self) gets it in self.
    /// </summary>
    public void CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Turns a Lua function into a predicate over one int. The int goes to Lua as a number, and the
    /// Lua result comes back as a C# bool.
    /// </summary>
    class System_Predicate_int_Event : LuaInterface.LuaDelegate {
    public System_Predicate_int_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Predicate_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// param0 is widened to double and sent as a Lua number. Every int converts exactly, so 42
    /// arrives as 42. The result is read with CheckBoolean between PCall and EndPCall and kept in
    /// __gen_ret, so EndPCall still runs before the method returns.
    /// </summary>
    public bool Call(int param0) {func.BeginPCall();func.Push((double)param0);func.PCall();bool __gen_ret = func.CheckBoolean();func.EndPCall();return __gen_ret;}
    /// <summary>
    /// self is pushed first, so the Lua arguments are (self, param0). A handler declared as
    /// function(self, n) gets the int in n.
    /// </summary>
    public bool CallWithSelf(int param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.PCall();bool __gen_ret = func.CheckBoolean();func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for an action with one int. The int is sent as a Lua number and nothing is read
    /// back.
    /// </summary>
    class System_Action_int_Event : LuaInterface.LuaDelegate {
    public System_Action_int_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The (double) cast picks the numeric Push overload. For example, -7 reaches Lua as the number
    /// -7.
    /// </summary>
    public void Call(int param0) {func.BeginPCall();func.Push((double)param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self goes on before the int, so the Lua function sees (self, param0).
    /// </summary>
    public void CallWithSelf(int param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for an int comparison. Two ints go to Lua, and one number comes back and is
    /// converted to int.
    /// </summary>
    class System_Comparison_int_Event : LuaInterface.LuaDelegate {
    public System_Comparison_int_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Comparison_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// Arguments are pushed left to right, so Lua sees (param0, param1) in that order; swapping the
    /// two pushes would flip the sign of every comparison. The cast to int truncates toward zero: a
    /// Lua result of -0.5 becomes 0, so any result with magnitude below 1 reads as equal.
    /// </summary>
    public int Call(int param0, int param1) {func.BeginPCall();func.Push((double)param0);func.Push((double)param1);func.PCall();int __gen_ret = (int)func.CheckNumber();func.EndPCall();return __gen_ret;}
    /// <summary>
    /// Same conversion, with self as the first Lua argument, so the Lua signature is (self, a, b).
    /// </summary>
    public int CallWithSelf(int param0, int param1) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.Push((double)param1);func.PCall();int __gen_ret = (int)func.CheckNumber();func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for a function that maps one int to another.
    /// </summary>
    class System_Func_int_int_Event : LuaInterface.LuaDelegate {
    public System_Func_int_int_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Func_int_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The Lua result is truncated, not rounded: 2.9 returns 2 and -2.9 returns -2. A number
    /// outside the int range gives an unspecified value under C#'s default unchecked conversion.
    /// </summary>
    public int Call(int param0) {func.BeginPCall();func.Push((double)param0);func.PCall();int __gen_ret = (int)func.CheckNumber();func.EndPCall();return __gen_ret;}
    /// <summary>
    /// Same conversion, with self pushed ahead of param0.
    /// </summary>
    public int CallWithSelf(int param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.PCall();int __gen_ret = (int)func.CheckNumber();func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for an action with one float.
    /// </summary>
    class System_Action_float_Event : LuaInterface.LuaDelegate {
    public System_Action_float_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// Widening float to double is exact but keeps the float's binary value. So 0.1f arrives in Lua
    /// as 0.100000001490116..., not 0.1.
    /// </summary>
    public void Call(float param0) {func.BeginPCall();func.Push((double)param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self first, then the widened float.
    /// </summary>
    public void CallWithSelf(float param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for an action with one string.
    /// </summary>
    class System_Action_string_Event : LuaInterface.LuaDelegate {
    public System_Action_string_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The string is passed to the string overload of Push with no cast. How a null string looks in
    /// Lua depends on that overload.
    /// </summary>
    public void Call(string param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// Lua receives (self, param0).
    /// </summary>
    public void CallWithSelf(string param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for an action with an int and two floats, all sent as Lua numbers.
    /// </summary>
    class System_Action_int_float_float_Event : LuaInterface.LuaDelegate {
    public System_Action_int_float_float_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_int_float_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// Three numeric pushes in parameter order. All three become double, so Lua can tell the int
    /// from the floats only by position, not by type.
    /// </summary>
    public void Call(int param0, float param1, float param2) {func.BeginPCall();func.Push((double)param0);func.Push((double)param1);func.Push((double)param2);func.PCall();func.EndPCall();}
    /// <summary>
    /// With self, the Lua function gets four arguments: self, the int, then the two floats.
    /// </summary>
    public void CallWithSelf(int param0, float param1, float param2) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.Push((double)param1);func.Push((double)param2);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for an action with a string and an AnimatorStateInfo struct.
    /// </summary>
    class System_Action_string_UnityEngine_AnimatorStateInfo_Event : LuaInterface.LuaDelegate {
    public System_Action_string_UnityEngine_AnimatorStateInfo_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_string_UnityEngine_AnimatorStateInfo_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The struct goes through PushValue with AnimatorStateInfo fixed as the type argument, while
    /// the string uses plain Push. The two pushes follow parameter order.
    /// </summary>
    public void Call(string param0, global::UnityEngine.AnimatorStateInfo param1) {func.BeginPCall();func.Push(param0);func.PushValue<global::UnityEngine.AnimatorStateInfo>(param1);func.PCall();func.EndPCall();}
    /// <summary>
    /// Order on the Lua side: self, the string, then the struct.
    /// </summary>
    public void CallWithSelf(string param0, global::UnityEngine.AnimatorStateInfo param1) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PushValue<global::UnityEngine.AnimatorStateInfo>(param1);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for an action with a bool and a string.
    /// </summary>
    class System_Action_bool_string_Event : LuaInterface.LuaDelegate {
    public System_Action_bool_string_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_bool_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The bool is pushed with no cast, so it reaches the bool overload of Push rather than being
    /// turned into a number as the ints are.
    /// </summary>
    public void Call(bool param0, string param1) {func.BeginPCall();func.Push(param0);func.Push(param1);func.PCall();func.EndPCall();}
    /// <summary>
    /// Lua sees (self, flag, text).
    /// </summary>
    public void CallWithSelf(bool param0, string param1) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.Push(param1);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for TweenCallback with no arguments and no result. Its bodies are the same as
    /// System_Action_Event's.
    /// </summary>
    class DG_Tweening_TweenCallback_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_TweenCallback_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_TweenCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// Empty argument list; nothing is read after PCall.
    /// </summary>
    public void Call() {func.BeginPCall();func.PCall();func.EndPCall();}
    /// <summary>
    /// The table is the sole Lua argument.
    /// </summary>
    public void CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for a delegate that receives one byte array.
    /// </summary>
    class NetClientExtensions_ReceiveMessageDelegate_Event : LuaInterface.LuaDelegate {
    public NetClientExtensions_ReceiveMessageDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public NetClientExtensions_ReceiveMessageDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The whole array goes to Push in one call. No length or offset is passed with it, so the Lua
    /// side gets whatever Push makes of a byte[].
    /// </summary>
    public void Call(byte[] param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self goes on before the array.
    /// </summary>
    public void CallWithSelf(byte[] param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for an easing function: four floats in, one float out.
    /// </summary>
    class DG_Tweening_EaseFunction_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_EaseFunction_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_EaseFunction_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The four floats are widened to double and pushed in parameter order. The Lua number is cast
    /// to float, which rounds to the nearest float: 1.0000000001 returns 1.0f, and a magnitude
    /// beyond float's range becomes infinity.
    /// </summary>
    public float Call(float param0, float param1, float param2, float param3) {func.BeginPCall();func.Push((double)param0);func.Push((double)param1);func.Push((double)param2);func.Push((double)param3);func.PCall();float __gen_ret = (float)func.CheckNumber();func.EndPCall();return __gen_ret;}
    /// <summary>
    /// Lua receives five values: self, then the four floats.
    /// </summary>
    public float CallWithSelf(float param0, float param1, float param2, float param3) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.Push((double)param1);func.Push((double)param2);func.Push((double)param3);func.PCall();float __gen_ret = (float)func.CheckNumber();func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for a callback that receives a RectTransform.
    /// </summary>
    class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaInterface.LuaDelegate {
    public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaInterface.LuaFunction func) : base(func) { }
    public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The RectTransform is pushed with PushSealed and its exact type as the type argument, not
    /// with the PushObject used by the event-data adapters below.
    /// </summary>
    public void Call(global::UnityEngine.RectTransform param0) {func.BeginPCall();func.PushSealed<global::UnityEngine.RectTransform>(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self, then the RectTransform.
    /// </summary>
    public void CallWithSelf(global::UnityEngine.RectTransform param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushSealed<global::UnityEngine.RectTransform>(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for WillRenderCanvases with no arguments and no result.
    /// </summary>
    class UnityEngine_Canvas_WillRenderCanvases_Event : LuaInterface.LuaDelegate {
    public UnityEngine_Canvas_WillRenderCanvases_Event(LuaInterface.LuaFunction func) : base(func) { }
    public UnityEngine_Canvas_WillRenderCanvases_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// Runs the function with an empty argument list.
    /// </summary>
    public void Call() {func.BeginPCall();func.PCall();func.EndPCall();}
    /// <summary>
    /// Only self is passed.
    /// </summary>
    public void CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for UnityAction&lt;bool&gt;.
    /// </summary>
    class UnityEngine_Events_UnityAction_bool_Event : LuaInterface.LuaDelegate {
    public UnityEngine_Events_UnityAction_bool_Event(LuaInterface.LuaFunction func) : base(func) { }
    public UnityEngine_Events_UnityAction_bool_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One bool goes through the bool overload of Push; no result is read.
    /// </summary>
    public void Call(bool param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// Lua sees (self, value).
    /// </summary>
    public void CallWithSelf(bool param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for UnityAction&lt;Vector2&gt;.
    /// </summary>
    class UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event : LuaInterface.LuaDelegate {
    public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func) : base(func) { }
    public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The Vector2 is pushed with a plain Push overload chosen at compile time from its static
    /// type, unlike AnimatorStateInfo and Scene, which go through PushValue.
    /// </summary>
    public void Call(global::UnityEngine.Vector2 param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self, then the vector.
    /// </summary>
    public void CallWithSelf(global::UnityEngine.Vector2 param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for OnValidateInput: a string, an int and a char go to Lua, and a char comes back.
    /// </summary>
    class UnityEngine_UI_InputField_OnValidateInput_Event : LuaInterface.LuaDelegate {
    public UnityEngine_UI_InputField_OnValidateInput_Event(LuaInterface.LuaFunction func) : base(func) { }
    public UnityEngine_UI_InputField_OnValidateInput_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The char is sent as its UTF-16 code unit, so 'A' becomes 65. The returned number is cast to
    /// char: 97 returns 'a', 0 returns '\0', and a fraction such as 97.6 is truncated to 97 first.
    /// </summary>
    public char Call(string param0, int param1, char param2) {func.BeginPCall();func.Push(param0);func.Push((double)param1);func.Push((double)param2);func.PCall();char __gen_ret = (char)func.CheckNumber();func.EndPCall();return __gen_ret;}
    /// <summary>
    /// Lua receives (self, text, position, character) in that order, matching the parameter order
    /// after self.
    /// </summary>
    public char CallWithSelf(string param0, int param1, char param2) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.Push((double)param1);func.Push((double)param2);func.PCall();char __gen_ret = (char)func.CheckNumber();func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for UnityAction&lt;string&gt;. Its bodies match System_Action_string_Event's.
    /// </summary>
    class UnityEngine_Events_UnityAction_string_Event : LuaInterface.LuaDelegate {
    public UnityEngine_Events_UnityAction_string_Event(LuaInterface.LuaFunction func) : base(func) { }
    public UnityEngine_Events_UnityAction_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One string push; nothing is read back.
    /// </summary>
    public void Call(string param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self before the string.
    /// </summary>
    public void CallWithSelf(string param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for UnityAction&lt;int&gt;.
    /// </summary>
    class UnityEngine_Events_UnityAction_int_Event : LuaInterface.LuaDelegate {
    public UnityEngine_Events_UnityAction_int_Event(LuaInterface.LuaFunction func) : base(func) { }
    public UnityEngine_Events_UnityAction_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The int is widened to double before the push.
    /// </summary>
    public void Call(int param0) {func.BeginPCall();func.Push((double)param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self, then the number.
    /// </summary>
    public void CallWithSelf(int param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for Action&lt;bool&gt;.
    /// </summary>
    class System_Action_bool_Event : LuaInterface.LuaDelegate {
    public System_Action_bool_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_bool_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One bool push through its own overload.
    /// </summary>
    public void Call(bool param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// Lua sees (self, value).
    /// </summary>
    public void CallWithSelf(bool param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for UnityAction&lt;float&gt;.
    /// </summary>
    class UnityEngine_Events_UnityAction_float_Event : LuaInterface.LuaDelegate {
    public UnityEngine_Events_UnityAction_float_Event(LuaInterface.LuaFunction func) : base(func) { }
    public UnityEngine_Events_UnityAction_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The float is widened to double with no loss.
    /// </summary>
    public void Call(float param0) {func.BeginPCall();func.Push((double)param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self first, then the number.
    /// </summary>
    public void CallWithSelf(float param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for a callback with a Scene and a LoadSceneMode.
    /// </summary>
    class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event : LuaInterface.LuaDelegate {
    public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaInterface.LuaFunction func) : base(func) { }
    public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The Scene goes through PushValue&lt;Scene&gt;. LoadSceneMode is passed to Push as it is,
    /// without the double cast the numeric parameters get, so the Push overload it matches decides
    /// how it looks in Lua.
    /// </summary>
    public void Call(global::UnityEngine.SceneManagement.Scene param0, global::UnityEngine.SceneManagement.LoadSceneMode param1) {func.BeginPCall();func.PushValue<global::UnityEngine.SceneManagement.Scene>(param0);func.Push(param1);func.PCall();func.EndPCall();}
    /// <summary>
    /// Lua sees (self, scene, mode).
    /// </summary>
    public void CallWithSelf(global::UnityEngine.SceneManagement.Scene param0, global::UnityEngine.SceneManagement.LoadSceneMode param1) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushValue<global::UnityEngine.SceneManagement.Scene>(param0);func.Push(param1);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for a callback with one Scene.
    /// </summary>
    class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event : LuaInterface.LuaDelegate {
    public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaInterface.LuaFunction func) : base(func) { }
    public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// A single PushValue&lt;Scene&gt; push.
    /// </summary>
    public void Call(global::UnityEngine.SceneManagement.Scene param0) {func.BeginPCall();func.PushValue<global::UnityEngine.SceneManagement.Scene>(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self before the Scene.
    /// </summary>
    public void CallWithSelf(global::UnityEngine.SceneManagement.Scene param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushValue<global::UnityEngine.SceneManagement.Scene>(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for a callback with two Scene values.
    /// </summary>
    class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event : LuaInterface.LuaDelegate {
    public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaInterface.LuaFunction func) : base(func) { }
    public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// Both scenes go through PushValue&lt;Scene&gt; in parameter order, so the Lua function gets
    /// param0 as its first argument and param1 as its second.
    /// </summary>
    public void Call(global::UnityEngine.SceneManagement.Scene param0, global::UnityEngine.SceneManagement.Scene param1) {func.BeginPCall();func.PushValue<global::UnityEngine.SceneManagement.Scene>(param0);func.PushValue<global::UnityEngine.SceneManagement.Scene>(param1);func.PCall();func.EndPCall();}
    /// <summary>
    /// Three Lua arguments: self, then the two scenes in order.
    /// </summary>
    public void CallWithSelf(global::UnityEngine.SceneManagement.Scene param0, global::UnityEngine.SceneManagement.Scene param1) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushValue<global::UnityEngine.SceneManagement.Scene>(param0);func.PushValue<global::UnityEngine.SceneManagement.Scene>(param1);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for Action&lt;AsyncOperation&gt;.
    /// </summary>
    class System_Action_UnityEngine_AsyncOperation_Event : LuaInterface.LuaDelegate {
    public System_Action_UnityEngine_AsyncOperation_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_UnityEngine_AsyncOperation_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The AsyncOperation is pushed with PushObject, not with a typed PushSealed call.
    /// </summary>
    public void Call(global::UnityEngine.AsyncOperation param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self goes on before the operation.
    /// </summary>
    public void CallWithSelf(global::UnityEngine.AsyncOperation param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for Action&lt;Texture2D&gt;.
    /// </summary>
    class System_Action_UnityEngine_Texture2D_Event : LuaInterface.LuaDelegate {
    public System_Action_UnityEngine_Texture2D_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_UnityEngine_Texture2D_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// PushSealed is given Texture2D, the exact parameter type, as its type argument.
    /// </summary>
    public void Call(global::UnityEngine.Texture2D param0) {func.BeginPCall();func.PushSealed<global::UnityEngine.Texture2D>(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self, then the texture.
    /// </summary>
    public void CallWithSelf(global::UnityEngine.Texture2D param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushSealed<global::UnityEngine.Texture2D>(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for Action&lt;QingGongState&gt;.
    /// </summary>
    class System_Action_QingGongState_Event : LuaInterface.LuaDelegate {
    public System_Action_QingGongState_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_QingGongState_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The QingGongState value is passed to Push with no cast. The Push overload it matches decides
    /// how it appears in Lua.
    /// </summary>
    public void Call(global::QingGongState param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// Lua sees (self, state).
    /// </summary>
    public void CallWithSelf(global::QingGongState param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for an action with two floats.
    /// </summary>
    class System_Action_float_float_Event : LuaInterface.LuaDelegate {
    public System_Action_float_float_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_float_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// Both floats are widened to double and pushed in order.
    /// </summary>
    public void Call(float param0, float param1) {func.BeginPCall();func.Push((double)param0);func.Push((double)param1);func.PCall();func.EndPCall();}
    /// <summary>
    /// self, then the two numbers.
    /// </summary>
    public void CallWithSelf(float param0, float param1) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.Push((double)param1);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for an action with a bool and an int.
    /// </summary>
    class System_Action_bool_int_Event : LuaInterface.LuaDelegate {
    public System_Action_bool_int_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_bool_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The bool keeps its own Push overload while the int is cast to double, so Lua gets a boolean
    /// and then a number.
    /// </summary>
    public void Call(bool param0, int param1) {func.BeginPCall();func.Push(param0);func.Push((double)param1);func.PCall();func.EndPCall();}
    /// <summary>
    /// self is added in front of the two values.
    /// </summary>
    public void CallWithSelf(bool param0, int param1) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.Push((double)param1);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for Action&lt;GameObject&gt;.
    /// </summary>
    class System_Action_UnityEngine_GameObject_Event : LuaInterface.LuaDelegate {
    public System_Action_UnityEngine_GameObject_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_UnityEngine_GameObject_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// PushSealed&lt;GameObject&gt; pushes the object with its exact type as the type argument.
    /// </summary>
    public void Call(global::UnityEngine.GameObject param0) {func.BeginPCall();func.PushSealed<global::UnityEngine.GameObject>(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self, then the GameObject.
    /// </summary>
    public void CallWithSelf(global::UnityEngine.GameObject param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushSealed<global::UnityEngine.GameObject>(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for an action with a Camera, a Vector3 and a Quaternion.
    /// </summary>
    class System_Action_UnityEngine_Camera_UnityEngine_Vector3_UnityEngine_Quaternion_Event : LuaInterface.LuaDelegate {
    public System_Action_UnityEngine_Camera_UnityEngine_Vector3_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_UnityEngine_Camera_UnityEngine_Vector3_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// All three go through plain Push overloads picked from their static types; neither PushSealed
    /// nor PushValue is used here.
    /// </summary>
    public void Call(global::UnityEngine.Camera param0, global::UnityEngine.Vector3 param1, global::UnityEngine.Quaternion param2) {func.BeginPCall();func.Push(param0);func.Push(param1);func.Push(param2);func.PCall();func.EndPCall();}
    /// <summary>
    /// Four Lua arguments: self, the camera, the vector, then the quaternion.
    /// </summary>
    public void CallWithSelf(global::UnityEngine.Camera param0, global::UnityEngine.Vector3 param1, global::UnityEngine.Quaternion param2) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.Push(param1);func.Push(param2);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for PointerEventDelegate, which receives PointerEventData.
    /// </summary>
    class Nirvana_EventTriggerListener_PointerEventDelegate_Event : LuaInterface.LuaDelegate {
    public Nirvana_EventTriggerListener_PointerEventDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public Nirvana_EventTriggerListener_PointerEventDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The event data is pushed with PushObject.
    /// </summary>
    public void Call(global::UnityEngine.EventSystems.PointerEventData param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self goes on before the event data.
    /// </summary>
    public void CallWithSelf(global::UnityEngine.EventSystems.PointerEventData param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for BaseEventDelegate. It has the same body shape as the pointer adapter, with
    /// BaseEventData as the parameter.
    /// </summary>
    class Nirvana_EventTriggerListener_BaseEventDelegate_Event : LuaInterface.LuaDelegate {
    public Nirvana_EventTriggerListener_BaseEventDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public Nirvana_EventTriggerListener_BaseEventDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// A single PushObject push.
    /// </summary>
    public void Call(global::UnityEngine.EventSystems.BaseEventData param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self comes first.
    /// </summary>
    public void CallWithSelf(global::UnityEngine.EventSystems.BaseEventData param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for AxisEventDelegate, which receives AxisEventData.
    /// </summary>
    class Nirvana_EventTriggerListener_AxisEventDelegate_Event : LuaInterface.LuaDelegate {
    public Nirvana_EventTriggerListener_AxisEventDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public Nirvana_EventTriggerListener_AxisEventDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// A single PushObject push.
    /// </summary>
    public void Call(global::UnityEngine.EventSystems.AxisEventData param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self comes first.
    /// </summary>
    public void CallWithSelf(global::UnityEngine.EventSystems.AxisEventData param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for Action&lt;Texture&gt;.
    /// </summary>
    class System_Action_UnityEngine_Texture_Event : LuaInterface.LuaDelegate {
    public System_Action_UnityEngine_Texture_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_UnityEngine_Texture_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// Texture uses plain Push, whereas the Texture2D adapters use PushSealed&lt;Texture2D&gt;. The
    /// overload is picked from the static type Texture, so a Texture2D passed here still takes this
    /// path.
    /// </summary>
    public void Call(global::UnityEngine.Texture param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self, then the texture.
    /// </summary>
    public void CallWithSelf(global::UnityEngine.Texture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for an action with an int and a string.
    /// </summary>
    class System_Action_int_string_Event : LuaInterface.LuaDelegate {
    public System_Action_int_string_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_int_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The int is widened to double and the string is pushed as it is.
    /// </summary>
    public void Call(int param0, string param1) {func.BeginPCall();func.Push((double)param0);func.Push(param1);func.PCall();func.EndPCall();}
    /// <summary>
    /// Lua sees (self, number, text).
    /// </summary>
    public void CallWithSelf(int param0, string param1) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.Push(param1);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for an action with a bool, an int and a string.
    /// </summary>
    class System_Action_bool_int_string_Event : LuaInterface.LuaDelegate {
    public System_Action_bool_int_string_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_bool_int_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// Pushed in the order boolean, number, string.
    /// </summary>
    public void Call(bool param0, int param1, string param2) {func.BeginPCall();func.Push(param0);func.Push((double)param1);func.Push(param2);func.PCall();func.EndPCall();}
    /// <summary>
    /// self goes on before all three.
    /// </summary>
    public void CallWithSelf(bool param0, int param1, string param2) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.Push((double)param1);func.Push(param2);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for an action with a bool and two strings.
    /// </summary>
    class System_Action_bool_string_string_Event : LuaInterface.LuaDelegate {
    public System_Action_bool_string_string_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_bool_string_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// Three pushes in parameter order.
    /// </summary>
    public void Call(bool param0, string param1, string param2) {func.BeginPCall();func.Push(param0);func.Push(param1);func.Push(param2);func.PCall();func.EndPCall();}
    /// <summary>
    /// Four Lua arguments with self first.
    /// </summary>
    public void CallWithSelf(bool param0, string param1, string param2) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.Push(param1);func.Push(param2);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for an action with two strings.
    /// </summary>
    class System_Action_string_string_Event : LuaInterface.LuaDelegate {
    public System_Action_string_string_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_string_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The two strings are pushed in parameter order.
    /// </summary>
    public void Call(string param0, string param1) {func.BeginPCall();func.Push(param0);func.Push(param1);func.PCall();func.EndPCall();}
    /// <summary>
    /// self first, then both strings.
    /// </summary>
    public void CallWithSelf(string param0, string param1) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.Push(param1);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for DisconnectDelegate with no arguments and no result.
    /// </summary>
    class Nirvana_NetClient_DisconnectDelegate_Event : LuaInterface.LuaDelegate {
    public Nirvana_NetClient_DisconnectDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public Nirvana_NetClient_DisconnectDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// No arguments and no result.
    /// </summary>
    public void Call() {func.BeginPCall();func.PCall();func.EndPCall();}
    /// <summary>
    /// The table is the only argument.
    /// </summary>
    public void CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for ReceiveDelegate, which receives a byte array and an int.
    /// </summary>
    class Nirvana_NetClient_ReceiveDelegate_Event : LuaInterface.LuaDelegate {
    public Nirvana_NetClient_ReceiveDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public Nirvana_NetClient_ReceiveDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The array is pushed whole and the int follows as a number. The int is not used to slice the
    /// array here; both values reach Lua unchanged apart from the double cast.
    /// </summary>
    public void Call(byte[] param0, int param1) {func.BeginPCall();func.Push(param0);func.Push((double)param1);func.PCall();func.EndPCall();}
    /// <summary>
    /// Order on the Lua side: self, the array, the number.
    /// </summary>
    public void CallWithSelf(byte[] param0, int param1) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.Push((double)param1);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for ConnectDelegate with a single bool.
    /// </summary>
    class Nirvana_NetClient_ConnectDelegate_Event : LuaInterface.LuaDelegate {
    public Nirvana_NetClient_ConnectDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public Nirvana_NetClient_ConnectDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One bool push; nothing is returned.
    /// </summary>
    public void Call(bool param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self first.
    /// </summary>
    public void CallWithSelf(bool param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for SendDelegate with a single bool. Its body matches the connect adapter's.
    /// </summary>
    class Nirvana_NetClient_SendDelegate_Event : LuaInterface.LuaDelegate {
    public Nirvana_NetClient_SendDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public Nirvana_NetClient_SendDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One bool push.
    /// </summary>
    public void Call(bool param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self first.
    /// </summary>
    public void CallWithSelf(bool param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for DropCallBackAction, which receives a UIDrag.
    /// </summary>
    class UIDrag_DropCallBackAction_Event : LuaInterface.LuaDelegate {
    public UIDrag_DropCallBackAction_Event(LuaInterface.LuaFunction func) : base(func) { }
    public UIDrag_DropCallBackAction_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The UIDrag is pushed with the Push overload that matches its static type.
    /// </summary>
    public void Call(global::UIDrag param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self, then the UIDrag.
    /// </summary>
    public void CallWithSelf(global::UIDrag param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for NumberOfCellsDelegate: no arguments, an int result.
    /// </summary>
    class ListViewDelegate_NumberOfCellsDelegate_Event : LuaInterface.LuaDelegate {
    public ListViewDelegate_NumberOfCellsDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public ListViewDelegate_NumberOfCellsDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The Lua result is truncated to int. For example, 10.0 returns 10, but a count worked out by
    /// division in Lua, such as 29/3 = 9.67, returns 9.
    /// </summary>
    public int Call() {func.BeginPCall();func.PCall();int __gen_ret = (int)func.CheckNumber();func.EndPCall();return __gen_ret;}
    /// <summary>
    /// self is the only argument; the int conversion is the same as in Call.
    /// </summary>
    public int CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();int __gen_ret = (int)func.CheckNumber();func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for CellViewSizeDelegate: an int index goes in and a float size comes out.
    /// </summary>
    class ListViewDelegate_CellViewSizeDelegate_Event : LuaInterface.LuaDelegate {
    public ListViewDelegate_CellViewSizeDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public ListViewDelegate_CellViewSizeDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// Narrowing double to float rounds to nearest. A Lua size of 44.1 returns 44.1f, which is
    /// 44.09999847...
    /// </summary>
    public float Call(int param0) {func.BeginPCall();func.Push((double)param0);func.PCall();float __gen_ret = (float)func.CheckNumber();func.EndPCall();return __gen_ret;}
    /// <summary>
    /// self, then the index.
    /// </summary>
    public float CallWithSelf(int param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.PCall();float __gen_ret = (float)func.CheckNumber();func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for CellViewDelegate: a scroller and two ints go in, and a cell view object comes
    /// out.
    /// </summary>
    class ListViewDelegate_CellViewDelegate_Event : LuaInterface.LuaDelegate {
    public ListViewDelegate_CellViewDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public ListViewDelegate_CellViewDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The result is fetched with CheckObject and the EnhancedScrollerCellView type, then cast
    /// explicitly. The cast passes null through unchanged and throws InvalidCastException for an
    /// object of any other class.
    /// </summary>
    public global::EnhancedUI.EnhancedScroller.EnhancedScrollerCellView Call(global::EnhancedUI.EnhancedScroller.EnhancedScroller param0, int param1, int param2) {func.BeginPCall();func.Push(param0);func.Push((double)param1);func.Push((double)param2);func.PCall();global::EnhancedUI.EnhancedScroller.EnhancedScrollerCellView __gen_ret = (global::EnhancedUI.EnhancedScroller.EnhancedScrollerCellView)func.CheckObject(typeof(global::EnhancedUI.EnhancedScroller.EnhancedScrollerCellView));func.EndPCall();return __gen_ret;}
    /// <summary>
    /// Lua receives (self, scroller, int, int); the return handling is the same as in Call.
    /// </summary>
    public global::EnhancedUI.EnhancedScroller.EnhancedScrollerCellView CallWithSelf(global::EnhancedUI.EnhancedScroller.EnhancedScroller param0, int param1, int param2) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.Push((double)param1);func.Push((double)param2);func.PCall();global::EnhancedUI.EnhancedScroller.EnhancedScrollerCellView __gen_ret = (global::EnhancedUI.EnhancedScroller.EnhancedScrollerCellView)func.CheckObject(typeof(global::EnhancedUI.EnhancedScroller.EnhancedScrollerCellView));func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for RefreshCell with no arguments and no result.
    /// </summary>
    class ListViewCell_RefreshCell_Event : LuaInterface.LuaDelegate {
    public ListViewCell_RefreshCell_Event(LuaInterface.LuaFunction func) : base(func) { }
    public ListViewCell_RefreshCell_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// Empty argument list.
    /// </summary>
    public void Call() {func.BeginPCall();func.PCall();func.EndPCall();}
    /// <summary>
    /// Only self is passed.
    /// </summary>
    public void CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for Func&lt;float, bool&gt;.
    /// </summary>
    class System_Func_float_bool_Event : LuaInterface.LuaDelegate {
    public System_Func_float_bool_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Func_float_bool_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The float is widened to double. The bool result is read between PCall and EndPCall and
    /// returned after EndPCall.
    /// </summary>
    public bool Call(float param0) {func.BeginPCall();func.Push((double)param0);func.PCall();bool __gen_ret = func.CheckBoolean();func.EndPCall();return __gen_ret;}
    /// <summary>
    /// self first, then the float.
    /// </summary>
    public bool CallWithSelf(float param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.PCall();bool __gen_ret = func.CheckBoolean();func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for CellViewVisibilityChangedDelegate, which receives one cell view.
    /// </summary>
    class EnhancedUI_EnhancedScroller_CellViewVisibilityChangedDelegate_Event : LuaInterface.LuaDelegate {
    public EnhancedUI_EnhancedScroller_CellViewVisibilityChangedDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public EnhancedUI_EnhancedScroller_CellViewVisibilityChangedDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The cell view goes through the Push overload for its static type.
    /// </summary>
    public void Call(global::EnhancedUI.EnhancedScroller.EnhancedScrollerCellView param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self goes on before the cell view.
    /// </summary>
    public void CallWithSelf(global::EnhancedUI.EnhancedScroller.EnhancedScrollerCellView param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for CellViewWillRecycleDelegate. Its body is the same as the visibility adapter's.
    /// </summary>
    class EnhancedUI_EnhancedScroller_CellViewWillRecycleDelegate_Event : LuaInterface.LuaDelegate {
    public EnhancedUI_EnhancedScroller_CellViewWillRecycleDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public EnhancedUI_EnhancedScroller_CellViewWillRecycleDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One cell view push; nothing is read back.
    /// </summary>
    public void Call(global::EnhancedUI.EnhancedScroller.EnhancedScrollerCellView param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self first.
    /// </summary>
    public void CallWithSelf(global::EnhancedUI.EnhancedScroller.EnhancedScrollerCellView param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for ScrollerScrolledDelegate: a scroller, a Vector2 and a float.
    /// </summary>
    class EnhancedUI_EnhancedScroller_ScrollerScrolledDelegate_Event : LuaInterface.LuaDelegate {
    public EnhancedUI_EnhancedScroller_ScrollerScrolledDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public EnhancedUI_EnhancedScroller_ScrollerScrolledDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The scroller and vector use Push overloads picked from their types; the float is widened to
    /// double. All three are pushed in parameter order.
    /// </summary>
    public void Call(global::EnhancedUI.EnhancedScroller.EnhancedScroller param0, global::UnityEngine.Vector2 param1, float param2) {func.BeginPCall();func.Push(param0);func.Push(param1);func.Push((double)param2);func.PCall();func.EndPCall();}
    /// <summary>
    /// Four Lua arguments: self, the scroller, the vector, the number.
    /// </summary>
    public void CallWithSelf(global::EnhancedUI.EnhancedScroller.EnhancedScroller param0, global::UnityEngine.Vector2 param1, float param2) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.Push(param1);func.Push((double)param2);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for ScrollerSnappedDelegate: a scroller, two ints and a cell view.
    /// </summary>
    class EnhancedUI_EnhancedScroller_ScrollerSnappedDelegate_Event : LuaInterface.LuaDelegate {
    public EnhancedUI_EnhancedScroller_ScrollerSnappedDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public EnhancedUI_EnhancedScroller_ScrollerSnappedDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// Pushed in the order scroller, number, number, cell view. The two ints are told apart only by
    /// position.
    /// </summary>
    public void Call(global::EnhancedUI.EnhancedScroller.EnhancedScroller param0, int param1, int param2, global::EnhancedUI.EnhancedScroller.EnhancedScrollerCellView param3) {func.BeginPCall();func.Push(param0);func.Push((double)param1);func.Push((double)param2);func.Push(param3);func.PCall();func.EndPCall();}
    /// <summary>
    /// Lua receives five arguments, with self first.
    /// </summary>
    public void CallWithSelf(global::EnhancedUI.EnhancedScroller.EnhancedScroller param0, int param1, int param2, global::EnhancedUI.EnhancedScroller.EnhancedScrollerCellView param3) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.Push((double)param1);func.Push((double)param2);func.Push(param3);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for ScrollerScrollingChangedDelegate: a scroller and a bool.
    /// </summary>
    class EnhancedUI_EnhancedScroller_ScrollerScrollingChangedDelegate_Event : LuaInterface.LuaDelegate {
    public EnhancedUI_EnhancedScroller_ScrollerScrollingChangedDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public EnhancedUI_EnhancedScroller_ScrollerScrollingChangedDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The scroller is pushed, then the boolean.
    /// </summary>
    public void Call(global::EnhancedUI.EnhancedScroller.EnhancedScroller param0, bool param1) {func.BeginPCall();func.Push(param0);func.Push(param1);func.PCall();func.EndPCall();}
    /// <summary>
    /// self first.
    /// </summary>
    public void CallWithSelf(global::EnhancedUI.EnhancedScroller.EnhancedScroller param0, bool param1) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.Push(param1);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for ScrollerTweeningChangedDelegate. Its body matches the scrolling-changed
    /// adapter's.
    /// </summary>
    class EnhancedUI_EnhancedScroller_ScrollerTweeningChangedDelegate_Event : LuaInterface.LuaDelegate {
    public EnhancedUI_EnhancedScroller_ScrollerTweeningChangedDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public EnhancedUI_EnhancedScroller_ScrollerTweeningChangedDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The scroller is pushed, then the boolean.
    /// </summary>
    public void Call(global::EnhancedUI.EnhancedScroller.EnhancedScroller param0, bool param1) {func.BeginPCall();func.Push(param0);func.Push(param1);func.PCall();func.EndPCall();}
    /// <summary>
    /// self first.
    /// </summary>
    public void CallWithSelf(global::EnhancedUI.EnhancedScroller.EnhancedScroller param0, bool param1) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.Push(param1);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for ScrollerScrollingEndDelegate: a scroller and two ints.
    /// </summary>
    class EnhancedUI_EnhancedScroller_ScrollerScrollingEndDelegate_Event : LuaInterface.LuaDelegate {
    public EnhancedUI_EnhancedScroller_ScrollerScrollingEndDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public EnhancedUI_EnhancedScroller_ScrollerScrollingEndDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The two ints are widened to double after the scroller push.
    /// </summary>
    public void Call(global::EnhancedUI.EnhancedScroller.EnhancedScroller param0, int param1, int param2) {func.BeginPCall();func.Push(param0);func.Push((double)param1);func.Push((double)param2);func.PCall();func.EndPCall();}
    /// <summary>
    /// Lua sees (self, scroller, int, int).
    /// </summary>
    public void CallWithSelf(global::EnhancedUI.EnhancedScroller.EnhancedScroller param0, int param1, int param2) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.Push((double)param1);func.Push((double)param2);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for ScrollerSnapJumpToCenterDelegate: a scroller and one int.
    /// </summary>
    class EnhancedUI_EnhancedScroller_ScrollerSnapJumpToCenterDelegate_Event : LuaInterface.LuaDelegate {
    public EnhancedUI_EnhancedScroller_ScrollerSnapJumpToCenterDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public EnhancedUI_EnhancedScroller_ScrollerSnapJumpToCenterDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The scroller is pushed, then the widened int.
    /// </summary>
    public void Call(global::EnhancedUI.EnhancedScroller.EnhancedScroller param0, int param1) {func.BeginPCall();func.Push(param0);func.Push((double)param1);func.PCall();func.EndPCall();}
    /// <summary>
    /// self comes first.
    /// </summary>
    public void CallWithSelf(global::EnhancedUI.EnhancedScroller.EnhancedScroller param0, int param1) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.Push((double)param1);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for the NumberOfCellsDelegate of ListViewSimpleDelegate. Its body is the same as the
    /// ListViewDelegate count adapter's.
    /// </summary>
    class ListViewSimpleDelegate_NumberOfCellsDelegate_Event : LuaInterface.LuaDelegate {
    public ListViewSimpleDelegate_NumberOfCellsDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public ListViewSimpleDelegate_NumberOfCellsDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The result is truncated to int, so 4.5 returns 4.
    /// </summary>
    public int Call() {func.BeginPCall();func.PCall();int __gen_ret = (int)func.CheckNumber();func.EndPCall();return __gen_ret;}
    /// <summary>
    /// self is the only argument.
    /// </summary>
    public int CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();int __gen_ret = (int)func.CheckNumber();func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for CellSizeDelegate: an int goes in and a float comes out.
    /// </summary>
    class ListViewSimpleDelegate_CellSizeDelegate_Event : LuaInterface.LuaDelegate {
    public ListViewSimpleDelegate_CellSizeDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public ListViewSimpleDelegate_CellSizeDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The double result is rounded to the nearest float before it is returned.
    /// </summary>
    public float Call(int param0) {func.BeginPCall();func.Push((double)param0);func.PCall();float __gen_ret = (float)func.CheckNumber();func.EndPCall();return __gen_ret;}
    /// <summary>
    /// self, then the index.
    /// </summary>
    public float CallWithSelf(int param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.PCall();float __gen_ret = (float)func.CheckNumber();func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for CellRefreshDelegate: a ListViewCell and an int.
    /// </summary>
    class ListViewSimpleDelegate_CellRefreshDelegate_Event : LuaInterface.LuaDelegate {
    public ListViewSimpleDelegate_CellRefreshDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public ListViewSimpleDelegate_CellRefreshDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The cell goes through PushSealed&lt;ListViewCell&gt;, then the int as a number.
    /// </summary>
    public void Call(global::ListViewCell param0, int param1) {func.BeginPCall();func.PushSealed<global::ListViewCell>(param0);func.Push((double)param1);func.PCall();func.EndPCall();}
    /// <summary>
    /// Lua sees (self, cell, index).
    /// </summary>
    public void CallWithSelf(global::ListViewCell param0, int param1) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushSealed<global::ListViewCell>(param0);func.Push((double)param1);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for the NumberOfCellsDelegate of PageViewSimpleDelegate, with an int result.
    /// </summary>
    class PageViewSimpleDelegate_NumberOfCellsDelegate_Event : LuaInterface.LuaDelegate {
    public PageViewSimpleDelegate_NumberOfCellsDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public PageViewSimpleDelegate_NumberOfCellsDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The Lua number is truncated toward zero before it is returned.
    /// </summary>
    public int Call() {func.BeginPCall();func.PCall();int __gen_ret = (int)func.CheckNumber();func.EndPCall();return __gen_ret;}
    /// <summary>
    /// self is the only argument.
    /// </summary>
    public int CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();int __gen_ret = (int)func.CheckNumber();func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for the page view's CellRefreshDelegate: an int, then a GameObject.
    /// </summary>
    class PageViewSimpleDelegate_CellRefreshDelegate_Event : LuaInterface.LuaDelegate {
    public PageViewSimpleDelegate_CellRefreshDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public PageViewSimpleDelegate_CellRefreshDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The int comes first here and the GameObject second, the reverse of the list view's refresh
    /// adapter.
    /// </summary>
    public void Call(int param0, global::UnityEngine.GameObject param1) {func.BeginPCall();func.Push((double)param0);func.PushSealed<global::UnityEngine.GameObject>(param1);func.PCall();func.EndPCall();}
    /// <summary>
    /// Lua sees (self, index, object).
    /// </summary>
    public void CallWithSelf(int param0, global::UnityEngine.GameObject param1) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.PushSealed<global::UnityEngine.GameObject>(param1);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for CellRecycleDelegate. Its body matches the page refresh adapter's.
    /// </summary>
    class PageViewSimpleDelegate_CellRecycleDelegate_Event : LuaInterface.LuaDelegate {
    public PageViewSimpleDelegate_CellRecycleDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public PageViewSimpleDelegate_CellRecycleDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The int is pushed first, then PushSealed&lt;GameObject&gt;.
    /// </summary>
    public void Call(int param0, global::UnityEngine.GameObject param1) {func.BeginPCall();func.Push((double)param0);func.PushSealed<global::UnityEngine.GameObject>(param1);func.PCall();func.EndPCall();}
    /// <summary>
    /// self comes first.
    /// </summary>
    public void CallWithSelf(int param0, global::UnityEngine.GameObject param1) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.PushSealed<global::UnityEngine.GameObject>(param1);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for Action&lt;GameObject, int&gt;. Here the GameObject comes before the int, unlike
    /// in the page view adapters.
    /// </summary>
    class System_Action_UnityEngine_GameObject_int_Event : LuaInterface.LuaDelegate {
    public System_Action_UnityEngine_GameObject_int_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_UnityEngine_GameObject_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// PushSealed&lt;GameObject&gt; runs first, then the widened int.
    /// </summary>
    public void Call(global::UnityEngine.GameObject param0, int param1) {func.BeginPCall();func.PushSealed<global::UnityEngine.GameObject>(param0);func.Push((double)param1);func.PCall();func.EndPCall();}
    /// <summary>
    /// Lua sees (self, object, number).
    /// </summary>
    public void CallWithSelf(global::UnityEngine.GameObject param0, int param1) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushSealed<global::UnityEngine.GameObject>(param0);func.Push((double)param1);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for TriggerEnterDelegate, which receives one GameObject.
    /// </summary>
    class ListenTrigger_TriggerEnterDelegate_Event : LuaInterface.LuaDelegate {
    public ListenTrigger_TriggerEnterDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
    public ListenTrigger_TriggerEnterDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// A single PushSealed&lt;GameObject&gt; push.
    /// </summary>
    public void Call(global::UnityEngine.GameObject param0) {func.BeginPCall();func.PushSealed<global::UnityEngine.GameObject>(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self goes on before the object.
    /// </summary>
    public void CallWithSelf(global::UnityEngine.GameObject param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushSealed<global::UnityEngine.GameObject>(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for TouchCancelHandler, which receives a Gesture. This adapter and the Gesture
    /// adapters that follow push the gesture with PushObject.
    /// </summary>
    class HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The Gesture is the only argument; nothing is read back.
    /// </summary>
    public void Call(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self first, then the Gesture.
    /// </summary>
    public void CallWithSelf(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for Cancel2FingersHandler; its body is the same as the TouchCancelHandler adapter's.
    /// </summary>
    class HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One PushObject push of the Gesture.
    /// </summary>
    public void Call(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for TouchStartHandler, which receives a Gesture.
    /// </summary>
    class HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One PushObject push of the Gesture.
    /// </summary>
    public void Call(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for TouchDownHandler, which receives a Gesture.
    /// </summary>
    class HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The Gesture is the only pushed value.
    /// </summary>
    public void Call(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for TouchUpHandler, which receives a Gesture.
    /// </summary>
    class HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One PushObject push.
    /// </summary>
    public void Call(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for SimpleTapHandler, which receives a Gesture.
    /// </summary>
    class HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The Gesture is pushed; no result is read.
    /// </summary>
    public void Call(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for DoubleTapHandler, which receives a Gesture.
    /// </summary>
    class HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One PushObject push.
    /// </summary>
    public void Call(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for LongTapStartHandler, which receives a Gesture.
    /// </summary>
    class HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One PushObject push.
    /// </summary>
    public void Call(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for LongTapHandler, which receives a Gesture.
    /// </summary>
    class HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One PushObject push.
    /// </summary>
    public void Call(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for LongTapEndHandler, which receives a Gesture.
    /// </summary>
    class HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One PushObject push.
    /// </summary>
    public void Call(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for DragStartHandler, which receives a Gesture.
    /// </summary>
    class HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One PushObject push.
    /// </summary>
    public void Call(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for DragHandler, which receives a Gesture.
    /// </summary>
    class HedgehogTeam_EasyTouch_EasyTouch_DragHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_DragHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_DragHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One PushObject push.
    /// </summary>
    public void Call(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for DragEndHandler, which receives a Gesture.
    /// </summary>
    class HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One PushObject push.
    /// </summary>
    public void Call(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for SwipeStartHandler, which receives a Gesture.
    /// </summary>
    class HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One PushObject push.
    /// </summary>
    public void Call(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for SwipeHandler, which receives a Gesture.
    /// </summary>
    class HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One PushObject push.
    /// </summary>
    public void Call(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for SwipeEndHandler, which receives a Gesture.
    /// </summary>
    class HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One PushObject push.
    /// </summary>
    public void Call(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for TouchStart2FingersHandler, which receives a Gesture.
    /// </summary>
    class HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One PushObject push.
    /// </summary>
    public void Call(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for TouchDown2FingersHandler, which receives a Gesture.
    /// </summary>
    class HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler_Event : LuaInterface.LuaDelegate {
    public HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
    public HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One PushObject push.
    /// </summary>
    public void Call(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self first, then the Gesture.
    /// </summary>
    public void CallWithSelf(global::HedgehogTeam.EasyTouch.Gesture param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for DOSetter&lt;int&gt;: the int value is handed to Lua and nothing comes back.
    /// </summary>
    class DG_Tweening_Core_DOSetter_int_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOSetter_int_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOSetter_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The int is widened exactly to double.
    /// </summary>
    public void Call(int param0) {func.BeginPCall();func.Push((double)param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(int param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for DOGetter&lt;uint&gt;: no arguments, and a uint comes back.
    /// </summary>
    class DG_Tweening_Core_DOGetter_uint_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOGetter_uint_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOGetter_uint_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The double is cast to uint, so 3.99 returns 3. Negative numbers and numbers above 4294967295
    /// give an unspecified value under C#'s unchecked conversion.
    /// </summary>
    public uint Call() {func.BeginPCall();func.PCall();uint __gen_ret = (uint)func.CheckNumber();func.EndPCall();return __gen_ret;}
    /// <summary>
    /// Same conversion, with self as the only argument.
    /// </summary>
    public uint CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();uint __gen_ret = (uint)func.CheckNumber();func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for DOSetter&lt;uint&gt;.
    /// </summary>
    class DG_Tweening_Core_DOSetter_uint_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOSetter_uint_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOSetter_uint_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// Every uint fits exactly in a double, so 4294967295 arrives unchanged.
    /// </summary>
    public void Call(uint param0) {func.BeginPCall();func.Push((double)param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(uint param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for DOGetter&lt;long&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_long_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOGetter_long_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOGetter_long_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// A double holds integers exactly only up to 2^53 in magnitude. Beyond that the returned long
    /// is whatever integer the Lua double holds: 9007199254740993 can only reach here as
    /// 9007199254740992.
    /// </summary>
    public long Call() {func.BeginPCall();func.PCall();long __gen_ret = (long)func.CheckNumber();func.EndPCall();return __gen_ret;}
    /// <summary>
    /// Same conversion, with self pushed.
    /// </summary>
    public long CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();long __gen_ret = (long)func.CheckNumber();func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for DOSetter&lt;long&gt;.
    /// </summary>
    class DG_Tweening_Core_DOSetter_long_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOSetter_long_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOSetter_long_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// Casting long to double rounds above 2^53, so 9007199254740993 arrives in Lua as
    /// 9007199254740992.
    /// </summary>
    public void Call(long param0) {func.BeginPCall();func.Push((double)param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(long param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for DOGetter&lt;ulong&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_ulong_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOGetter_ulong_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOGetter_ulong_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The double is cast to ulong. A negative result gives an unspecified value, and values above
    /// 2^53 carry only double precision.
    /// </summary>
    public ulong Call() {func.BeginPCall();func.PCall();ulong __gen_ret = (ulong)func.CheckNumber();func.EndPCall();return __gen_ret;}
    public ulong CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();ulong __gen_ret = (ulong)func.CheckNumber();func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for DOSetter&lt;ulong&gt;.
    /// </summary>
    class DG_Tweening_Core_DOSetter_ulong_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOSetter_ulong_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOSetter_ulong_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// ulong.MaxValue, 18446744073709551615, rounds to 18446744073709551616, which is 2^64, when
    /// cast to double.
    /// </summary>
    public void Call(ulong param0) {func.BeginPCall();func.Push((double)param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(ulong param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for DOGetter&lt;string&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_string_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOGetter_string_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOGetter_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The string result is read with CheckString between PCall and EndPCall.
    /// </summary>
    public string Call() {func.BeginPCall();func.PCall();string __gen_ret = func.CheckString();func.EndPCall();return __gen_ret;}
    /// <summary>
    /// self is the only argument.
    /// </summary>
    public string CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();string __gen_ret = func.CheckString();func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for DOSetter&lt;string&gt;.
    /// </summary>
    class DG_Tweening_Core_DOSetter_string_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOSetter_string_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOSetter_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One string push; nothing is read back.
    /// </summary>
    public void Call(string param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(string param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for DOGetter&lt;Vector2&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// CheckObject is given typeof(Vector2), and its object result is unboxed with the cast. The
    /// unboxing throws NullReferenceException on null and InvalidCastException on any other boxed
    /// type.
    /// </summary>
    public global::UnityEngine.Vector2 Call() {func.BeginPCall();func.PCall();global::UnityEngine.Vector2 __gen_ret = (global::UnityEngine.Vector2)func.CheckObject(typeof(global::UnityEngine.Vector2));func.EndPCall();return __gen_ret;}
    /// <summary>
    /// Same unboxing, with self as the only argument.
    /// </summary>
    public global::UnityEngine.Vector2 CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();global::UnityEngine.Vector2 __gen_ret = (global::UnityEngine.Vector2)func.CheckObject(typeof(global::UnityEngine.Vector2));func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for DOSetter&lt;Vector2&gt;.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The vector goes through the Push overload for Vector2.
    /// </summary>
    public void Call(global::UnityEngine.Vector2 param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::UnityEngine.Vector2 param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for DOGetter&lt;Vector3&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The object from CheckObject is unboxed to Vector3. Null or another type throws at the cast.
    /// </summary>
    public global::UnityEngine.Vector3 Call() {func.BeginPCall();func.PCall();global::UnityEngine.Vector3 __gen_ret = (global::UnityEngine.Vector3)func.CheckObject(typeof(global::UnityEngine.Vector3));func.EndPCall();return __gen_ret;}
    public global::UnityEngine.Vector3 CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();global::UnityEngine.Vector3 __gen_ret = (global::UnityEngine.Vector3)func.CheckObject(typeof(global::UnityEngine.Vector3));func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for DOSetter&lt;Vector3&gt;.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One Vector3 push.
    /// </summary>
    public void Call(global::UnityEngine.Vector3 param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::UnityEngine.Vector3 param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for DOGetter&lt;Vector4&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// Unboxed from CheckObject's result; the same exceptions as the Vector2 getter apply.
    /// </summary>
    public global::UnityEngine.Vector4 Call() {func.BeginPCall();func.PCall();global::UnityEngine.Vector4 __gen_ret = (global::UnityEngine.Vector4)func.CheckObject(typeof(global::UnityEngine.Vector4));func.EndPCall();return __gen_ret;}
    public global::UnityEngine.Vector4 CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();global::UnityEngine.Vector4 __gen_ret = (global::UnityEngine.Vector4)func.CheckObject(typeof(global::UnityEngine.Vector4));func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for DOSetter&lt;Vector4&gt;.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One Vector4 push.
    /// </summary>
    public void Call(global::UnityEngine.Vector4 param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::UnityEngine.Vector4 param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for DOGetter&lt;Quaternion&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The result is unboxed to Quaternion after CheckObject.
    /// </summary>
    public global::UnityEngine.Quaternion Call() {func.BeginPCall();func.PCall();global::UnityEngine.Quaternion __gen_ret = (global::UnityEngine.Quaternion)func.CheckObject(typeof(global::UnityEngine.Quaternion));func.EndPCall();return __gen_ret;}
    public global::UnityEngine.Quaternion CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();global::UnityEngine.Quaternion __gen_ret = (global::UnityEngine.Quaternion)func.CheckObject(typeof(global::UnityEngine.Quaternion));func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for DOSetter&lt;Quaternion&gt;.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One Quaternion push.
    /// </summary>
    public void Call(global::UnityEngine.Quaternion param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::UnityEngine.Quaternion param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for DOGetter&lt;Color&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The result is unboxed to Color, so a null result throws NullReferenceException.
    /// </summary>
    public global::UnityEngine.Color Call() {func.BeginPCall();func.PCall();global::UnityEngine.Color __gen_ret = (global::UnityEngine.Color)func.CheckObject(typeof(global::UnityEngine.Color));func.EndPCall();return __gen_ret;}
    public global::UnityEngine.Color CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();global::UnityEngine.Color __gen_ret = (global::UnityEngine.Color)func.CheckObject(typeof(global::UnityEngine.Color));func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for DOSetter&lt;Color&gt;.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One Color push.
    /// </summary>
    public void Call(global::UnityEngine.Color param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::UnityEngine.Color param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for DOGetter&lt;Rect&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The result is unboxed to Rect after CheckObject.
    /// </summary>
    public global::UnityEngine.Rect Call() {func.BeginPCall();func.PCall();global::UnityEngine.Rect __gen_ret = (global::UnityEngine.Rect)func.CheckObject(typeof(global::UnityEngine.Rect));func.EndPCall();return __gen_ret;}
    public global::UnityEngine.Rect CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();global::UnityEngine.Rect __gen_ret = (global::UnityEngine.Rect)func.CheckObject(typeof(global::UnityEngine.Rect));func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for DOSetter&lt;Rect&gt;. Unlike the other struct setters here, it uses
    /// PushValue&lt;Rect&gt;.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// Rect goes through PushValue with Rect fixed as the type argument.
    /// </summary>
    public void Call(global::UnityEngine.Rect param0) {func.BeginPCall();func.PushValue<global::UnityEngine.Rect>(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::UnityEngine.Rect param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushValue<global::UnityEngine.Rect>(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for DOGetter&lt;RectOffset&gt;. RectOffset is a class, so the cast is a reference
    /// cast, not an unboxing.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// A null result passes through the cast as null; an object of another class throws
    /// InvalidCastException.
    /// </summary>
    public global::UnityEngine.RectOffset Call() {func.BeginPCall();func.PCall();global::UnityEngine.RectOffset __gen_ret = (global::UnityEngine.RectOffset)func.CheckObject(typeof(global::UnityEngine.RectOffset));func.EndPCall();return __gen_ret;}
    public global::UnityEngine.RectOffset CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();global::UnityEngine.RectOffset __gen_ret = (global::UnityEngine.RectOffset)func.CheckObject(typeof(global::UnityEngine.RectOffset));func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for DOSetter&lt;RectOffset&gt;.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The RectOffset is pushed with PushObject.
    /// </summary>
    public void Call(global::UnityEngine.RectOffset param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::UnityEngine.RectOffset param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for TweenCallback&lt;int&gt;.
    /// </summary>
    class DG_Tweening_TweenCallback_int_Event : LuaInterface.LuaDelegate {
    public DG_Tweening_TweenCallback_int_Event(LuaInterface.LuaFunction func) : base(func) { }
    public DG_Tweening_TweenCallback_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The int is widened to double before the push.
    /// </summary>
    public void Call(int param0) {func.BeginPCall();func.Push((double)param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(int param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for CameraCallback, which receives one Camera.
    /// </summary>
    class UnityEngine_Camera_CameraCallback_Event : LuaInterface.LuaDelegate {
    public UnityEngine_Camera_CameraCallback_Event(LuaInterface.LuaFunction func) : base(func) { }
    public UnityEngine_Camera_CameraCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The Camera goes through the Push overload for its static type.
    /// </summary>
    public void Call(global::UnityEngine.Camera param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::UnityEngine.Camera param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for LowMemoryCallback with no arguments and no result.
    /// </summary>
    class UnityEngine_Application_LowMemoryCallback_Event : LuaInterface.LuaDelegate {
    public UnityEngine_Application_LowMemoryCallback_Event(LuaInterface.LuaFunction func) : base(func) { }
    public UnityEngine_Application_LowMemoryCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// Empty argument list; nothing is read back.
    /// </summary>
    public void Call() {func.BeginPCall();func.PCall();func.EndPCall();}
    public void CallWithSelf() {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for AdvertisingIdentifierCallback: a string, a bool and a string.
    /// </summary>
    class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaInterface.LuaDelegate {
    public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaInterface.LuaFunction func) : base(func) { }
    public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// Pushed in parameter order: string, boolean, string.
    /// </summary>
    public void Call(string param0, bool param1, string param2) {func.BeginPCall();func.Push(param0);func.Push(param1);func.Push(param2);func.PCall();func.EndPCall();}
    /// <summary>
    /// Lua sees four arguments with self first.
    /// </summary>
    public void CallWithSelf(string param0, bool param1, string param2) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.Push(param1);func.Push(param2);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for LogCallback: two strings and a LogType.
    /// </summary>
    class UnityEngine_Application_LogCallback_Event : LuaInterface.LuaDelegate {
    public UnityEngine_Application_LogCallback_Event(LuaInterface.LuaFunction func) : base(func) { }
    public UnityEngine_Application_LogCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The two strings are pushed first. The LogType enum is passed to Push with no cast, so the
    /// overload it matches decides its Lua form.
    /// </summary>
    public void Call(string param0, string param1, global::UnityEngine.LogType param2) {func.BeginPCall();func.Push(param0);func.Push(param1);func.Push(param2);func.PCall();func.EndPCall();}
    /// <summary>
    /// self goes on before the three values.
    /// </summary>
    public void CallWithSelf(string param0, string param1, global::UnityEngine.LogType param2) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.Push(param1);func.Push(param2);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for PCMReaderCallback, which receives a float array.
    /// </summary>
    class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaInterface.LuaDelegate {
    public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaInterface.LuaFunction func) : base(func) { }
    public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The array is pushed in one call with no length, and nothing is read back after PCall.
    /// </summary>
    public void Call(float[] param0) {func.BeginPCall();func.Push(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(float[] param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for PCMSetPositionCallback, which receives one int.
    /// </summary>
    class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaInterface.LuaDelegate {
    public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaInterface.LuaFunction func) : base(func) { }
    public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The int is widened to double.
    /// </summary>
    public void Call(int param0) {func.BeginPCall();func.Push((double)param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(int param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push((double)param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for an action with a string, a double and a Texture2D.
    /// </summary>
    class System_Action_string_double_UnityEngine_Texture2D_Event : LuaInterface.LuaDelegate {
    public System_Action_string_double_UnityEngine_Texture2D_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_string_double_UnityEngine_Texture2D_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The double is already a double, so it is pushed with no cast; the texture goes through
    /// PushSealed&lt;Texture2D&gt;.
    /// </summary>
    public void Call(string param0, double param1, global::UnityEngine.Texture2D param2) {func.BeginPCall();func.Push(param0);func.Push(param1);func.PushSealed<global::UnityEngine.Texture2D>(param2);func.PCall();func.EndPCall();}
    /// <summary>
    /// Lua receives (self, text, number, texture).
    /// </summary>
    public void CallWithSelf(string param0, double param1, global::UnityEngine.Texture2D param2) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.Push(param1);func.PushSealed<global::UnityEngine.Texture2D>(param2);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for WNDENUMPROC: an IntPtr and a uint go in, and a bool comes out.
    /// </summary>
    class ChannelHelper_WNDENUMPROC_Event : LuaInterface.LuaDelegate {
    public ChannelHelper_WNDENUMPROC_Event(LuaInterface.LuaFunction func) : base(func) { }
    public ChannelHelper_WNDENUMPROC_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The IntPtr goes through its own Push overload. The uint is widened exactly to double. The
    /// bool result is read before EndPCall.
    /// </summary>
    public bool Call(global::System.IntPtr param0, uint param1) {func.BeginPCall();func.Push(param0);func.Push((double)param1);func.PCall();bool __gen_ret = func.CheckBoolean();func.EndPCall();return __gen_ret;}
    /// <summary>
    /// self comes first, and the result is handled as in Call.
    /// </summary>
    public bool CallWithSelf(global::System.IntPtr param0, uint param1) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.Push(param0);func.Push((double)param1);func.PCall();bool __gen_ret = func.CheckBoolean();func.EndPCall();return __gen_ret;}
    }
    
    /// <summary>
    /// Adapter for Action&lt;JSONNode&gt;.
    /// </summary>
    class System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode_Event : LuaInterface.LuaDelegate {
    public System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode_Event(LuaInterface.LuaFunction func) : base(func) { }
    public System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// The JSONNode is pushed with PushObject.
    /// </summary>
    public void Call(global::ZenFulcrum.EmbeddedBrowser.JSONNode param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    public void CallWithSelf(global::ZenFulcrum.EmbeddedBrowser.JSONNode param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
    
    /// <summary>
    /// Adapter for JSCallback, which receives a JSONNode. Its body matches the
    /// Action&lt;JSONNode&gt; adapter's.
    /// </summary>
    class ZenFulcrum_EmbeddedBrowser_Browser_JSCallback_Event : LuaInterface.LuaDelegate {
    public ZenFulcrum_EmbeddedBrowser_Browser_JSCallback_Event(LuaInterface.LuaFunction func) : base(func) { }
    public ZenFulcrum_EmbeddedBrowser_Browser_JSCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
    /// <summary>
    /// One PushObject push of the node; nothing is read back.
    /// </summary>
    public void Call(global::ZenFulcrum.EmbeddedBrowser.JSONNode param0) {func.BeginPCall();func.PushObject(param0);func.PCall();func.EndPCall();}
    /// <summary>
    /// self goes on before the node.
    /// </summary>
    public void CallWithSelf(global::ZenFulcrum.EmbeddedBrowser.JSONNode param0) {func.BeginPCall();func.Push((LuaInterface.LuaBaseRef)self);func.PushObject(param0);func.PCall();func.EndPCall();}
    }
}
