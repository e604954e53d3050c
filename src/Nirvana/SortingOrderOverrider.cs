/*
 * Gives every renderer under its object (particle systems included) the same sorting order, on
 * enable and whenever SortingOrder changes.
 */
using UnityEngine;

namespace Nirvana
{
    public sealed class SortingOrderOverrider : MonoBehaviour
    {
        [SerializeField]
        private int sortingOrder;

        public int SortingOrder
        {
            get { return sortingOrder; }
            set { sortingOrder = value; Apply(); }
        }

        private void OnEnable()
        {
            Apply();
        }

        private void Apply()
        {
            foreach (var renderer in GetComponentsInChildren<Renderer>(true))
            {
                renderer.sortingOrder = sortingOrder;
            }
        }
    }
}
