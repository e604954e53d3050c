/*
 * Sharpens or softens the textures of the renderers under it: their materials' main textures take
 * mipMapBias when it starts.
 */
using UnityEngine;

public class MipmapControl : MonoBehaviour
{
    public float mipMapBias = -0.5f;

    private void Start()
    {
        foreach (Renderer r in GetComponentsInChildren<Renderer>(true))
        {
            foreach (Material mat in r.sharedMaterials)
            {
                if (mat != null && mat.mainTexture != null)
                {
                    mat.mainTexture.mipMapBias = mipMapBias;
                }
            }
        }
    }
}
