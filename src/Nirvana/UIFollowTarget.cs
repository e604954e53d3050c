/*
 * Keeps a UI element over a world Target: each frame the target's screen point in Camera (the
 * main camera when unset) is put onto the plane of the element's parent rect on Canvas (the
 * element's canvas when unset).
 */
using UnityEngine;

namespace Nirvana
{
    public sealed class UIFollowTarget : MonoBehaviour
    {
        [SerializeField]
        private Transform target;
        [SerializeField]
        private Canvas canvas;
        [SerializeField]
        private Camera followCamera;

        public Transform Target { get { return target; } set { target = value; } }
        public Canvas Canvas { get { return canvas; } set { canvas = value; } }
        public Camera Camera { get { return followCamera; } set { followCamera = value; } }

        private void LateUpdate()
        {
            var cam = followCamera != null ? followCamera : Camera.main;
            var ui = canvas != null ? canvas : GetComponentInParent<Canvas>();
            var parent = transform.parent as RectTransform;
            if (target == null || cam == null || ui == null || parent == null)
            {
                return;
            }
            transform.position = CalculateScreenPosition(target.position, cam, ui, parent);
        }

        /// <summary>The point of rect's plane that shows where camera sees position.</summary>
        public static Vector3 CalculateScreenPosition(Vector3 position, Camera camera, Canvas canvas, RectTransform rect)
        {
            Vector3 screen = camera.WorldToScreenPoint(position);
            var uiCamera = canvas.renderMode == RenderMode.ScreenSpaceOverlay ? null : canvas.worldCamera;
            Vector3 world;
            RectTransformUtility.ScreenPointToWorldPointInRectangle(rect, screen, uiCamera, out world);
            return world;
        }
    }
}
