/*
 * Greys the UI graphics under its object: GrayScale (0 to 255) is how grey. Above 0 each graphic
 * draws with a grayscale material whose _GrayScale is that amount over 255; at 0 the graphics get
 * their own materials back.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Nirvana
{
    public sealed class UIGrayscale : MonoBehaviour
    {
        [SerializeField]
        private int grayScale;

        /// <summary>
        /// One material is shared by every greyed graphic, so a single SetFloat changes them all.
        /// </summary>
        private Material material;
        /// <summary>
        /// The material each graphic had before greying; null means it used its default material,
        /// which assigning null brings back.
        /// </summary>
        private readonly Dictionary<Graphic, Material> originals = new Dictionary<Graphic, Material>();

        public int GrayScale
        {
            get { return grayScale; }
            // Clamped to the range; for example, 128 gives a _GrayScale of 128/255 ≈ 0.502.
            set { grayScale = Mathf.Clamp(value, 0, 255); Apply(); }
        }

        private void OnEnable()
        {
            Apply();
        }

        private void OnDisable()
        {
            Restore();
        }

        private void Apply()
        {
            // Zero, or a component that is disabled or inactive, restores the originals instead of
            // greying.
            if (grayScale <= 0 || !isActiveAndEnabled)
            {
                Restore();
                return;
            }
            if (material == null)
            {
                material = new Material(Shader.Find("UI/Grayscale")) { name = "UIGrayscale" };
            }
            material.SetFloat("_GrayScale", grayScale / 255f);
            // Includes inactive children. Graphics added later are greyed only when Apply next
            // runs.
            foreach (var graphic in GetComponentsInChildren<Graphic>(true))
            {
                // Only the first material seen is recorded, so later Applies never save the grey
                // material as an original.
                if (!originals.ContainsKey(graphic))
                {
                    originals[graphic] = graphic.material == graphic.defaultMaterial ? null : graphic.material;
                }
                graphic.material = material;
            }
        }

        private void Restore()
        {
            foreach (var pair in originals)
            {
                // Graphics destroyed since greying are skipped.
                if (pair.Key != null)
                {
                    pair.Key.material = pair.Value;
                }
            }
            originals.Clear();
        }
    }
}
