/*
 * Base for camera image effects that builds a material from the shader field on first access and
 * caches it. When the shader is missing or unsupported, the getter returns null and tries again on
 * every access.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
public class PostEffectBase : MonoBehaviour
{
    public Shader shader;

    public Material _material;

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

    void OnDestroy()
    {
        // Only a material built here (DontSave) is destroyed; one assigned to the field stays.
        if (_material != null && _material.hideFlags == HideFlags.DontSave)
        {
            if (Application.isPlaying)
            {
                Destroy(_material);
            }
            else
            {
                DestroyImmediate(_material);
            }
            _material = null;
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
        // DontSave keeps the generated material out of saved scenes.
        material.hideFlags = HideFlags.DontSave;
        if (material)
        {
            return material;
        }
        return null;
    }
}
