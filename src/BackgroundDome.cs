/*
 * Draws the SkyDome mesh every frame at the origin with its own material, and cross-fades both the
 * scene fog and the sky texture. ChangeSceneAtmosphere saves the current RenderSettings fog and
 * sets new targets. RecoverSceneAtmosphere targets the saved fog and the starting texture again.
 * Both calls reset colorPer to 0, and Update advances it to 1 while blending. The mesh and
 * material are built lazily by initMesh and initMaterial from OnEnable or OnValidate, and both
 * must exist before anything is drawn.
 */
using UnityEngine;

[ExecuteInEditMode]
public class BackgroundDome : MonoBehaviour 
{
    public GameObject SkyDome;

    public Shader Shader;

    public Texture2D texture;

    public Vector4  MainTexST = new Vector4(1.0f, 1.0f, 0, 0);

    [Range(0, 31)]
    public int DrawLayer;

    /// <summary>
    /// Texture swapped in when ChangeSceneAtmosphere is called with isChangeSky true; while it is
    /// null that call does nothing.
    /// </summary>
    public Texture2D preTexture;
    private Texture2D showTexture;
    private Texture2D curTexture;
    /// <summary>
    /// Blend progress from 0 to 1; starting at 1 means no blend runs until a change or recover call
    /// resets it.
    /// </summary>
    private float colorPer = 1.0f;
    private bool isChangeSky = true;
    private Mesh _mesh = null;
    private Material _material = null;

    private Color curFogColor;
    private float curFogStartDis;
    private float curFogEndDis;

    private Color oldFogColor;
    private float oldFogStartDis;
    private float oldFogEndDis;

    void Awake()
    {
        // Keeps the starting texture so RecoverSceneAtmosphere can switch back to it after texture
        // has been replaced.
        showTexture = texture;
    }

    void OnValidate()
    {
        if (!enabled)
        {
            return;
        }

        if (_material)
        {
            // A material built for another shader or texture is destroyed so initMaterial makes a
            // new one from the current fields.
            if (_material.shader != Shader || _material.mainTexture != texture)
            {
                DestroyImmediate(_material);
                _material = null;
            }
        }


        if(!initMesh())
        {
            return;
        }

        if (!initMaterial())
        {
            return;
        }

        updateMaterial();
    }

    public void ChangeSceneAtmosphere(Color fogColor, float fogStatDis, float fogEndDis, bool isChangeSky = true)
    {
        if (preTexture == null)
        {
            return;
        }
        // The fog in effect at this call is what RecoverSceneAtmosphere later returns to; a second
        // call before recovering overwrites it.
        oldFogColor = RenderSettings.fogColor;
        oldFogStartDis = RenderSettings.fogStartDistance;
        oldFogEndDis = RenderSettings.fogEndDistance;

        this.curFogColor = fogColor;
        this.curFogStartDis = fogStatDis;
        this.curFogEndDis = fogEndDis;
        // When the sky is not changing, curTexture keeps its earlier value, which may still be
        // null.
        this.curTexture = isChangeSky ? preTexture : curTexture;
        colorPer = 0.0f;
        this.isChangeSky = isChangeSky;
    }

    public void RecoverSceneAtmosphere()
    {
        // curTexture stays null until a change with isChangeSky true, so recovering before that
        // does nothing.
        if (curTexture == null)
        {
            return;
        }

        this.curFogColor = oldFogColor;
        this.curFogStartDis = oldFogStartDis;
        this.curFogEndDis = oldFogEndDis;
        this.curTexture = showTexture;
        colorPer = 0.0f;
    }

    void OnEnable()
    {
        if (!initMesh())
        {
            return;
        }

        if (!initMaterial())
        {
            return;
        }

        updateMaterial();
    }

    private void OnDisable()
    {
        if (_material)
        {
            DestroyImmediate(_material);
            _material = null;
        }
    }

    void Update()
    {
        if (_mesh && _material)
        {
            // Blending runs only while colorPer is below 1 and the target fog start distance is
            // positive. Each frame adds Time.fixedDeltaTime, so the blend takes about
            // 1/fixedDeltaTime frames. Each Lerp starts from the value written the frame before,
            // so fog moves fastest near the end.
            if (colorPer < 1.0f && curFogStartDis>0)
            {
                colorPer += Time.fixedDeltaTime;
                RenderSettings.fogColor = Color.Lerp(RenderSettings.fogColor, curFogColor, colorPer);
                RenderSettings.fogStartDistance = Mathf.Lerp(RenderSettings.fogStartDistance, curFogStartDis, colorPer);
                RenderSettings.fogEndDistance = Mathf.Lerp(RenderSettings.fogEndDistance, curFogEndDis, colorPer);

                if (isChangeSky)
                {
                    // The sky fades out over the first half and in over the second. A colorPer of
                    // 0.25 gives transparency 0.5, 0.5 gives 0, and 0.75 gives 0.5 again with the
                    // new texture, so the swap happens at the midpoint where the value is lowest.
                    if (colorPer <= 0.5)
                    {
                        _material.SetFloat("_Transparency", (0.5f - colorPer) * 2);
                    }
                    else
                    {
                        if (texture != curTexture)
                        {
                            texture = curTexture;
                            updateMaterial();
                        }
                        _material.SetFloat("_Transparency", (colorPer - 0.5f) * 2);
                    }
                }
            }

            // Graphics.DrawMesh draws only for the current frame, so it runs every Update.
            Graphics.DrawMesh(_mesh, Vector3.zero, Quaternion.identity, _material, DrawLayer);
        }
    }

    private bool initMesh()
    {
        if (!_mesh)
        {
            if(SkyDome ==null)
            {
                return false;
            }

            MeshFilter meshFilter = SkyDome.GetComponent<MeshFilter>();
            if(meshFilter == null)
            {
                return false;
            }

            if(meshFilter.sharedMesh == null)
            {
                return false;
            }

            _mesh = meshFilter.sharedMesh;

            // Bounds this large keep the dome from being frustum culled wherever the camera is.
            _mesh.bounds = new Bounds(Vector3.zero, Vector3.one * 2000000000);
        }

        return true;
    }

    private bool initMaterial()
    {
        if (!_material)
        {
            if(Shader == null)
            {
                return false;
            }
            if (texture == null)
            {
                return false;
            }

            _material = new Material(Shader);
            _material.mainTexture = texture;
            // DontSave keeps the material out of the saved scene and out of asset unloading, so
            // OnDisable destroys it by hand.
            _material.hideFlags = HideFlags.DontSave;
            _material.SetVector("_MainTex_ST", MainTexST);
        }

        return true;
    }

    private bool updateMaterial()
    {
        if(!_material)
        {
            return false;
        }

        // Reapplies the current texture and tiling/offset; used both by OnValidate and by the
        // mid-blend texture swap.
        _material.mainTexture = texture;
        _material.SetVector("_MainTex_ST", MainTexST);
        return true;
    }
}
