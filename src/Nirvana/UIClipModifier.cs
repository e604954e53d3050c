/*
 * Gives each graphic a copy of its base material with the ENABLE_UI_CLIP shader keyword switched
 * on. The copy is kept and handed out again while the base material stays the same; a new base
 * replaces it, and the last copy is destroyed with the component.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Nirvana
{
    public sealed class UIClipModifier : MonoBehaviour, IMaterialModifier
    {
        private Material clipBase;
        private Material clipMaterial;

        public Material GetModifiedMaterial(Material baseMaterial)
        {
            if (clipMaterial != null && clipBase == baseMaterial)
            {
                return clipMaterial;
            }
            if (clipMaterial != null)
            {
                Destroy(clipMaterial);
            }
            clipBase = baseMaterial;
            var mat = new Material(baseMaterial);
            mat.EnableKeyword("ENABLE_UI_CLIP");
            clipMaterial = mat;
            return mat;
        }

        private void OnDestroy()
        {
            if (clipMaterial != null)
            {
                Destroy(clipMaterial);
            }
        }
    }

}
