/*
 * An effect drawn over the NirvanaRenderers under its object: while it is enabled they draw its
 * Material after their own.
 */
using UnityEngine;

namespace Nirvana
{
    public sealed class RenderEffect : MonoBehaviour
    {
        [SerializeField]
        private Material material;

        public Material Material
        {
            get { return material; }
            set { material = value; Refresh(null); }
        }

        private void OnEnable()
        {
            Refresh(null);
        }

        private void OnDisable()
        {
            Refresh(this);
        }

        private void Refresh(RenderEffect leaving)
        {
            foreach (var renderer in GetComponentsInChildren<NirvanaRenderer>(true))
            {
                renderer.ApplyMaterials(leaving);
            }
        }
    }
}
