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
