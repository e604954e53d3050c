/*
 * Draws the SkyDome mesh every frame at the origin with a cloud material, copying the inspector
 * values into that material on each Update so edits take effect at once. initMesh and initMaterial
 * create the mesh reference and the material lazily from OnEnable or OnValidate. OnDisable
 * destroys the material, and drawing happens only once both the mesh and the material exist.
 * Rotation, tint and lighting reach the shader as material properties; this script never moves the
 * mesh.
 */
using UnityEngine;

[ExecuteInEditMode]
public class Cloud : MonoBehaviour {
    public GameObject SkyDome;

    public Shader CloudShader;

    public Texture2D CloudTexture;

    [Range(1, 4)]
    public int CloudTextureTiling = 1;

    [Range(1, 10)]
    public float AlphaSaturation = 1.5f;

    [Range(-1.0f, 1.0f)]
    public float RotateSpeed = 0.5f;

    public Color SkyColor = new Color(1, 1, 1);

    public bool EnableLightColor;

    public Transform LightTransform;

    public Color LightColor = new Color(0.8f, 1, 1);

    [Range(0.001f, 0.01f)]
    public float LightStep = 0.002f;

    [Range(0.0f, 1.0f)]
    public float LightStrength = 0.4f;

    [Range(0, 31)]
    public int DrawLayer;

    private Mesh _mesh = null;
    private Material _material = null;

    void OnValidate()
    {
        if (!enabled)
        {
            return;
        }

        if (_material)
        {
            // Changing the shader or texture in the inspector discards the material so a new one
            // is built from them.
            if (_material.shader != CloudShader || _material.mainTexture != CloudTexture)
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

    void Update() {
        if (_mesh && _material)
        {
            // Runs every frame so inspector edits and the light's current direction reach the
            // shader without rebuilding the material.
            updateMaterial();

            // The draw lasts one frame, so it repeats each Update.
            Graphics.DrawMesh(_mesh, Vector3.zero, Quaternion.identity, _material, DrawLayer);
        }
    }

    private bool initMesh()
    {
        if(!_mesh)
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

            // Huge bounds stop the dome from being culled by the camera frustum.
            _mesh.bounds = new Bounds(Vector3.zero, Vector3.one * 2000000000);
        }

        return true;
    }

    private bool initMaterial()
    {
        if (!_material)
        {
            if(CloudShader == null)
            {
                return false;
            }
            if (CloudTexture == null)
            {
                return false;
            }

            _material = new Material(CloudShader);
            _material.mainTexture = CloudTexture;
            // The material is not saved with the scene and is destroyed explicitly in OnDisable.
            _material.hideFlags = HideFlags.DontSave;
        }

        return true;
    }

    private bool updateMaterial()
    {
        if(!_material)
        {
            return false;
        }

        _material.SetInt("_TexTiling", CloudTextureTiling);
        _material.SetFloat("_AlphaSaturation", AlphaSaturation);
        _material.SetFloat("_RotateSpeed", RotateSpeed);
        _material.SetColor("_SkyColor", SkyColor);

        if (EnableLightColor)
        {
            // The keyword selects the shader variant with light tinting; when it is disabled, the
            // light properties below are not updated.
            _material.EnableKeyword("LIGHT_COLOR");

            _material.SetColor("_LightColor", LightColor);
            _material.SetFloat("_LightStep", LightStep);
            _material.SetFloat("_LightStrength", LightStrength);

            if (LightTransform)
            {
                // The negated forward vector points from the scene back toward the light. With no
                // LightTransform, _LightDir keeps whatever value it last had.
                _material.SetVector("_LightDir", LightTransform.forward * -1);
            }
        }
        else
        {
            _material.DisableKeyword("LIGHT_COLOR");
        }

        return true;
    }
}
