/*
 * Builds the whole script-side namespace for the game's Lua code in one synchronous pass. Bind
 * opens the global table and makes a long run of Register and RegFunction calls. A chain of
 * BeginModule/EndModule calls decides which nested table receives each one, and the chain closes
 * back to the root at the end. That nesting alone decides the path a script uses, so every
 * BeginModule needs an EndModule in stack order. Moving a call across a boundary changes where
 * scripts find that name. After the module tree, a few engine types are queued as preloads, and
 * the real time taken by the whole pass is logged last.
 */
using System;
using UnityEngine;

public static partial class LuaBinder
{
    /// <summary>
    /// All registration happens inside this one call on the calling thread. None of the Register or
    /// RegFunction calls return values or are checked, so the method's only results are the tables
    /// it leaves in L and one timing line in the log.
    /// </summary>
    public static void Bind(LuaInterface.LuaState L)
    {
        // realtimeSinceStartup is read here rather than Time.time because Time.time holds one
        // value for the whole frame. All of this work runs within a single frame, so Time.time
        // would give a difference of zero. Sampling before the first BeginModule makes the logged
        // cost cover every registration and the preload setup.
        float t = Time.realtimeSinceStartup;
        // In tolua, a null name opens the root (global) table rather than a named module. Every
        // call up to the matching EndModule at the end of the module tree lands at global scope
        // unless an inner BeginModule is open at that moment.
        L.BeginModule(null);
        // Each Register call adds its wrapped class to whichever module is open when it runs, and
        // here only the root is open. To expose another type at global scope, add its Register
        // call in this run, before the UnityEngine module opens. Placed after that BeginModule,
        // the same call would nest the type under UnityEngine.
        LuaConsoleWrap.Register(L);
        LuaInterface_DebuggerWrap.Register(L);
        ProjectileWrap.Register(L);
        ProjectileSingleWrap.Register(L);
        DropdownExWrap.Register(L);
        UtilU3dWrap.Register(L);
        MoveableObjectWrap.Register(L);
        LockRotationWrap.Register(L);
        CameraFollowWrap.Register(L);
        GuideMaskWrap.Register(L);
#if LUA_UNBOUND_TYPES
        ClickManagerWrap.Register(L);
#endif
        ClickableObjectWrap.Register(L);
#if LUA_UNBOUND_TYPES
        ActorControllerWrap.Register(L);
#endif
        ActorBlinkerWrap.Register(L);
#if LUA_UNBOUND_TYPES
        ActorAttachmentWrap.Register(L);
#endif
        AttachObjectWrap.Register(L);
        FollowTargetWrap.Register(L);
        CGControllerWrap.Register(L);
        CameraFollow2Wrap.Register(L);
        FazhenWrap.Register(L);
        MipmapControlWrap.Register(L);
#if LUA_UNBOUND_TYPES
        LimitSceneEffectsWrap.Register(L);
        UIJoystickWrap.Register(L);
#endif
        FPSSamplerWrap.Register(L);
        ActorFadeoutWrap.Register(L);
        ActorAttachEffectWrap.Register(L);
        UIPrefabLoaderWrap.Register(L);
        UIPrefabLoaderAsyncWrap.Register(L);
        GameLayersWrap.Register(L);
#if LUA_UNBOUND_TYPES
        QualityBudgetWrap.Register(L);
#endif
        CameraShakeWrap.Register(L);
#if LUA_UNBOUND_TYPES
        ZipUtilsWrap.Register(L);
#endif
        QingGongStateWrap.Register(L);
        ActorQingGongObjectWrap.Register(L);
        RoleTypeWrap.Register(L);
        DynamicBoneWrap.Register(L);
        DynamicBoneColliderWrap.Register(L);
        // These Nirvana_ prefixed wrappers run while only the root module is open, not inside the
        // Nirvana module opened further down. The table each of them writes into is decided by its
        // own Register code, relative to the open module, which here is the root.
        Nirvana_NirvanaRendererWrap.Register(L);
        Nirvana_AssetIDWrap.Register(L);
        Nirvana_I18NWrap.Register(L);
        Nirvana_SchedulerWrap.Register(L);
#if LUA_UNBOUND_TYPES
        Nirvana_UINameTableWrap.Register(L);
        Nirvana_UIEventTableWrap.Register(L);
#endif
        Nirvana_SignalHandleWrap.Register(L);
        Nirvana_UIVariableTableWrap.Register(L);
        Nirvana_UIVariableWrap.Register(L);
        Nirvana_AccordionElementWrap.Register(L);
        Nirvana_UI3DDisplayWrap.Register(L);
        Nirvana_UIFollowTargetWrap.Register(L);
        Nirvana_AssetBundleFileInfoWrap.Register(L);
        Nirvana_EventTriggerListenerWrap.Register(L);
        Nirvana_UIGrayscaleWrap.Register(L);
#if LUA_UNBOUND_TYPES
        Nirvana_MinimapCameraWrap.Register(L);
#endif
        Nirvana_SortingOrderOverriderWrap.Register(L);
        Nirvana_RichTextGroupWrap.Register(L);
        Nirvana_RichTextGroup2Wrap.Register(L);
        NodePrefabListWrap.Register(L);
        NodePrefabElementWrap.Register(L);
        FontTextureReBuildWrap.Register(L);
        SceneOptimizeMgrWrap.Register(L);
        OverrideOrderGroupMgrWrap.Register(L);
        TrailRendererControllerWrap.Register(L);
#if LUA_UNBOUND_TYPES
        LuaUInt64Wrap.Register(L);
#endif
        Nirvana_CircleRawImageWrap.Register(L);
        Nirvana_TexturePoolWrap.Register(L);
#if LUA_UNBOUND_TYPES
        Nirvana_InstantiateQueueWrap.Register(L);
#endif
        Nirvana_EffectControlWrap.Register(L);
#if LUA_UNBOUND_TYPES
        Nirvana_DeviceToolWrap.Register(L);
#endif
        Nirvana_NetWorkStateWrap.Register(L);
        Nirvana_WebViewWrap.Register(L);
        Nirvana_AudioRecorderWrap.Register(L);
        Nirvana_AudioGVoiceWrap.Register(L);
#if LUA_UNBOUND_TYPES
        Nirvana_AudioPlayerWrap.Register(L);
        Nirvana_ImagePickerWrap.Register(L);
#endif
        Nirvana_NetClientWrap.Register(L);
#if LUA_UNBOUND_TYPES
        Nirvana_PageViewWrap.Register(L);
#endif
        Nirvana_QualityConfigWrap.Register(L);
#if LUA_UNBOUND_TYPES
        Nirvana_QualityControlActiveWrap.Register(L);
        Nirvana_ChannelAgentWrap.Register(L);
#endif
        Nirvana_ChannelUserInfoWrap.Register(L);
#if LUA_UNBOUND_TYPES
        Nirvana_DialogManagerWrap.Register(L);
#endif
        Nirvana_LocalNotificationWrap.Register(L);
        Nirvana_LocalNotification_CalendarUnitWrap.Register(L);
        Nirvana_UIVariableBindSliderWrap.Register(L);
        Nirvana_SimpleShadowWrap.Register(L);
        Nirvana_FlowLayoutGroupWrap.Register(L);
#if LUA_UNBOUND_TYPES
        Nirvana_UIGradientWrap.Register(L);
#endif
        Nirvana_AudioItemWrap.Register(L);
        Nirvana_AudioSourcePoolWrap.Register(L);
        Nirvana_AudioDummyControllerWrap.Register(L);
        Nirvana_AudioSingleControllerWrap.Register(L);
#if LUA_UNBOUND_TYPES
        Nirvana_AudioSequenceControllerWrap.Register(L);
        Nirvana_UIImageMirrorWrap.Register(L);
#endif
        Nirvana_ClipboardToolWrap.Register(L);
        Nirvana_ImageToolWrap.Register(L);
        PostEffectsWrap.Register(L);
        MD5Wrap.Register(L);
        MD52Wrap.Register(L);
        StringUtilWrap.Register(L);
        UIDragWrap.Register(L);
#if LUA_UNBOUND_TYPES
        CurveMoveWrap.Register(L);
#endif
        ListViewDelegateWrap.Register(L);
        ListViewCellWrap.Register(L);
        ListViewPageScrollWrap.Register(L);
#if LUA_UNBOUND_TYPES
        ListViewPageScroll2Wrap.Register(L);
#endif
        ListViewSimpleDelegateWrap.Register(L);
        PageViewSimpleDelegateWrap.Register(L);
        LoopScrollViewWrap.Register(L);
        ListenTriggerWrap.Register(L);
        GameRootWrap.Register(L);
        GridFindWayWrap.Register(L);
        // The two EasyTouch wrappers also run at root level. The HedgehogTeam module opened
        // further down only receives the finger type and the handler delegate factories.
        HedgehogTeam_EasyTouch_EasyTouchWrap.Register(L);
        HedgehogTeam_EasyTouch_GestureWrap.Register(L);
        ShrinkButtonWrap.Register(L);
        ApplicationBrightnessWrap.Register(L);
        OcclusionObjectWrap.Register(L);
        RuntimeAssetHelperWrap.Register(L);
        DownloadHandlerBundleWrap.Register(L);
#if LUA_UNBOUND_TYPES
        EditorResourceMgrWrap.Register(L);
        CharacterGhostWrap.Register(L);
#endif
        Nirvana_StreamingAssetsWrap.Register(L);
        UIEffectWrap.Register(L);
        UiParticles_UiParticlesWrap.Register(L);
        EffectOrderGroupWrap.Register(L);
        ActorRenderWrap.Register(L);
#if LUA_UNBOUND_TYPES
        UIOverrideOrderWrap.Register(L);
#endif
        UI3DModelWrap.Register(L);
        MeshSpriteWrap.Register(L);
        BackgroundDomeWrap.Register(L);
        EmojiTextWrap.Register(L);
#if LUA_UNBOUND_TYPES
        UIGreyWrap.Register(L);
        EncryptMgrWrap.Register(L);
#endif
        RuntimeGUIMgrWrap.Register(L);
        YYAndroidHardwareTrackManagerWrap.Register(L);
        ShadowProjectorWrap.Register(L);
        CameraSnapshotWrap.Register(L);
        UI3DShadowWrap.Register(L);
        RuntimeAssetHelper_WriteHandleWrap.Register(L);
        UnityEngine_AnimatorCullingModeWrap.Register(L);
#if LUA_UNBOUND_TYPES
        SafeAreaAdpaterWrap.Register(L);
#endif
        FloatTweenWrap.Register(L);
        DownloadBufferMgrWrap.Register(L);
        Game_AttachSkinWrap.Register(L);
        Game_AttachSkinObjectWrap.Register(L);
        CameraCullingDistanceWrap.Register(L);
        ShowFPSWrap.Register(L);
        GaussianBlurWrap.Register(L);
        ChangeSkinWrap.Register(L);
        SkinActorRenderWrap.Register(L);
        MaterialMgrWrap.Register(L);
        YYGrassWrap.Register(L);
        YYCelestialObjectWrap.Register(L);
        HightFogEffectWrap.Register(L);
        CameraFadeInAndOutWrap.Register(L);
        AttachTransformWrap.Register(L);
        UIAttachNameWrap.Register(L);
#if LUA_UNBOUND_TYPES
        UIFollowTargetWrap.Register(L);
#endif
        YYWaveEffectWrap.Register(L);
#if LUA_UNBOUND_TYPES
        UIFollowDistanceWrap.Register(L);
#endif
        ChannelAgentPCMgrWrap.Register(L);
        ChannelUserInfoPCWrap.Register(L);
        ChannelAgentEventPCWrap.Register(L);
        ChannelTypePCWrap.Register(L);
        ChannelHelperWrap.Register(L);
        YYHardwareTrackManagerWrap.Register(L);
        // This is the last root-level class registration before the UnityEngine module opens.
        // Anything added after it but before that BeginModule still lands at global scope.
        PostEffectBaseWrap.Register(L);



        // Opens UnityEngine under the root, and it stays open until the EndModule that precedes
        // BeginModule("Nirvana"). Every module opened in between is therefore a child: "UI"
        // resolves to UnityEngine.UI and "PostProcessing" to UnityEngine.Rendering.PostProcessing.
        L.BeginModule("UnityEngine");
        UnityEngine_LogTypeWrap.Register(L);
        UnityEngine_AssetBundleManifestWrap.Register(L);
        UnityEngine_RectTransformWrap.Register(L);
        UnityEngine_CanvasWrap.Register(L);
        UnityEngine_TextAnchorWrap.Register(L);
        UnityEngine_CanvasGroupWrap.Register(L);
        UnityEngine_RectWrap.Register(L);
        UnityEngine_AnimatorStateInfoWrap.Register(L);
        UnityEngine_RuntimePlatformWrap.Register(L);
        UnityEngine_RectTransformUtilityWrap.Register(L);
        UnityEngine_ScriptableObjectWrap.Register(L);
        UnityEngine_ShaderVariantCollectionWrap.Register(L);
        UnityEngine_DebugWrap.Register(L);
        UnityEngine_PrimitiveTypeWrap.Register(L);
        UnityEngine_PlayerPrefsWrap.Register(L);
        UnityEngine_SystemInfoWrap.Register(L);
        UnityEngine_StaticBatchingUtilityWrap.Register(L);
        UnityEngine_TextMeshWrap.Register(L);
        UnityEngine_AssetBundleCreateRequestWrap.Register(L);
        UnityEngine_AssetBundleRequestWrap.Register(L);
        UnityEngine_AssetBundleWrap.Register(L);
        UnityEngine_RectOffsetWrap.Register(L);
        UnityEngine_SpriteWrap.Register(L);
        UnityEngine_LODGroupWrap.Register(L);
        UnityEngine_SpriteRendererWrap.Register(L);
        UnityEngine_ReflectionProbeWrap.Register(L);
        UnityEngine_ComponentWrap.Register(L);
        UnityEngine_TransformWrap.Register(L);
        UnityEngine_LightWrap.Register(L);
        UnityEngine_MaterialWrap.Register(L);
        UnityEngine_RigidbodyWrap.Register(L);
        UnityEngine_CameraWrap.Register(L);
        UnityEngine_AudioSourceWrap.Register(L);
        UnityEngine_LineRendererWrap.Register(L);
        UnityEngine_TrailRendererWrap.Register(L);
        UnityEngine_TextAssetWrap.Register(L);
        UnityEngine_BehaviourWrap.Register(L);
        UnityEngine_MonoBehaviourWrap.Register(L);
        UnityEngine_GameObjectWrap.Register(L);
        UnityEngine_TrackedReferenceWrap.Register(L);
        UnityEngine_ApplicationWrap.Register(L);
        UnityEngine_ThreadPriorityWrap.Register(L);
        UnityEngine_PhysicsWrap.Register(L);
        UnityEngine_ColliderWrap.Register(L);
        UnityEngine_TimeWrap.Register(L);
        UnityEngine_TextureWrap.Register(L);
        UnityEngine_Texture2DWrap.Register(L);
        UnityEngine_ShaderWrap.Register(L);
        UnityEngine_RendererWrap.Register(L);
        UnityEngine_WWWWrap.Register(L);
        UnityEngine_ScreenWrap.Register(L);
        UnityEngine_CameraClearFlagsWrap.Register(L);
        UnityEngine_AudioClipWrap.Register(L);
        UnityEngine_ParticleSystemWrap.Register(L);
        UnityEngine_AsyncOperationWrap.Register(L);
        UnityEngine_LightTypeWrap.Register(L);
        UnityEngine_SleepTimeoutWrap.Register(L);
        UnityEngine_AnimatorWrap.Register(L);
        UnityEngine_RuntimeAnimatorControllerWrap.Register(L);
        UnityEngine_InputWrap.Register(L);
        UnityEngine_KeyCodeWrap.Register(L);
        UnityEngine_SkinnedMeshRendererWrap.Register(L);
        UnityEngine_SpaceWrap.Register(L);
        UnityEngine_AnimationBlendModeWrap.Register(L);
        UnityEngine_QueueModeWrap.Register(L);
        UnityEngine_PlayModeWrap.Register(L);
        UnityEngine_WrapModeWrap.Register(L);
        UnityEngine_QualitySettingsWrap.Register(L);
        UnityEngine_RenderSettingsWrap.Register(L);
        UnityEngine_ResourcesWrap.Register(L);
        // A module named after a class registered above holds that class's nested types. Edge is
        // reached as UnityEngine.RectTransform.Edge, with the ReapplyDrivenProperties entry beside
        // it. The EndModule right after returns to UnityEngine, so the UI module that follows is
        // not nested inside RectTransform.
        L.BeginModule("RectTransform");
        UnityEngine_RectTransform_EdgeWrap.Register(L);
        // RegFunction binds a name in the open module to a static method of LuaBinder. Here the
        // name is the delegate type's simple name, so
        // UnityEngine.RectTransform.ReapplyDrivenProperties is the entry point scripts use for
        // that delegate type.
        L.RegFunction("ReapplyDrivenProperties", UnityEngine_RectTransform_ReapplyDrivenProperties);
        L.EndModule();
        // UI stays open until every nested class module under it, from Selectable through Slider,
        // has been closed. That is why their event types appear as
        // UnityEngine.UI.Button.ButtonClickedEvent, UnityEngine.UI.Slider.SliderEvent and so on.
        L.BeginModule("UI");
        UnityEngine_UI_GridLayoutGroupWrap.Register(L);
        UnityEngine_UI_SelectableWrap.Register(L);
        UnityEngine_UI_GraphicWrap.Register(L);
        UnityEngine_UI_MaskableGraphicWrap.Register(L);
        UnityEngine_UI_ButtonWrap.Register(L);
        UnityEngine_UI_ColorBlockWrap.Register(L);
        UnityEngine_UI_ToggleWrap.Register(L);
        UnityEngine_UI_ToggleGroupWrap.Register(L);
        UnityEngine_UI_TextWrap.Register(L);
        UnityEngine_UI_ImageWrap.Register(L);
        UnityEngine_UI_RawImageWrap.Register(L);
        UnityEngine_UI_OutlineWrap.Register(L);
        UnityEngine_UI_ScrollRectWrap.Register(L);
        UnityEngine_UI_InputFieldWrap.Register(L);
        UnityEngine_UI_DropdownWrap.Register(L);
        UnityEngine_UI_SliderWrap.Register(L);
        UnityEngine_UI_LayoutRebuilderWrap.Register(L);
        UnityEngine_UI_LayoutElementWrap.Register(L);
        UnityEngine_UI_HorizontalLayoutGroupWrap.Register(L);
        UnityEngine_UI_VerticalLayoutGroupWrap.Register(L);
        UnityEngine_UI_ShadowWrap.Register(L);
        UnityEngine_UI_BaseMeshEffectWrap.Register(L);
        UnityEngine_UI_GraphicRaycasterWrap.Register(L);
        UnityEngine_UI_RectMask2DWrap.Register(L);
        UnityEngine_UI_LayoutGroupWrap.Register(L);
        UnityEngine_UI_HorizontalOrVerticalLayoutGroupWrap.Register(L);
        // Each nested class module opens and closes right around its one or two members. Dropping
        // any one of these EndModule calls would push every later UI registration one level
        // deeper, and the final EndModule pairs would then close the wrong tables.
        L.BeginModule("Selectable");
        UnityEngine_UI_Selectable_TransitionWrap.Register(L);
        L.EndModule();
        L.BeginModule("Button");
        UnityEngine_UI_Button_ButtonClickedEventWrap.Register(L);
        L.EndModule();
        L.BeginModule("Toggle");
        UnityEngine_UI_Toggle_ToggleEventWrap.Register(L);
        L.EndModule();
        L.BeginModule("Image");
        UnityEngine_UI_Image_TypeWrap.Register(L);
        L.EndModule();
        L.BeginModule("ScrollRect");
        UnityEngine_UI_ScrollRect_ScrollRectEventWrap.Register(L);
        L.EndModule();
        L.BeginModule("InputField");
        UnityEngine_UI_InputField_SubmitEventWrap.Register(L);
        UnityEngine_UI_InputField_OnChangeEventWrap.Register(L);
        // OnValidateInput is registered by name inside the InputField module, next to the two
        // event wrappers. Scripts reach it as UnityEngine.UI.InputField.OnValidateInput, not at
        // UnityEngine.UI level.
        L.RegFunction("OnValidateInput", UnityEngine_UI_InputField_OnValidateInput);
        L.EndModule();
        L.BeginModule("Dropdown");
        UnityEngine_UI_Dropdown_OptionDataWrap.Register(L);
        UnityEngine_UI_Dropdown_DropdownEventWrap.Register(L);
        L.EndModule();
        L.BeginModule("Slider");
        UnityEngine_UI_Slider_SliderEventWrap.Register(L);
        L.EndModule();
        // Closes UI and leaves UnityEngine open, so the Events, EventSystems and later modules
        // become siblings of UI under UnityEngine.
        L.EndModule();
        // Generic types are flattened into single names. UnityEvent<bool> is exposed through
        // UnityEngine_Events_UnityEvent_boolWrap, and each UnityAction variant gets its own
        // RegFunction name made from the base name plus one suffix per generic argument.
        L.BeginModule("Events");
        UnityEngine_Events_UnityEventBaseWrap.Register(L);
        UnityEngine_Events_UnityEventWrap.Register(L);
        UnityEngine_Events_UnityEvent_boolWrap.Register(L);
        UnityEngine_Events_UnityEvent_UnityEngine_Vector2Wrap.Register(L);
        UnityEngine_Events_UnityEvent_stringWrap.Register(L);
        UnityEngine_Events_UnityEvent_intWrap.Register(L);
        UnityEngine_Events_UnityEvent_floatWrap.Register(L);
        L.RegFunction("UnityAction", UnityEngine_Events_UnityAction);
        L.RegFunction("UnityAction_bool", UnityEngine_Events_UnityAction_bool);
        L.RegFunction("UnityAction_UnityEngine_Vector2", UnityEngine_Events_UnityAction_UnityEngine_Vector2);
        L.RegFunction("UnityAction_string", UnityEngine_Events_UnityAction_string);
        L.RegFunction("UnityAction_int", UnityEngine_Events_UnityAction_int);
        L.RegFunction("UnityAction_float", UnityEngine_Events_UnityAction_float);
        // Worked example of the naming: UnityAction over a Scene and a LoadSceneMode becomes
        // "UnityAction" + "_UnityEngine_SceneManagement_Scene" +
        // "_UnityEngine_SceneManagement_LoadSceneMode". The single-Scene and two-Scene variants on
        // the next lines differ only in their suffixes, so each argument list is its own key in
        // UnityEngine.Events.
        L.RegFunction("UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode", UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
        L.RegFunction("UnityAction_UnityEngine_SceneManagement_Scene", UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
        L.RegFunction("UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene", UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
        L.RegFunction("UnityAction_string_string_UnityEngine_Object", UnityEngine_Events_UnityAction_string_string_UnityEngine_Object);
        L.EndModule();
        // The event-system data and raycaster types go under UnityEngine.EventSystems. The
        // pointer, base and axis data types registered here are the argument types of the three
        // Nirvana.EventTriggerListener delegate entries further down.
        L.BeginModule("EventSystems");
        UnityEngine_EventSystems_UIBehaviourWrap.Register(L);
        UnityEngine_EventSystems_AbstractEventDataWrap.Register(L);
        UnityEngine_EventSystems_EventTriggerWrap.Register(L);
        UnityEngine_EventSystems_PointerEventDataWrap.Register(L);
        UnityEngine_EventSystems_BaseEventDataWrap.Register(L);
        UnityEngine_EventSystems_AxisEventDataWrap.Register(L);
        UnityEngine_EventSystems_BaseRaycasterWrap.Register(L);
        L.EndModule();
        // Scripts reach the scene manager, the load mode and the scene types as members of
        // UnityEngine.SceneManagement. This is the same namespace that is spelled into the
        // UnityAction entry names above.
        L.BeginModule("SceneManagement");
        UnityEngine_SceneManagement_SceneManagerWrap.Register(L);
        UnityEngine_SceneManagement_LoadSceneModeWrap.Register(L);
        UnityEngine_SceneManagement_SceneWrap.Register(L);
        L.EndModule();
        L.BeginModule("Audio");
        UnityEngine_Audio_AudioMixerWrap.Register(L);
        L.EndModule();
        L.BeginModule("Profiling");
        UnityEngine_Profiling_ProfilerWrap.Register(L);
        L.EndModule();
        L.BeginModule("Playables");
        UnityEngine_Playables_PlayableDirectorWrap.Register(L);
        UnityEngine_Playables_PlayStateWrap.Register(L);
        L.EndModule();
        // The web request, its async operation and the download handler classes all sit under
        // UnityEngine.Networking. The asset-bundle and script download handlers are separate
        // registrations next to the base DownloadHandler.
        L.BeginModule("Networking");
        UnityEngine_Networking_UnityWebRequestWrap.Register(L);
        UnityEngine_Networking_DownloadHandlerWrap.Register(L);
        UnityEngine_Networking_DownloadHandlerAssetBundleWrap.Register(L);
        UnityEngine_Networking_UnityWebRequestAsyncOperationWrap.Register(L);
        UnityEngine_Networking_DownloadHandlerScriptWrap.Register(L);
        L.EndModule();
        // Two levels are opened here, Rendering and then PostProcessing, and they are closed in
        // reverse order by the two EndModule calls that follow. PostProcessLayer ends up at
        // UnityEngine.Rendering.PostProcessing.
        L.BeginModule("Rendering");
        L.BeginModule("PostProcessing");
        UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.Register(L);
        L.EndModule();
        L.EndModule();
        // The Canvas, Camera, Application and AudioClip modules hold only delegate entries. Each
        // is named after a class registered earlier in this UnityEngine block, so a callback type
        // such as WillRenderCanvases appears as UnityEngine.Canvas.WillRenderCanvases.
        L.BeginModule("Canvas");
        L.RegFunction("WillRenderCanvases", UnityEngine_Canvas_WillRenderCanvases);
        L.EndModule();



        L.BeginModule("Camera");
        L.RegFunction("CameraCallback", UnityEngine_Camera_CameraCallback);
        L.EndModule();
        L.BeginModule("Application");
        // Three callback delegate types of Application are registered together, so all three are
        // reached through UnityEngine.Application. Each is a separate key, so removing one leaves
        // the others in place.
        L.RegFunction("LowMemoryCallback", UnityEngine_Application_LowMemoryCallback);
        L.RegFunction("AdvertisingIdentifierCallback", UnityEngine_Application_AdvertisingIdentifierCallback);
        L.RegFunction("LogCallback", UnityEngine_Application_LogCallback);
        L.EndModule();

        L.BeginModule("AudioClip");
        // The two audio-clip callbacks sit under UnityEngine.AudioClip and are independent keys,
        // like the Application callbacks above them.
        L.RegFunction("PCMReaderCallback", UnityEngine_AudioClip_PCMReaderCallback);
        L.RegFunction("PCMSetPositionCallback", UnityEngine_AudioClip_PCMSetPositionCallback);
        L.EndModule();
        // Closes UnityEngine. The next BeginModule("Nirvana") therefore opens a sibling directly
        // under the root rather than UnityEngine.Nirvana.
        L.EndModule();
        L.BeginModule("Nirvana");
        Nirvana_CircleImageWrap.Register(L);
#if LUA_UNBOUND_TYPES
        Nirvana_ListViewWrap.Register(L);
#endif
        Nirvana_CameraEnvLightingWrap.Register(L);
        Nirvana_LoadRawImageURLWrap.Register(L);
        Nirvana_Singleton_FontTextureReBuildWrap.Register(L);
        Nirvana_Singleton_OverrideOrderGroupMgrWrap.Register(L);
        Nirvana_Singleton_Nirvana_TexturePoolWrap.Register(L);
        Nirvana_UIVariableBindWrap.Register(L);
        Nirvana_Singleton_RuntimeGUIMgrWrap.Register(L);
        Nirvana_Singleton_MaterialMgrWrap.Register(L);
        // SignalDelegate is registered straight into the Nirvana module, not inside a class
        // module, so scripts reach it as Nirvana.SignalDelegate.
#if LUA_UNBOUND_TYPES
        L.RegFunction("SignalDelegate", Nirvana_SignalDelegate);
#endif
        L.BeginModule("EventTriggerListener");
        L.RegFunction("PointerEventDelegate", Nirvana_EventTriggerListener_PointerEventDelegate);
        L.RegFunction("BaseEventDelegate", Nirvana_EventTriggerListener_BaseEventDelegate);
        L.RegFunction("AxisEventDelegate", Nirvana_EventTriggerListener_AxisEventDelegate);
        L.EndModule();
        // The NetClient module holds the four connection-lifecycle delegate entries: disconnect,
        // receive, connect and send. Scripts reach them as Nirvana.NetClient.ConnectDelegate and
        // so on.
        L.BeginModule("NetClient");
        L.RegFunction("DisconnectDelegate", Nirvana_NetClient_DisconnectDelegate);
        L.RegFunction("ReceiveDelegate", Nirvana_NetClient_ReceiveDelegate);
        L.RegFunction("ConnectDelegate", Nirvana_NetClient_ConnectDelegate);
        L.RegFunction("SendDelegate", Nirvana_NetClient_SendDelegate);
        L.EndModule();
        L.BeginModule("ListView");
#if LUA_UNBOUND_TYPES
        L.RegFunction("GetCellDelegate", Nirvana_ListView_GetCellDelegate);
        L.RegFunction("CellCountDelegate", Nirvana_ListView_CellCountDelegate);
        L.RegFunction("GetCellSizeDelegate", Nirvana_ListView_GetCellSizeDelegate);
        L.RegFunction("RecycleCellDelegate", Nirvana_ListView_RecycleCellDelegate);
#endif
        L.EndModule();
        // Closes Nirvana, which returns to the root for UIJoystick and the library namespaces that
        // follow.
        L.EndModule();
        L.BeginModule("UIJoystick");
#if LUA_UNBOUND_TYPES
        UIJoystick_JoystickModeWrap.Register(L);
#endif
        L.EndModule();
        // The module path repeats the name EnhancedScroller. The delegate entries registered first
        // sit at EnhancedUI.EnhancedScroller, while the inner BeginModule("EnhancedScroller") puts
        // TweenType one level deeper, at EnhancedUI.EnhancedScroller.EnhancedScroller. The three
        // EndModule calls after it unwind the inner module, then the middle one, then EnhancedUI.
        L.BeginModule("EnhancedUI");
        L.BeginModule("EnhancedScroller");
        EnhancedUI_EnhancedScroller_EnhancedScrollerWrap.Register(L);
        EnhancedUI_EnhancedScroller_EnhancedScrollerCellViewWrap.Register(L);
        L.RegFunction("CellViewVisibilityChangedDelegate", EnhancedUI_EnhancedScroller_CellViewVisibilityChangedDelegate);
        L.RegFunction("CellViewWillRecycleDelegate", EnhancedUI_EnhancedScroller_CellViewWillRecycleDelegate);
        L.RegFunction("ScrollerScrolledDelegate", EnhancedUI_EnhancedScroller_ScrollerScrolledDelegate);
        L.RegFunction("ScrollerSnappedDelegate", EnhancedUI_EnhancedScroller_ScrollerSnappedDelegate);
        L.RegFunction("ScrollerScrollingChangedDelegate", EnhancedUI_EnhancedScroller_ScrollerScrollingChangedDelegate);
        L.RegFunction("ScrollerTweeningChangedDelegate", EnhancedUI_EnhancedScroller_ScrollerTweeningChangedDelegate);
        L.RegFunction("ScrollerScrollingEndDelegate", EnhancedUI_EnhancedScroller_ScrollerScrollingEndDelegate);
        L.RegFunction("ScrollerSnapJumpToCenterDelegate", EnhancedUI_EnhancedScroller_ScrollerSnapJumpToCenterDelegate);
        L.BeginModule("EnhancedScroller");
        EnhancedUI_EnhancedScroller_EnhancedScroller_TweenTypeWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        // The same name repetition happens here. BaseFinger sits at HedgehogTeam.EasyTouch, and
        // all the gesture handler delegates sit one level deeper, at
        // HedgehogTeam.EasyTouch.EasyTouch. The three EndModule calls after the handlers return to
        // the root.
        L.BeginModule("HedgehogTeam");
        L.BeginModule("EasyTouch");
        HedgehogTeam_EasyTouch_BaseFingerWrap.Register(L);
        L.BeginModule("EasyTouch");
        L.RegFunction("TouchCancelHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler);
        L.RegFunction("Cancel2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler);
        L.RegFunction("TouchStartHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler);
        L.RegFunction("TouchDownHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler);
        L.RegFunction("TouchUpHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler);
        L.RegFunction("SimpleTapHandler", HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler);
        L.RegFunction("DoubleTapHandler", HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler);
        L.RegFunction("LongTapStartHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler);
        L.RegFunction("LongTapHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler);
        L.RegFunction("LongTapEndHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler);
        L.RegFunction("DragStartHandler", HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler);
        L.RegFunction("DragHandler", HedgehogTeam_EasyTouch_EasyTouch_DragHandler);
        L.RegFunction("DragEndHandler", HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler);
        L.RegFunction("SwipeStartHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler);
        L.RegFunction("SwipeHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler);
        L.RegFunction("SwipeEndHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler);
        // The two-finger handlers are separate names from the single-finger ones. For example,
        // TouchStartHandler and TouchStart2FingersHandler are different keys, so each gesture
        // family needs its own registration line.
        L.RegFunction("TouchStart2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler);
        L.RegFunction("TouchDown2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler);
        L.RegFunction("TouchUp2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler);
        L.RegFunction("SimpleTap2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler);
        L.RegFunction("DoubleTap2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler);
        L.RegFunction("LongTapStart2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler);
        L.RegFunction("LongTap2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler);
        L.RegFunction("LongTapEnd2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler);
        L.RegFunction("TwistHandler", HedgehogTeam_EasyTouch_EasyTouch_TwistHandler);
        L.RegFunction("TwistEndHandler", HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler);
        L.RegFunction("PinchHandler", HedgehogTeam_EasyTouch_EasyTouch_PinchHandler);
        L.RegFunction("PinchInHandler", HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler);
        L.RegFunction("PinchOutHandler", HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler);
        L.RegFunction("PinchEndHandler", HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler);
        L.RegFunction("DragStart2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler);
        L.RegFunction("Drag2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler);
        L.RegFunction("DragEnd2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler);
        L.RegFunction("SwipeStart2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler);
        L.RegFunction("Swipe2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler);
        L.RegFunction("SwipeEnd2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler);
        L.RegFunction("EasyTouchIsReadyHandler", HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler);
        L.RegFunction("OverUIElementHandler", HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler);
        L.RegFunction("UIElementTouchUpHandler", HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        // This EasyTouch module is opened at root level, separate from the HedgehogTeam path
        // closed just above. SwipeDirection is therefore reached through a top-level EasyTouch
        // table.
        L.BeginModule("EasyTouch");
        HedgehogTeam_EasyTouch_EasyTouch_SwipeDirectionWrap.Register(L);
        L.EndModule();
        L.BeginModule("OcclusionObject");
        OcclusionObject_OcclusionItmeWrap.Register(L);
        L.EndModule();
        // System holds the GC and Uri wrappers plus one entry for each generic Action, Func,
        // Predicate and Comparison closing that scripts use. Every different argument list needs a
        // line of its own.
        L.BeginModule("System");
        System_GCWrap.Register(L);
        System_UriWrap.Register(L);
        L.RegFunction("Action", System_Action);
        L.RegFunction("Predicate_int", System_Predicate_int);
        L.RegFunction("Action_int", System_Action_int);
        L.RegFunction("Comparison_int", System_Comparison_int);
        L.RegFunction("Func_int_int", System_Func_int_int);
        L.RegFunction("Action_float", System_Action_float);
        L.RegFunction("Action_string", System_Action_string);
        // Example of the naming: Action<int, float, float> becomes "Action_int_float_float".
        // Primitive arguments use their C# keyword names, such as int, float, string, bool and
        // double. Engine types use the full dotted name with the dots turned into underscores, as
        // in Action_UnityEngine_Texture2D.
        L.RegFunction("Action_int_float_float", System_Action_int_float_float);
        L.RegFunction("Action_string_UnityEngine_AnimatorStateInfo", System_Action_string_UnityEngine_AnimatorStateInfo);
        L.RegFunction("Action_bool_string", System_Action_bool_string);
        L.RegFunction("Action_bool", System_Action_bool);
        L.RegFunction("Action_UnityEngine_AsyncOperation", System_Action_UnityEngine_AsyncOperation);
        L.RegFunction("Action_UnityEngine_Texture2D", System_Action_UnityEngine_Texture2D);
        L.RegFunction("Action_QingGongState", System_Action_QingGongState);
        L.RegFunction("Action_float_float", System_Action_float_float);
        L.RegFunction("Action_bool_int", System_Action_bool_int);
        L.RegFunction("Action_UnityEngine_GameObject", System_Action_UnityEngine_GameObject);
        L.RegFunction("Action_UnityEngine_Camera_UnityEngine_Vector3_UnityEngine_Quaternion", System_Action_UnityEngine_Camera_UnityEngine_Vector3_UnityEngine_Quaternion);
        L.RegFunction("Action_UnityEngine_Texture", System_Action_UnityEngine_Texture);
        L.RegFunction("Action_int_string", System_Action_int_string);
        L.RegFunction("Action_bool_int_string", System_Action_bool_int_string);
        L.RegFunction("Action_bool_string_string", System_Action_bool_string_string);
        L.RegFunction("Action_string_string", System_Action_string_string);
        L.RegFunction("Func_float_bool", System_Func_float_bool);
        L.RegFunction("Action_UnityEngine_GameObject_int", System_Action_UnityEngine_GameObject_int);
        L.RegFunction("Predicate_string", System_Predicate_string);
        L.RegFunction("Comparison_string", System_Comparison_string);
        L.RegFunction("Predicate_UnityEngine_Sprite", System_Predicate_UnityEngine_Sprite);
        L.RegFunction("Action_UnityEngine_Sprite", System_Action_UnityEngine_Sprite);
        L.RegFunction("Comparison_UnityEngine_Sprite", System_Comparison_UnityEngine_Sprite);
        L.RegFunction("Action_string_double_UnityEngine_Texture2D", System_Action_string_double_UnityEngine_Texture2D);
        L.RegFunction("Action_ZenFulcrum_EmbeddedBrowser_JSONNode", System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode);
        // IO holds Directory, SearchOption, File and Path at System.IO. The Collections module
        // below nests Generic inside it, and the two EndModule calls close Generic first. The
        // EndModule after those closes System.
        L.BeginModule("IO");
        System_IO_DirectoryWrap.Register(L);
        System_IO_SearchOptionWrap.Register(L);
        System_IO_FileWrap.Register(L);
        System_IO_PathWrap.Register(L);
        L.EndModule();
        L.BeginModule("Collections");
        L.BeginModule("Generic");
        System_Collections_Generic_List_stringWrap.Register(L);
        System_Collections_Generic_List_UnityEngine_SpriteWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        // Spine gets three places. AnimationState and TrackEntry sit at Spine, SkeletonGraphic and
        // its two delegates at Spine.Unity, and AnimationState's delegate types in a class module,
        // so they read Spine.AnimationState.TrackEntryDelegate.
        L.BeginModule("Spine");
        Spine_AnimationStateWrap.Register(L);
        Spine_TrackEntryWrap.Register(L);
        L.BeginModule("Unity");
        Spine_Unity_SkeletonGraphicWrap.Register(L);
        L.RegFunction("UpdateBonesDelegate", Spine_Unity_UpdateBonesDelegate);
        L.RegFunction("MeshGeneratorDelegate", Spine_Unity_MeshGeneratorDelegate);
        L.EndModule();
        L.BeginModule("AnimationState");
        L.RegFunction("TrackEntryDelegate", Spine_AnimationState_TrackEntryDelegate);
        L.RegFunction("TrackEntryEventDelegate", Spine_AnimationState_TrackEntryEventDelegate);
        L.EndModule();
        L.EndModule();
        // DG.Tweening takes the DOTween classes and enums plus the TweenCallback, EaseFunction and
        // TweenCallback_int delegate entries. Core is nested one level deeper, so the getters and
        // setters below read DG.Tweening.Core.DOGetter_float and similar.
        L.BeginModule("DG");
        L.BeginModule("Tweening");
        DG_Tweening_DOTweenWrap.Register(L);
        DG_Tweening_TweenWrap.Register(L);
        DG_Tweening_SequenceWrap.Register(L);
        DG_Tweening_TweenerWrap.Register(L);
        DG_Tweening_LoopTypeWrap.Register(L);
        DG_Tweening_PathModeWrap.Register(L);
        DG_Tweening_PathTypeWrap.Register(L);
        DG_Tweening_RotateModeWrap.Register(L);
        DG_Tweening_EaseWrap.Register(L);
        L.RegFunction("TweenCallback", DG_Tweening_TweenCallback);
        L.RegFunction("EaseFunction", DG_Tweening_EaseFunction);
        L.RegFunction("TweenCallback_int", DG_Tweening_TweenCallback_int);
        // Core registers the float TweenerCore wrapper and a getter/setter pair for each value
        // type: float, double, int, uint, long, ulong, string, Vector2/3/4, Quaternion, Color,
        // Rect and RectOffset. A DOTween tween of one type takes the getter and setter with the
        // same suffix, so the pairs should be added or removed together.
        L.BeginModule("Core");
        DG_Tweening_Core_TweenerCore_float_float_DG_Tweening_Plugins_Options_FloatOptionsWrap.Register(L);
        L.RegFunction("DOGetter_float", DG_Tweening_Core_DOGetter_float);
        L.RegFunction("DOSetter_float", DG_Tweening_Core_DOSetter_float);
        L.RegFunction("DOGetter_double", DG_Tweening_Core_DOGetter_double);
        L.RegFunction("DOSetter_double", DG_Tweening_Core_DOSetter_double);
        L.RegFunction("DOGetter_int", DG_Tweening_Core_DOGetter_int);
        L.RegFunction("DOSetter_int", DG_Tweening_Core_DOSetter_int);
        L.RegFunction("DOGetter_uint", DG_Tweening_Core_DOGetter_uint);
        L.RegFunction("DOSetter_uint", DG_Tweening_Core_DOSetter_uint);
        L.RegFunction("DOGetter_long", DG_Tweening_Core_DOGetter_long);
        L.RegFunction("DOSetter_long", DG_Tweening_Core_DOSetter_long);
        L.RegFunction("DOGetter_ulong", DG_Tweening_Core_DOGetter_ulong);
        L.RegFunction("DOSetter_ulong", DG_Tweening_Core_DOSetter_ulong);
        L.RegFunction("DOGetter_string", DG_Tweening_Core_DOGetter_string);
        L.RegFunction("DOSetter_string", DG_Tweening_Core_DOSetter_string);
        L.RegFunction("DOGetter_UnityEngine_Vector2", DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
        L.RegFunction("DOSetter_UnityEngine_Vector2", DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
        L.RegFunction("DOGetter_UnityEngine_Vector3", DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        L.RegFunction("DOSetter_UnityEngine_Vector3", DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        L.RegFunction("DOGetter_UnityEngine_Vector4", DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
        L.RegFunction("DOSetter_UnityEngine_Vector4", DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
        L.RegFunction("DOGetter_UnityEngine_Quaternion", DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
        L.RegFunction("DOSetter_UnityEngine_Quaternion", DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
        L.RegFunction("DOGetter_UnityEngine_Color", DG_Tweening_Core_DOGetter_UnityEngine_Color);
        L.RegFunction("DOSetter_UnityEngine_Color", DG_Tweening_Core_DOSetter_UnityEngine_Color);
        L.RegFunction("DOGetter_UnityEngine_Rect", DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        L.RegFunction("DOSetter_UnityEngine_Rect", DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        L.RegFunction("DOGetter_UnityEngine_RectOffset", DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        L.RegFunction("DOSetter_UnityEngine_RectOffset", DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        // Game and YYPostProcessing are plain namespace modules at root level, holding class
        // wrappers only and no nested class modules.
        L.BeginModule("Game");
        Game_LoadRawImageWrap.Register(L);
        Game_GameObjectAttachWrap.Register(L);
        L.EndModule();
        L.BeginModule("YYPostProcessing");
        YYPostProcessing_WGPostProcessVolumeWrap.Register(L);
        YYPostProcessing_YYDepthOfFieldWrap.Register(L);
        YYPostProcessing_YYPostProcessProfileWrap.Register(L);
        YYPostProcessing_YYWaveWrap.Register(L);
        YYPostProcessing_WGBloomWrap.Register(L);
        YYPostProcessing_YYColorGradingWrap.Register(L);
        YYPostProcessing_YYFloatParameterWrap.Register(L);
        YYPostProcessing_WGPostProcessLayerWrap.Register(L);
        YYPostProcessing_YYPostProcessEffectSettingsWrap.Register(L);
        YYPostProcessing_YYParameterOverride_floatWrap.Register(L);
        YYPostProcessing_YYParameterOverrideWrap.Register(L);
        L.EndModule();
        // The browser class sits at ZenFulcrum.EmbeddedBrowser, and its JSCallback delegate sits
        // in a Browser class module one level deeper. The three EndModule calls return to the
        // root.
        L.BeginModule("ZenFulcrum");
        L.BeginModule("EmbeddedBrowser");
        ZenFulcrum_EmbeddedBrowser_BrowserWrap.Register(L);
        L.BeginModule("Browser");
        L.RegFunction("JSCallback", ZenFulcrum_EmbeddedBrowser_Browser_JSCallback);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        // From here until the root closes, each module is named after a root-level class
        // registered in the first block and holds only that class's nested delegate types, for
        // example ClickManager.ClickGroundDelegate.
        L.BeginModule("NetClientExtensions");
        L.RegFunction("ReceiveMessageDelegate", NetClientExtensions_ReceiveMessageDelegate);
        L.EndModule();
        L.BeginModule("ClickManager");
#if LUA_UNBOUND_TYPES
        L.RegFunction("ClickGroundDelegate", ClickManager_ClickGroundDelegate);
#endif
        L.EndModule();
        L.BeginModule("UIDrag");
        L.RegFunction("DropCallBackAction", UIDrag_DropCallBackAction);
        L.EndModule();
        L.BeginModule("ListViewDelegate");
        // NumberOfCellsDelegate is registered in the ListViewDelegate, ListViewSimpleDelegate and
        // PageViewSimpleDelegate modules. Each is a key in a different table, so they do not
        // clash. Registered into one shared module, they would compete for a single key.
        L.RegFunction("NumberOfCellsDelegate", ListViewDelegate_NumberOfCellsDelegate);
        L.RegFunction("CellViewSizeDelegate", ListViewDelegate_CellViewSizeDelegate);
        L.RegFunction("CellViewDelegate", ListViewDelegate_CellViewDelegate);
        L.EndModule();
        L.BeginModule("ListViewCell");
        L.RegFunction("RefreshCell", ListViewCell_RefreshCell);
        L.EndModule();
        L.BeginModule("ListViewSimpleDelegate");
        L.RegFunction("NumberOfCellsDelegate", ListViewSimpleDelegate_NumberOfCellsDelegate);
        L.RegFunction("CellSizeDelegate", ListViewSimpleDelegate_CellSizeDelegate);
        L.RegFunction("CellRefreshDelegate", ListViewSimpleDelegate_CellRefreshDelegate);
        L.EndModule();
        L.BeginModule("PageViewSimpleDelegate");
        L.RegFunction("NumberOfCellsDelegate", PageViewSimpleDelegate_NumberOfCellsDelegate);
        L.RegFunction("CellRefreshDelegate", PageViewSimpleDelegate_CellRefreshDelegate);
        L.RegFunction("CellRecycleDelegate", PageViewSimpleDelegate_CellRecycleDelegate);
        L.EndModule();
        L.BeginModule("ListenTrigger");
        L.RegFunction("TriggerEnterDelegate", ListenTrigger_TriggerEnterDelegate);
        L.EndModule();
        L.BeginModule("ChannelHelper");
        L.RegFunction("WNDENUMPROC", ChannelHelper_WNDENUMPROC);
        L.EndModule();
        // Balances the root BeginModule(null). With every earlier pair matched, this leaves no
        // module open when preload registration starts.
        L.EndModule();


        // These types are not registered now. Each AddPreLoad stores a name, an opener and the C#
        // type, and tolua runs the opener only when a script first requires that name through
        // Lua's package.preload. Their registration cost therefore never reaches the timing
        // measured by this method.
        L.BeginPreLoad();
        // The key string is the name scripts require, here "UnityEngine.MeshRenderer" for the
        // MeshRenderer opener. Each line pairs a key with the opener and typeof for the same
        // class, so those three parts change together.
        L.AddPreLoad("UnityEngine.MeshRenderer", LuaOpen_UnityEngine_MeshRenderer, typeof(UnityEngine.MeshRenderer));
        L.AddPreLoad("UnityEngine.BoxCollider", LuaOpen_UnityEngine_BoxCollider, typeof(UnityEngine.BoxCollider));
        L.AddPreLoad("UnityEngine.MeshCollider", LuaOpen_UnityEngine_MeshCollider, typeof(UnityEngine.MeshCollider));
        L.AddPreLoad("UnityEngine.SphereCollider", LuaOpen_UnityEngine_SphereCollider, typeof(UnityEngine.SphereCollider));
        L.AddPreLoad("UnityEngine.CharacterController", LuaOpen_UnityEngine_CharacterController, typeof(UnityEngine.CharacterController));
        L.AddPreLoad("UnityEngine.CapsuleCollider", LuaOpen_UnityEngine_CapsuleCollider, typeof(UnityEngine.CapsuleCollider));
        L.AddPreLoad("UnityEngine.Animation", LuaOpen_UnityEngine_Animation, typeof(UnityEngine.Animation));
        L.AddPreLoad("UnityEngine.AnimationClip", LuaOpen_UnityEngine_AnimationClip, typeof(UnityEngine.AnimationClip));
        L.AddPreLoad("UnityEngine.AnimationState", LuaOpen_UnityEngine_AnimationState, typeof(UnityEngine.AnimationState));
        L.AddPreLoad("UnityEngine.BlendWeights", LuaOpen_UnityEngine_BlendWeights, typeof(UnityEngine.BlendWeights));
        L.AddPreLoad("UnityEngine.RenderTexture", LuaOpen_UnityEngine_RenderTexture, typeof(UnityEngine.RenderTexture));
        // Closes the preload section opened by BeginPreLoad. AddPreLoad calls belong between the
        // two.
        L.EndPreLoad();
        // Logs the elapsed seconds as a float. For example, if t was 2.50 and the clock reads 2.68
        // here, the message reports about 0.18. It runs last, so it covers the preload setup but
        // not any later running of a preload opener.
        LuaInterface.Debugger.Log("Register lua type cost time: {0}", Time.realtimeSinceStartup - t);
    }
}
