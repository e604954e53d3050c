/*
 * An object that can be seen through when it hides the player; each item pairs one of its
 * renderers with the material drawn while it occludes.
 */
using UnityEngine;

public class OcclusionObject : MonoBehaviour
{
    public struct OcclusionItme
    {
        public GameObject renderer;
        public Material occlusionMaterial;
    }
}
