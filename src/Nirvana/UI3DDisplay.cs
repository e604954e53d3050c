/*
 * Shows a 3D model in UI: the model is put under FitScaleRoot in a display stage away from the
 * scene, and a display camera renders the stage into a texture that this object's RawImage shows.
 * The Display* calls place the model (position, angle) and the camera: at (x, y) looking from r in
 * front (perspective) or with an orthographic size of r, or, in the simple forms, framing the
 * model's bounds. Display shows a model through a camera as it stands. Dragging turns the model
 * round its up axis, SetDragSpeed tenths of a degree a pixel.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Nirvana
{
    public sealed class UI3DDisplay : MonoBehaviour, IDragHandler
    {
        /// <summary>
        /// Counts stages over all instances. Each new stage sits 1000 units further along x at y
        /// -10000, so the first is at (1000, -10000, 0) and the second at (2000, -10000, 0), and no
        /// two displays share a stage.
        /// </summary>
        private static int stages;

        [SerializeField]
        private Camera displayCamera;
        /// <summary>
        /// Tenths of a degree per pixel dragged; the default 10 turns the model 1 degree per pixel.
        /// </summary>
        private int dragSpeed = 10;
        private Transform stage;
        private Transform fitScaleRoot;
        private GameObject model;
        /// <summary>
        /// The model's local rotation as it was shown, kept for ResetRotation.
        /// </summary>
        private Quaternion modelRotation;
        private RenderTexture texture;

        /// <summary>
        /// Reading this creates the stage on first use.
        /// </summary>
        public Transform FitScaleRoot
        {
            get { Prepare(); return fitScaleRoot; }
        }

        public Camera DisplayCamera
        {
            get { return displayCamera; }
            set { displayCamera = value; }
        }

        public void SetDragSpeed(int speed)
        {
            dragSpeed = speed;
        }

        /// <summary>
        /// The camera goes to stage-local (x, y, -r) and faces the stage's +z. For example, (0, 1,
        /// 5) puts it 5 units in front of the stage origin, 1 unit up.
        /// </summary>
        public void DisplayPerspective(GameObject go, Vector3 position, Vector3 angle, float cameraRectX, float cameraRectY, float cameraRectR)
        {
            var cam = Show(go, position, angle, false);
            Place(cam, new Vector3(cameraRectX, cameraRectY, -cameraRectR));
        }

        public void DisplayPerspectiveSimple(GameObject go, Vector3 position, Vector3 angle)
        {
            DisplayPerspectiveWithOffset(go, position, angle, Vector3.zero);
        }

        public void DisplayPerspectiveWithOffset(GameObject go, Vector3 position, Vector3 angle, Vector3 offset)
        {
            var cam = Show(go, position, angle, false);
            var bounds = ModelBounds();
            // This is the distance at which a sphere around the bounds just fits the vertical
            // field of view: sin(fov/2) = radius / distance. For example, fov 60 and radius 1 give
            // 1 / sin 30° = 2.
            float distance = bounds.extents.magnitude / Mathf.Sin(cam.fieldOfView * 0.5f * Mathf.Deg2Rad);
            // The bounds centre is in world space, so it is turned into stage space before the
            // step back and the offset are added.
            Place(cam, stage.InverseTransformPoint(bounds.center) + new Vector3(0f, 0f, -distance) + offset);
        }

        public void DisplayOrthographic(GameObject go, Vector3 position, Vector3 angle, float cameraRectX, float cameraRectY, float cameraRectR)
        {
            var cam = Show(go, position, angle, true);
            cam.orthographicSize = cameraRectR;
            // The camera steps back half its far clip distance, which puts the model at mid depth;
            // an orthographic size of r shows a view 2r high.
            Place(cam, new Vector3(cameraRectX, cameraRectY, -cam.farClipPlane * 0.5f));
        }

        public void DisplayOrthographicSimple(GameObject go, Vector3 position, Vector3 angle)
        {
            var cam = Show(go, position, angle, true);
            var bounds = ModelBounds();
            // orthographicSize is half the view height, and the half width is that times aspect.
            // For example, extents (2, 1) at aspect 1.5 give max(1, 2 / 1.5) ≈ 1.33, so the width
            // fits.
            cam.orthographicSize = Mathf.Max(bounds.extents.y, bounds.extents.x / cam.aspect);
            Place(cam, stage.InverseTransformPoint(bounds.center) + new Vector3(0f, 0f, -cam.farClipPlane * 0.5f));
        }

        /// <summary>
        /// Neither the model nor the camera is moved or reparented here; ClearDisplay first lets go
        /// of the previous model and camera.
        /// </summary>
        public void Display(GameObject go, Camera camera)
        {
            ClearDisplay();
            displayCamera = camera;
            model = go;
            modelRotation = go.transform.localRotation;
            Target(camera);
        }

        public void ClearDisplay()
        {
            if (model != null && fitScaleRoot != null && model.transform.parent == fitScaleRoot)
            {
                // The model moves to the scene root, keeping its local values, and is not
                // destroyed.
                model.transform.SetParent(null, false);
            }
            model = null;
            if (displayCamera != null)
            {
                // The camera stops rendering but is kept, so the next Show reuses it.
                displayCamera.targetTexture = null;
                displayCamera.enabled = false;
            }
            var image = GetComponent<RawImage>();
            if (image != null)
            {
                image.texture = null;
            }
        }

        public void ResetRotation()
        {
            if (model != null)
            {
                model.transform.localRotation = modelRotation;
            }
        }

        public void SetRotation(Vector3 rotation)
        {
            if (model != null)
            {
                model.transform.localEulerAngles = rotation;
            }
        }

        public void SetScale(Vector3 scale)
        {
            FitScaleRoot.localScale = scale;
        }

        public void OnDrag(PointerEventData eventData)
        {
            if (model != null)
            {
                // Turns the model round world up. For example, dragging 5 pixels at speed 10 turns
                // it -5 degrees.
                model.transform.Rotate(Vector3.up, -eventData.delta.x * dragSpeed * 0.1f, Space.World);
            }
        }

        /// <summary>
        /// Builds the stage once; later calls return at once.
        /// </summary>
        private void Prepare()
        {
            if (stage != null)
            {
                return;
            }
            stage = new GameObject(name + " Stage").transform;
            stage.position = new Vector3(1000f * ++stages, -10000f, 0f);
            fitScaleRoot = new GameObject("FitScaleRoot").transform;
            fitScaleRoot.SetParent(stage, false);
        }

        private Camera Show(GameObject go, Vector3 position, Vector3 angle, bool orthographic)
        {
            // Clearing comes first so the previous model is detached and the texture unhooked;
            // Prepare must run before a new camera can be parented to the stage.
            ClearDisplay();
            Prepare();
            if (displayCamera == null)
            {
                // Created once and then kept. It clears to transparent so that only the model
                // shows over the UI behind.
                displayCamera = new GameObject("DisplayCamera").AddComponent<Camera>();
                displayCamera.transform.SetParent(stage, false);
                displayCamera.clearFlags = CameraClearFlags.SolidColor;
                displayCamera.backgroundColor = Color.clear;
            }
            model = go;
            // With worldPositionStays false, position and angle are taken relative to
            // FitScaleRoot.
            go.transform.SetParent(fitScaleRoot, false);
            go.transform.localPosition = position;
            go.transform.localEulerAngles = angle;
            modelRotation = go.transform.localRotation;
            displayCamera.orthographic = orthographic;
            // Only the render target is set here; the caller places the camera afterwards.
            Target(displayCamera);
            return displayCamera;
        }

        private void Place(Camera cam, Vector3 local)
        {
            cam.transform.position = stage.TransformPoint(local);
            // The camera takes the stage's rotation, so it always looks along the stage's +z.
            cam.transform.rotation = stage.rotation;
        }

        private void Target(Camera cam)
        {
            var rect = ((RectTransform)transform).rect;
            // The texture matches the rect's size in whole units, at least 1 by 1, and is rebuilt
            // only when that size changes.
            int width = Mathf.Max(1, (int)rect.width), height = Mathf.Max(1, (int)rect.height);
            if (texture == null || texture.width != width || texture.height != height)
            {
                if (texture != null)
                {
                    texture.Release();
                }
                texture = new RenderTexture(width, height, 24) { name = name + " Display" };
            }
            cam.targetTexture = texture;
            cam.enabled = true;
            var image = GetComponent<RawImage>() ?? gameObject.AddComponent<RawImage>();
            image.texture = texture;
        }

        private Bounds ModelBounds()
        {
            var renderers = model.GetComponentsInChildren<Renderer>();
            if (renderers.Length == 0)
            {
                // With no renderers, a unit box at the model's position stands in for its size.
                return new Bounds(model.transform.position, Vector3.one);
            }
            // Starts from the first renderer's box, then grows to cover all of them.
            var bounds = renderers[0].bounds;
            foreach (var renderer in renderers)
            {
                bounds.Encapsulate(renderer.bounds);
            }
            return bounds;
        }

        private void OnDestroy()
        {
            // Destroying the stage also destroys the camera parented to it and any model still
            // under FitScaleRoot.
            if (stage != null)
            {
                Destroy(stage.gameObject);
            }
            if (texture != null)
            {
                texture.Release();
            }
        }
    }
}
