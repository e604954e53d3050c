// Stand-in for EasyTouch's EasyTouch component: settings, gesture events, and one-finger gesture detection fed by the host.
using System.Collections.Generic;
using UnityEngine;

namespace HedgehogTeam.EasyTouch
{
    public partial class EasyTouch : MonoBehaviour
    {
        public enum SwipeDirection { None, Left, Right, Up, Down, UpLeft, UpRight, DownLeft, DownRight, Other, All }
        public enum GesturePriority { Tap, Slips }
        public enum DoubleTapDetection { BySystem, ByTime }
        public enum TwoFingerPickMethod { Finger, Average }

        public enum EvtType
        {
            None, On_TouchStart, On_TouchDown, On_TouchUp, On_SimpleTap, On_DoubleTap, On_LongTapStart, On_LongTap,
            On_LongTapEnd, On_DragStart, On_Drag, On_DragEnd, On_SwipeStart, On_Swipe, On_SwipeEnd, On_TouchStart2Fingers,
            On_TouchDown2Fingers, On_TouchUp2Fingers, On_SimpleTap2Fingers, On_DoubleTap2Fingers, On_LongTapStart2Fingers,
            On_LongTap2Fingers, On_LongTapEnd2Fingers, On_Twist, On_TwistEnd, On_Pinch, On_PinchIn, On_PinchOut, On_PinchEnd,
            On_DragStart2Fingers, On_Drag2Fingers, On_DragEnd2Fingers, On_SwipeStart2Fingers, On_Swipe2Fingers,
            On_SwipeEnd2Fingers, On_EasyTouchIsReady, On_Cancel, On_Cancel2Fingers, On_OverUIElement, On_UIElementTouchUp
        }

        /// <summary>
        /// The stub's gesture code reads only enable, StationaryTolerance, longTapTime,
        /// swipeTolerance, doubleTapTime, alwaysSendSwipe, autoSelect, autoUpdatePickedObject and
        /// autoUpdatePickedUI. The other settings are only stored and returned by the Set/Get
        /// methods below, whereas EasyTouch uses them to pick objects, detect two-finger gestures
        /// and simulate a second finger.
        /// </summary>
        public bool enable = true;
        public bool enableRemote;
        public GesturePriority gesturePriority = GesturePriority.Tap;
        public float StationaryTolerance = 15;
        public float longTapTime = 1;
        public float swipeTolerance = 0.85f;
        public float minPinchLength;
        public float minTwistAngle;
        public DoubleTapDetection doubleTapDetection = DoubleTapDetection.BySystem;
        public float doubleTapTime = 0.3f;
        public bool alwaysSendSwipe;
        public bool enable2FingersGesture = true;
        public bool enableTwist = true;
        public bool enablePinch = true;
        public bool enable2FingersSwipe = true;
        public TwoFingerPickMethod twoFingerPickMethod = TwoFingerPickMethod.Finger;
        public List<ECamera> touchCameras = new List<ECamera>();
        public bool autoSelect = true;
        public LayerMask pickableLayers3D;
        public bool enable2D;
        public LayerMask pickableLayers2D;
        public bool autoUpdatePickedObject;
        public bool allowUIDetection = true;
        public bool enableUIMode = true;
        public bool autoUpdatePickedUI;
        public bool enabledNGuiMode;
        public LayerMask nGUILayers;
        public List<Camera> nGUICameras = new List<Camera>();
        public bool enableSimulation = true;
        public KeyCode twistKey = KeyCode.LeftAlt;
        public KeyCode swipeKey = KeyCode.LeftControl;
        public bool showGuiInspector, showSelectInspector, showGestureInspector, showTwoFingerInspector, showSecondFingerInspector;
        public Texture secondFingerTexture;

        static EasyTouch _instance;

        public static EasyTouch instance
        {
            get
            {
                if (_instance == null) _instance = new GameObject("EasyTouch").AddComponent<EasyTouch>();
                return _instance;
            }
        }

        public static Gesture current { get; private set; }

        void Awake()
        {
            if (_instance == null) _instance = this;
        }

        void Start()
        {
            if (On_EasyTouchIsReady != null) On_EasyTouchIsReady();
        }

        void OnDestroy()
        {
            if (_instance == this) _instance = null;
        }

