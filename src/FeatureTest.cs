/*
 * Two on-screen buttons switch the ENABLE_CLIP_RECT keyword on or off in the shared material, so
 * every renderer using that material changes.
 */
using UnityEngine;

public class FeatureTest : MonoBehaviour
{
    Material material;
    void Awake()
    {
        Renderer render = GetComponent<Renderer>();
        material = render.sharedMaterial;
    }

    private void OnGUI()
    {
        if(GUILayout.Button("Enable")){
            material.EnableKeyword("ENABLE_CLIP_RECT");
        }
        if(GUILayout.Button("DisEnable")){
            material.DisableKeyword("ENABLE_CLIP_RECT");
        }
    }
}
