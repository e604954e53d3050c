/*
 * Renders one blurred copy of the main camera's view into a RawImage on a fixed UI object.
 * SnapShot sizes a temporary render texture from that object's rect, points this object's camera
 * at it, copies the main camera's transform and settings, and swaps which camera is enabled. While
 * a snapshot is active, OnRenderImage blurs each frame in two passes, and Update turns the camera
 * off on its second call so the image stays still. DelSnapShotImg restores the main camera and
 * hides the image, while the texture is kept for reuse until the object is destroyed.
 */
using UnityEngine;
using UnityEngine.UI;

public class CameraSnapshot : MonoBehaviour
{
    [SerializeField, Tooltip("The shader for blur pass.")]
    private Shader blurPassShader;
    private bool isSnapShoting;
    /// <summary>
    /// Counts Update calls since the snapshot started; the camera is switched off when it reaches
    /// 2.
    /// </summary>
    private int nextStopRender;
    private Camera camera;
    private Camera sceneCamera;
    private RawImage snapshotImg;
    /// <summary>
    /// A value of -1 means the property id has not been looked up yet; OffsetsID fills it on first
    /// use.
    /// </summary>
    private static int offsetsID = -1;
    private RenderTexture renderTexture;
    private Material blurPassMaterial;

    private static int OffsetsID
    {
        get
        {
            if (-1 == offsetsID)
            {
                offsetsID = Shader.PropertyToID("_Offsets");
            }
            return offsetsID;
        }
    }

    void Awake()
    {
        camera = GetComponent<Camera>();
        // Camera.main is read only once, so later swaps always use the camera that was tagged main
        // at Awake.
        sceneCamera = Camera.main;
        blurPassMaterial = new Material(blurPassShader);
    }

    void OnDestroy()
    {
        if (null != renderTexture)
        {
            RenderTexture.ReleaseTemporary(renderTexture);
            renderTexture = null;
        }

        if (null != blurPassMaterial)
        {
            Destroy(blurPassMaterial);
            blurPassMaterial = null;
        }
    }

    public void SnapShot()
    {
        // Further calls are ignored until DelSnapShotImg clears the flag.
        if(isSnapShoting)
        {
            return;
        }

        isSnapShoting = true;
        //获取画布大小
        float width = 0, height = 0;
        var interfaceControl = GameObject.Find("GameRoot/UILayer/SnapShotBackground");
        if (interfaceControl)
        {
            if (null == snapshotImg)
            {
                snapshotImg = interfaceControl.AddComponent<RawImage>();
            }

            var canvasCs = interfaceControl.GetComponent<RectTransform>();
            width = canvasCs.rect.width;
            height = canvasCs.rect.height;
        }

        // The texture is created once, at the first valid size, and later calls reuse it even if
        // the rect has changed. The casts truncate, so a 1920.7 by 1080.2 rect gives a 1920 by
        // 1080 texture.
        if (null == renderTexture && width > 0.0f && height > 0.0f)
        {
            renderTexture = RenderTexture.GetTemporary((int)width, (int)height, 0, RenderTextureFormat.ARGB32, RenderTextureReadWrite.Default);
            renderTexture.name = "CameraSnapshot";
            renderTexture.autoGenerateMips = false;
        }

        if (camera && renderTexture && snapshotImg)
        {
            nextStopRender = 0;
            snapshotImg.texture = renderTexture;
            snapshotImg.enabled = true;
            camera.targetTexture = renderTexture;

            SyncCamera();
            sceneCamera.enabled = false;
            camera.enabled = true;
        }
        else
        {
            isSnapShoting = false;
        }
    }

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        if (!isSnapShoting)
        {
            Graphics.Blit(source, destination);
            return;
        }

        var temp = RenderTexture.GetTemporary(source.width, source.height, 0, RenderTextureFormat.ARGB32);
        temp.autoGenerateMips = false;
        
        // Scaling the horizontal offset by the aspect makes both passes reach the same pixel
        // distance: at 1920x1080 the vertical offset is 3/512, about 6.3 pixels of 1080, and the
        // horizontal is 3/1.78/512, about 6.3 pixels of 1920.
        float aspect = 1f * source.width / source.height;
        float stepPixel = 1.0f / 512f;

        // The first pass blurs vertically into temp and the second horizontally into the
        // destination, both with shader pass 0 and only _Offsets changed.
        Vector4 offsets = new Vector4(0.0f, 3f * stepPixel, 0.0f, 0.0f);
        blurPassMaterial.SetVector(OffsetsID, offsets);
        Graphics.Blit(source, temp, blurPassMaterial, 0);
        
        offsets = new Vector4(3f / aspect * stepPixel, 0.0f, 0.0f, 0.0f);
        blurPassMaterial.SetVector(OffsetsID, offsets);
        Graphics.Blit(temp, destination, blurPassMaterial, 0);

        RenderTexture.ReleaseTemporary(temp);
    }

    void Update()
    {
        if (isSnapShoting && null != camera)
        {
            nextStopRender++;
            // Disabling on the second Update gives the camera time to render before it stops, and
            // it stays off until the next SnapShot.
            if (2 == nextStopRender)
            {
                camera.enabled = false;
            }
        }
    }

    public void DelSnapShotImg()
    {
        if (isSnapShoting)
        {
            isSnapShoting = false;
            nextStopRender = 0;
            if (null != camera)
            {
                sceneCamera.enabled = true;
                camera.enabled = false;
                camera.targetTexture = null;
            }
            
            if (null != snapshotImg)
            {
                snapshotImg.texture = null;
                snapshotImg.enabled = false;
            }
        }
    }

    void SyncCamera()
    {
        // Local rather than world values are copied, so the views match when both cameras share a
        // parent transform.
        camera.gameObject.transform.localPosition = sceneCamera.gameObject.transform.localPosition;
        camera.gameObject.transform.localRotation = sceneCamera.gameObject.transform.localRotation;
        camera.gameObject.transform.localScale = sceneCamera.gameObject.transform.localScale;

        camera.clearFlags = sceneCamera.clearFlags;
        camera.backgroundColor = sceneCamera.backgroundColor;
        camera.farClipPlane = sceneCamera.farClipPlane;
        camera.nearClipPlane = sceneCamera.nearClipPlane;
        camera.orthographic = sceneCamera.orthographic;
        camera.fieldOfView = sceneCamera.fieldOfView;
        camera.aspect = sceneCamera.aspect;
        camera.orthographicSize = sceneCamera.orthographicSize;
        camera.cullingMask = sceneCamera.cullingMask;
        camera.allowHDR = sceneCamera.allowHDR;
    }
}