        /// <summary>
        /// Returns at most 1, because only one pointer is tracked. EasyTouch counts every finger
        /// currently down.
        /// </summary>
        public static int GetTouchCount() { return isDown ? 1 : 0; }
        public static void ResetTouch(int fingerIndex) { if (finger != null && finger.fingerIndex == fingerIndex) { isDown = false; finger = null; } }
        public static void SetEnabled(bool enable) { instance.enable = enable; }
        public static bool GetEnabled() { return instance.enable; }
        public static void SetEnableUIDetection(bool value) { instance.allowUIDetection = value; }
        public static bool GetEnableUIDetection() { return instance.allowUIDetection; }
        public static void SetUICompatibily(bool value) { instance.enableUIMode = value; }
        public static bool GetUIComptability() { return instance.enableUIMode; }
        public static void SetAutoUpdateUI(bool value) { instance.autoUpdatePickedUI = value; }
        public static bool GetAutoUpdateUI() { return instance.autoUpdatePickedUI; }
        public static void SetNGUICompatibility(bool value) { instance.enabledNGuiMode = value; }
        public static bool GetNGUICompatibility() { return instance.enabledNGuiMode; }
        public static void SetEnableAutoSelect(bool value) { instance.autoSelect = value; }
        public static bool GetEnableAutoSelect() { return instance.autoSelect; }
        public static void SetAutoUpdatePickedObject(bool value) { instance.autoUpdatePickedObject = value; }
        public static bool GetAutoUpdatePickedObject() { return instance.autoUpdatePickedObject; }
        public static void Set3DPickableLayer(LayerMask mask) { instance.pickableLayers3D = mask; }
        public static LayerMask Get3DPickableLayer() { return instance.pickableLayers3D; }
        public static void AddCamera(Camera cam, bool guiCam = false)
        {
            if (instance.touchCameras.Find(c => c.camera == cam) == null) instance.touchCameras.Add(new ECamera(cam, guiCam));
        }
        public static void RemoveCamera(Camera cam) { instance.touchCameras.RemoveAll(c => c.camera == cam); }
        public static Camera GetCamera(int index = 0) { return index >= 0 && index < instance.touchCameras.Count ? instance.touchCameras[index].camera : null; }
        public static void SetEnable2DCollider(bool value) { instance.enable2D = value; }
        public static bool GetEnable2DCollider() { return instance.enable2D; }
        public static void Set2DPickableLayer(LayerMask mask) { instance.pickableLayers2D = mask; }
        public static LayerMask Get2DPickableLayer() { return instance.pickableLayers2D; }
        public static void SetGesturePriority(GesturePriority value) { instance.gesturePriority = value; }
        public static GesturePriority GetGesturePriority() { return instance.gesturePriority; }
        public static void SetStationaryTolerance(float tolerance) { instance.StationaryTolerance = tolerance; }
        public static float GetStationaryTolerance() { return instance.StationaryTolerance; }
        public static void SetLongTapTime(float time) { instance.longTapTime = time; }
        public static float GetlongTapTime() { return instance.longTapTime; }
        public static void SetDoubleTapTime(float time) { instance.doubleTapTime = time; }
        public static float GetDoubleTapTime() { return instance.doubleTapTime; }
        public static void SetDoubleTapMethod(DoubleTapDetection detection) { instance.doubleTapDetection = detection; }
        public static DoubleTapDetection GetDoubleTapMethod() { return instance.doubleTapDetection; }
        public static void SetSwipeTolerance(float tolerance) { instance.swipeTolerance = tolerance; }
        public static float GetSwipeTolerance() { return instance.swipeTolerance; }
        public static void SetEnable2FingersGesture(bool enable) { instance.enable2FingersGesture = enable; }
        public static bool GetEnable2FingersGesture() { return instance.enable2FingersGesture; }
        public static void SetTwoFingerPickMethod(TwoFingerPickMethod method) { instance.twoFingerPickMethod = method; }
        public static TwoFingerPickMethod GetTwoFingerPickMethod() { return instance.twoFingerPickMethod; }
        public static void SetEnableTwist(bool enable) { instance.enableTwist = enable; }
        public static bool GetEnableTwist() { return instance.enableTwist; }
        public static void SetEnablePinch(bool enable) { instance.enablePinch = enable; }
        public static bool GetEnablePinch() { return instance.enablePinch; }
        public static void SetMinPinchLength(float length) { instance.minPinchLength = length; }
        public static float GetMinPinchLength() { return instance.minPinchLength; }
        public static void SetMinTwistAngle(float angle) { instance.minTwistAngle = angle; }
        public static float GetMinTwistAngle() { return instance.minTwistAngle; }
        public static void SetSecondFingerSimulation(bool enable) { instance.enableSimulation = enable; }
        public static bool GetSecondeFingerSimulation() { return instance.enableSimulation; }
    }

    public class ECamera
    {
        public Camera camera;
        public bool guiCamera;

        public ECamera(Camera cam, bool gui)
        {
            camera = cam;
            guiCamera = gui;
        }
    }
}
