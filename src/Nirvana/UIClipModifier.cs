/*
 * Gives each graphic a new copy of its base material with the ENABLE_UI_CLIP shader keyword
 * switched on.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Nirvana
{
    public sealed class UIClipModifier : MonoBehaviour, IMaterialModifier
    {
        public Material GetModifiedMaterial(Material baseMaterial)
        {
            var mat = new Material(baseMaterial);
            mat.EnableKeyword("ENABLE_UI_CLIP");
            return mat;
        }
    }

}
