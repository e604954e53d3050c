// Stand-in for EasyTouch's gesture delegates and static events.
namespace HedgehogTeam.EasyTouch
{
    public partial class EasyTouch
    {
        public delegate void TouchCancelHandler(Gesture gesture);
        public delegate void Cancel2FingersHandler(Gesture gesture);
        public delegate void TouchStartHandler(Gesture gesture);
        public delegate void TouchDownHandler(Gesture gesture);
        public delegate void TouchUpHandler(Gesture gesture);
        public delegate void SimpleTapHandler(Gesture gesture);
        public delegate void DoubleTapHandler(Gesture gesture);
        public delegate void LongTapStartHandler(Gesture gesture);
        public delegate void LongTapHandler(Gesture gesture);
        public delegate void LongTapEndHandler(Gesture gesture);
        public delegate void DragStartHandler(Gesture gesture);
        public delegate void DragHandler(Gesture gesture);
        public delegate void DragEndHandler(Gesture gesture);
        public delegate void SwipeStartHandler(Gesture gesture);
        public delegate void SwipeHandler(Gesture gesture);
        public delegate void SwipeEndHandler(Gesture gesture);
        public delegate void TouchStart2FingersHandler(Gesture gesture);
        public delegate void TouchDown2FingersHandler(Gesture gesture);
        public delegate void TouchUp2FingersHandler(Gesture gesture);
        public delegate void SimpleTap2FingersHandler(Gesture gesture);
        public delegate void DoubleTap2FingersHandler(Gesture gesture);
        public delegate void LongTapStart2FingersHandler(Gesture gesture);
        public delegate void LongTap2FingersHandler(Gesture gesture);
        public delegate void LongTapEnd2FingersHandler(Gesture gesture);
        public delegate void TwistHandler(Gesture gesture);
        public delegate void TwistEndHandler(Gesture gesture);
        public delegate void PinchInHandler(Gesture gesture);
        public delegate void PinchOutHandler(Gesture gesture);
        public delegate void PinchEndHandler(Gesture gesture);
        public delegate void PinchHandler(Gesture gesture);
        public delegate void DragStart2FingersHandler(Gesture gesture);
        public delegate void Drag2FingersHandler(Gesture gesture);
        public delegate void DragEnd2FingersHandler(Gesture gesture);
        public delegate void SwipeStart2FingersHandler(Gesture gesture);
        public delegate void Swipe2FingersHandler(Gesture gesture);
        public delegate void SwipeEnd2FingersHandler(Gesture gesture);
        public delegate void EasyTouchIsReadyHandler();
        public delegate void OverUIElementHandler(Gesture gesture);
        public delegate void UIElementTouchUpHandler(Gesture gesture);

        public static event TouchCancelHandler On_Cancel;
        public static event Cancel2FingersHandler On_Cancel2Fingers;
        public static event TouchStartHandler On_TouchStart;
        public static event TouchDownHandler On_TouchDown;
        public static event TouchUpHandler On_TouchUp;
        public static event SimpleTapHandler On_SimpleTap;
        public static event DoubleTapHandler On_DoubleTap;
        public static event LongTapStartHandler On_LongTapStart;
        public static event LongTapHandler On_LongTap;
        public static event LongTapEndHandler On_LongTapEnd;
        public static event DragStartHandler On_DragStart;
        public static event DragHandler On_Drag;
        public static event DragEndHandler On_DragEnd;
        public static event SwipeStartHandler On_SwipeStart;
        public static event SwipeHandler On_Swipe;
        public static event SwipeEndHandler On_SwipeEnd;
        /// <summary>
        /// The two-finger events from here on, along with On_Cancel2Fingers and the twist and pinch
        /// events, are declared but never raised by this stub, which tracks one pointer. EasyTouch
        /// raises them when two fingers are on the screen.
        /// </summary>
        public static event TouchStart2FingersHandler On_TouchStart2Fingers;
        public static event TouchDown2FingersHandler On_TouchDown2Fingers;
        public static event TouchUp2FingersHandler On_TouchUp2Fingers;
        public static event SimpleTap2FingersHandler On_SimpleTap2Fingers;
        public static event DoubleTap2FingersHandler On_DoubleTap2Fingers;
        public static event LongTapStart2FingersHandler On_LongTapStart2Fingers;
        public static event LongTap2FingersHandler On_LongTap2Fingers;
        public static event LongTapEnd2FingersHandler On_LongTapEnd2Fingers;
        public static event TwistHandler On_Twist;
        public static event TwistEndHandler On_TwistEnd;
        public static event PinchInHandler On_PinchIn;
        public static event PinchOutHandler On_PinchOut;
        public static event PinchEndHandler On_PinchEnd;
        public static event PinchHandler On_Pinch;
        public static event DragStart2FingersHandler On_DragStart2Fingers;
        public static event Drag2FingersHandler On_Drag2Fingers;
        public static event DragEnd2FingersHandler On_DragEnd2Fingers;
        public static event SwipeStart2FingersHandler On_SwipeStart2Fingers;
        public static event Swipe2FingersHandler On_Swipe2Fingers;
        public static event SwipeEnd2FingersHandler On_SwipeEnd2Fingers;
        public static event EasyTouchIsReadyHandler On_EasyTouchIsReady;
        public static event OverUIElementHandler On_OverUIElement;
        public static event UIElementTouchUpHandler On_UIElementTouchUp;
    }
}
