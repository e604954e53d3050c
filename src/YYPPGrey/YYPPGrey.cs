/*
 * For each camera that runs this effect, a helper camera is created once and kept in a table. The
 * helper copies the camera's settings, renders one depth step later, clears only depth and draws
 * only tempCameraLayers. Those layers are then removed from the rendering camera's mask. The
 * camera's image is blitted through the material without them, and the helper draws them on top
 * afterwards.
 */
using System.Collections;
using UnityEngine;

namespace YYPPGrey
{
    public class YYPPGrey : YYShaderPostEffectBase
    {
        private Camera tempCamera;
        Camera curCamera;

        //为每个摄像机创建并保存一个临时摄像机至hash表中
        Hashtable hashCameras = new Hashtable();
        /// <summary>
        /// With the default of 0, the helper draws nothing and the camera mask is not changed.
        /// </summary>
        public LayerMask tempCameraLayers = 0;

        void Awake()
        {
            curCamera = this.GetComponent<Camera>();
        }
        //在失效的时候做一些清楚操作
        void OnDisable()
        {
            // Destroys every helper and puts the removed layers back into this camera's mask, so
            // disabling the effect restores normal rendering.
            foreach (DictionaryEntry de in hashCameras)
            {
                Camera tempC = (Camera)de.Value;
                if (tempC != null)
                {
                    GameObject go = ((Camera)de.Value).gameObject;
                    if (go != null)
                        DestroyImmediate(go);
                }
            }
            hashCameras.Clear();
            if (_Material != null)
                DestroyImmediate(_Material);
            if (curCamera != null)
            {
                curCamera.cullingMask |= tempCameraLayers.value;
            }
        }
        void OnRenderImage(RenderTexture source, RenderTexture destination)
        {
            // The lookup runs on every render but creates a helper only the first time a given
            // camera is seen.
            CreateCamera(curCamera);
            UpdateCamera();

            if (_Material != null)
                Graphics.Blit(source, destination, _Material);
            else
                Graphics.Blit(source, destination);

        }
        void UpdateCamera()
        {
            tempCamera.cullingMask = (int)(tempCameraLayers.value);

            // OnRenderImage runs after the scene has been drawn, so the narrowed mask takes effect
            // from the next render.
            Camera.current.cullingMask &= ~tempCameraLayers.value;
        }

        void CreateCamera(Camera currentCamera)
        {
            tempCamera = null;

            // Hashtable returns null for a missing key, which sends an unseen camera into the
            // creation branch.
            tempCamera = hashCameras[currentCamera] as Camera;

            //摄像机为空时更新临时摄像机
            if (tempCamera == null)
            {
                
                //创建临时摄像机
                GameObject go = new GameObject("Camera id" + GetInstanceID() + " for " + currentCamera.GetInstanceID(), typeof(Camera), typeof(Skybox));

                // Parenting to the camera with the same pose makes the helper follow its viewpoint.
                go.transform.parent = currentCamera.gameObject.transform;
                go.transform.position = currentCamera.gameObject.transform.position;
                go.transform.rotation = currentCamera.gameObject.transform.rotation;
                tempCamera = go.GetComponent<Camera>();

                //临时摄像机同步原摄像机
                tempCamera.CopyFrom(currentCamera);
                // Depth plus one makes the helper render after the source camera, and clearing
                // only depth keeps the colour already drawn beneath it.
                tempCamera.depth = currentCamera.depth + 1;
                tempCamera.clearFlags = CameraClearFlags.Depth;
                // Keyed by the source camera, so two cameras using this effect get two separate
                // helpers.
                hashCameras[currentCamera] = tempCamera;
            }
        }
    }
    /// <summary>
    /// Builds a material from the shader on first access and caches it in a private field. Returns
    /// null while the shader is missing or unsupported.
    /// </summary>
    [ExecuteInEditMode]
    [RequireComponent(typeof(Camera))]
    public class YYShaderPostEffectBase : MonoBehaviour
    {
        public Shader shader;

        private Material _material;

        public Material _Material
        {
            get
            {
                if (_material == null)
                {
                    _material = GenerateMaterial(shader);
                }
                return _material;
            }
        }    

        protected Material GenerateMaterial(Shader shader)
        {
            if (shader == null)
            {
                return null;
            }

            if (!shader.isSupported)
            {
                return null;
            }

            Material material = new Material(shader);
            material.hideFlags = HideFlags.DontSave;
            if (material)
            {
                return material;
            }
            return null;
        }
    }
}
