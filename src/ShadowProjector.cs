/*
 * Casts a real-time shadow by rendering selected layers from an orthographic camera on the
 * Projector's object into a texture that the Projector's material samples as _ShadowTex. Start
 * builds that camera and texture once, copying the Projector's clip planes, field of view, aspect
 * and size, and OnDestroy releases both. The object's forward axis is the light direction, taken
 * from SetLightForward or from a sun object found in the scene. LateUpdate keeps the object at a
 * fixed offset along that axis from the target. Masks and the replace flag set before Start are
 * stored and applied when Start runs.
 */
using UnityEngine;

public class ShadowProjector : MonoBehaviour
{
    [SerializeField]
    private Transform target;
    [SerializeField]
    public Shader shadowReplaceShader;

    [SerializeField]
    private float offset;
   

   
    private Camera lightCamera;
    private RenderTexture shadowRt;

    private string[] cullingMasks;
    /// <summary>
    /// Read only in Start, so changing it afterwards does not add or remove the replacement shader.
    /// </summary>
    private bool isReplaceShadow = true;
    /// <summary>
    /// Vector3.zero means not yet known. UpdateForward then looks up a sun and caches its direction
    /// here.
    /// </summary>
    private Vector3 lightForward = Vector3.zero;

    public void SetTarget(Transform target)
    {
        this.target = target;
    }
    
    public void SetIsReplaceShadow(bool isReplaceShadow)
    {
        this.isReplaceShadow = isReplaceShadow;
    }

    public void SetLightForward(Vector3 lightForward)
    {
        this.lightForward = lightForward;
        UpdateForward();
    }

    public void SetCullingMasks(string[] cullingMasks)
    {
        this.cullingMasks = cullingMasks;
        UpdateCullingMask();
    }

    void Start()
    {
        Projector projector = gameObject.GetComponent<Projector>();
        if (lightCamera == null)
        {
            // Width and height are fixed at 1024 regardless of the Projector's aspect ratio.
            shadowRt = RenderTexture.GetTemporary(1024, 1024);
            shadowRt.name = "ShadowProjector";
            shadowRt.filterMode = FilterMode.Bilinear;
            shadowRt.autoGenerateMips = false;
            {
                lightCamera = gameObject.AddComponent<Camera>();
                lightCamera.orthographic = true;
                lightCamera.useOcclusionCulling = false;
                lightCamera.clearFlags = CameraClearFlags.SolidColor;
                lightCamera.backgroundColor = new Color(0, 0, 0, 0);

                lightCamera.farClipPlane = projector.farClipPlane;
                lightCamera.nearClipPlane = projector.nearClipPlane;
                lightCamera.fieldOfView = projector.fieldOfView;
                lightCamera.aspect = projector.aspectRatio;
                lightCamera.orthographicSize = projector.orthographicSize;

                //优化Shadow Camera的设置
                lightCamera.depthTextureMode = DepthTextureMode.None;
                lightCamera.renderingPath = RenderingPath.Forward; //Deferred在手机上实现会变慢
                lightCamera.targetTexture = shadowRt;
                lightCamera.allowHDR = false; //效果影响不大，加了消耗多一个buffer
                lightCamera.allowMSAA = false; //AA影响不大，对低配机子是消耗
                UpdateCullingMask();
                if (isReplaceShadow)
                {
                    // Objects are drawn with shadowReplaceShader, which picks its subshader by
                    // matching each material's RenderType tag.
                    lightCamera.SetReplacementShader(shadowReplaceShader, "RenderType");
                }

                projector.material.SetTexture("_ShadowTex", shadowRt);
            }
        }

        UpdateForward();
    }

    void OnDestroy()
    {
        if (null != shadowRt)
        {
            RenderTexture.ReleaseTemporary(shadowRt);
            shadowRt = null;
        }
        
        if (null != lightCamera)
        {
            Destroy(lightCamera);
            lightCamera = null;
        }
    }

    void LateUpdate()
    {
        if (null != target)
        {
            Vector3 forward = transform.forward;
            // Keeps the current forward direction but rolls around it so the object's up axis
            // follows target.up.
            transform.LookAt(transform.position + forward, target.up);
            // Places the camera along the light axis from the target. With forward (0,0,1) and
            // offset -5, a target at the origin puts it at (0,0,-5).
            transform.position = target.position + transform.forward * offset;
        }
    }

    private void UpdateCullingMask()
    {
        if (null == lightCamera)
        {
            return;
        }
        if (cullingMasks == null)
        {
            // With no masks given, only the CastShadow layer is rendered. The default is stored so
            // later calls reuse it.
            cullingMasks = new string[]{"CastShadow"};   
        }
        lightCamera.cullingMask = LayerMask.GetMask(cullingMasks);
    }

    private void UpdateForward()
    {
        if (lightForward == Vector3.zero)
        {    
            GameObject sun = GameObject.Find("Main/Weather/DayNightCycle/SunRoot/Sun");
            // Tries the sun under Main first, then the same path as a root object, then a "Hero
            // light" child of Main.
            sun = sun == null ? GameObject.Find("Weather/DayNightCycle/SunRoot/Sun") : sun;
            if (sun == null)
            {
                GameObject main = GameObject.Find("Main");
                Transform heroLight = null != main ? main.transform.Find("Hero light") : null;
                sun = null != heroLight ? heroLight.gameObject : null;
            }
            
            if (null != sun)
            {
                lightForward = sun.transform.forward;
            }
            else
            {
                Debug.LogError("not found Hero light");
            }
        }

        transform.forward = lightForward;
    }
}
