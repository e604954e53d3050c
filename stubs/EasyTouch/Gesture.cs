// Stand-in for EasyTouch's BaseFinger and Gesture: the finger state handed to gesture handlers.
using System;
using UnityEngine;

namespace HedgehogTeam.EasyTouch
{
    public class BaseFinger
    {
        public int fingerIndex;
        public int touchCount;
        public Vector2 startPosition;
        public Vector2 position;
        public Vector2 deltaPosition;
        public float actionTime;
        public float deltaTime;
        public GameObject pickedObject;
        public GameObject pickedUIElement;
        public bool isOverGui;
    }

    public class Gesture : BaseFinger, ICloneable
    {
        public EasyTouch.SwipeDirection swipe;
        public float swipeLength;
        public Vector2 swipeVector;
        /// <summary>
        /// deltaPinch, twistAngle and twoFingerDistance stay at zero in this stub, since it detects
        /// no two-finger gestures. EasyTouch fills them for pinch, twist and two-finger events.
        /// </summary>
        public float deltaPinch;
        public float twistAngle;
        public float twoFingerDistance;
        public EasyTouch.EvtType type;

        public object Clone() { return MemberwiseClone(); }

        public Vector3 GetTouchToWorldPoint(Vector3 position3D)
        {
            Camera cam = Camera.main;
            if (cam == null) return Vector3.zero;
            return cam.ScreenToWorldPoint(new Vector3(position.x, position.y, cam.WorldToScreenPoint(position3D).z));
        }

        public Vector3 GetTouchToWorldPoint(float z)
        {
            Camera cam = Camera.main;
            return cam != null ? cam.ScreenToWorldPoint(new Vector3(position.x, position.y, z)) : Vector3.zero;
        }

        public float GetSwipeOrDragAngle()
        {
            return Mathf.Atan2(swipeVector.normalized.y, swipeVector.normalized.x) * Mathf.Rad2Deg;
        }

        public Vector2 NormalizedPosition()
        {
            return new Vector2(position.x / Screen.width, position.y / Screen.height);
        }

        public bool IsOverUIElement() { return EasyTouch.IsFingerOverUIElement(fingerIndex); }

        public bool IsOverRectTransform(RectTransform tr, Camera camera = null)
        {
            Vector2 local;
            return RectTransformUtility.ScreenPointToLocalPointInRectangle(tr, position, camera, out local) && tr.rect.Contains(local);
        }

        public GameObject GetCurrentFirstPickedUIElement(bool isTwoFinger = false)
        {
            return EasyTouch.GetCurrentPickedUIElement(fingerIndex, isTwoFinger);
        }

        public GameObject GetCurrentPickedObject(bool isTwoFinger = false)
        {
            return EasyTouch.GetCurrentPickedObject(fingerIndex, isTwoFinger);
        }
    }
}
