// Stand-in for EasyTouch's touch processing: turns the host's one pointer per frame into gesture events.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace HedgehogTeam.EasyTouch
{
    public partial class EasyTouch
    {
        static bool isDown, moved, longTap;
        static float startTime, lastTime, lastTapTime = -10;
        static Vector2 lastTapPos;
        static Gesture finger;

        // Each frame the host's pointer (Input's mouse position and left button) is fed in.
        void Update()
        {
            // Unlike EasyTouch, which tracks each touch in Input.touches, this stub sees only this
            // single pointer, always as finger 0. A second finger never reaches the gesture code.
            if (_instance == this) Feed(Input.mousePosition, Input.GetMouseButton(0));
        }

        // The host calls this once a frame with the pointer position (screen pixels) and whether it is pressed.
        public static void Feed(Vector2 position, bool down)
        {
            EasyTouch et = instance;
            float now = Time.realtimeSinceStartup;
            if (!et.enable)
            {
                if (isDown) { isDown = false; Raise(EvtType.On_Cancel, On_Cancel); }
                return;
            }
            if (down && !isDown)
            {
                isDown = true;
                moved = longTap = false;
                startTime = lastTime = now;
                finger = new Gesture { fingerIndex = 0, touchCount = 1, startPosition = position, position = position };
                finger.pickedObject = GetGameObjectAt(position);
                finger.pickedUIElement = PickUI(position);
                finger.isOverGui = finger.pickedUIElement != null;
                Raise(EvtType.On_TouchStart, On_TouchStart);
                return;
            }
            if (!isDown) return;
            finger.deltaPosition = position - finger.position;
            finger.position = position;
            finger.deltaTime = now - lastTime;
            finger.actionTime = now - startTime;
            lastTime = now;
            if (et.autoUpdatePickedObject) finger.pickedObject = GetGameObjectAt(position);
            if (et.autoUpdatePickedUI) { finger.pickedUIElement = PickUI(position); finger.isOverGui = finger.pickedUIElement != null; }
            UpdateSwipe(et);
            bool drag = finger.pickedObject != null;
            if (down)
            {
                if (!moved && finger.swipeLength > et.StationaryTolerance)
                {
                    moved = true;
                    if (longTap) { longTap = false; Raise(EvtType.On_LongTapEnd, On_LongTapEnd); }
                    if (drag) Raise(EvtType.On_DragStart, On_DragStart);
                    if (!drag || et.alwaysSendSwipe) Raise(EvtType.On_SwipeStart, On_SwipeStart);
                }
                else if (moved)
                {
                    if (drag) Raise(EvtType.On_Drag, On_Drag);
                    if (!drag || et.alwaysSendSwipe) Raise(EvtType.On_Swipe, On_Swipe);
                }
                else if (finger.actionTime >= et.longTapTime)
                {
                    if (!longTap) { longTap = true; Raise(EvtType.On_LongTapStart, On_LongTapStart); }
                    else Raise(EvtType.On_LongTap, On_LongTap);
                }
                Raise(EvtType.On_TouchDown, On_TouchDown);
                return;
            }
            isDown = false;
            if (moved)
            {
                if (drag) Raise(EvtType.On_DragEnd, On_DragEnd);
                if (!drag || et.alwaysSendSwipe) Raise(EvtType.On_SwipeEnd, On_SwipeEnd);
            }
            else if (longTap) Raise(EvtType.On_LongTapEnd, On_LongTapEnd);
            Raise(EvtType.On_TouchUp, On_TouchUp);
            if (finger.pickedUIElement != null) Raise(EvtType.On_UIElementTouchUp, On_UIElementTouchUp);
            if (moved || longTap) return;
            // The doubleTapDetection setting is never read. The time window and distance alone
            // decide a double tap, whereas EasyTouch's BySystem mode relies on the platform's tap
            // count.
            if (now - lastTapTime <= et.doubleTapTime && (position - lastTapPos).magnitude <= et.StationaryTolerance)
            {
                lastTapTime = -10;
                Raise(EvtType.On_DoubleTap, On_DoubleTap);
            }
            else
            {
                lastTapTime = now;
                lastTapPos = position;
                Raise(EvtType.On_SimpleTap, On_SimpleTap);
            }
        }

        static void UpdateSwipe(EasyTouch et)
        {
            Vector2 v = finger.position - finger.startPosition;
            finger.swipeVector = v;
            finger.swipeLength = v.magnitude;
            finger.swipe = GetSwipe(v, et.swipeTolerance);
        }

        static SwipeDirection GetSwipe(Vector2 v, float tolerance)
        {
            if (v.sqrMagnitude == 0) return SwipeDirection.None;
            Vector2 n = v.normalized;
            if (Vector2.Dot(n, Vector2.up) >= tolerance) return SwipeDirection.Up;
            if (Vector2.Dot(n, Vector2.down) >= tolerance) return SwipeDirection.Down;
            if (Vector2.Dot(n, Vector2.left) >= tolerance) return SwipeDirection.Left;
            if (Vector2.Dot(n, Vector2.right) >= tolerance) return SwipeDirection.Right;
            if (Vector2.Dot(n, new Vector2(-0.5f, 0.5f).normalized) >= tolerance) return SwipeDirection.UpLeft;
            if (Vector2.Dot(n, new Vector2(0.5f, 0.5f).normalized) >= tolerance) return SwipeDirection.UpRight;
            if (Vector2.Dot(n, new Vector2(-0.5f, -0.5f).normalized) >= tolerance) return SwipeDirection.DownLeft;
            if (Vector2.Dot(n, new Vector2(0.5f, -0.5f).normalized) >= tolerance) return SwipeDirection.DownRight;
            return SwipeDirection.Other;
        }

        static void Raise(EvtType type, System.Delegate handler)
        {
            finger.type = type;
            current = finger;
            if (handler != null) handler.DynamicInvoke(finger.Clone());
        }

        static GameObject PickUI(Vector2 position)
        {
            EventSystem es = EventSystem.current;
            if (es == null) return null;
            List<RaycastResult> results = new List<RaycastResult>();
            es.RaycastAll(new PointerEventData(es) { position = position }, results);
            return results.Count > 0 ? results[0].gameObject : null;
        }

        // The stand-in scene has no physics, so the object under a point is the UI element there.
        public static GameObject GetGameObjectAt(Vector2 position, bool isTwoFinger = false)
        {
            // isTwoFinger, touchCameras and the pickable layer masks are ignored here. EasyTouch
            // instead raycasts from its touch cameras against pickableLayers3D, and against
            // pickableLayers2D when enable2D is set.
            return instance.autoSelect ? PickUI(position) : null;
        }

        public static GameObject GetCurrentPickedObject(int fingerIndex, bool isTwoFinger = false)
        {
            return finger != null && finger.fingerIndex == fingerIndex ? GetGameObjectAt(finger.position, isTwoFinger) : null;
        }

        public static GameObject GetCurrentPickedUIElement(int fingerIndex, bool isTwoFinger = false)
        {
            return finger != null && finger.fingerIndex == fingerIndex ? PickUI(finger.position) : null;
        }

        public static bool IsFingerOverUIElement(int fingerIndex)
        {
            return GetCurrentPickedUIElement(fingerIndex) != null;
        }
    }
}
