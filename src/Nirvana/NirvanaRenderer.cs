/*
 * The game's wrapper around a renderer. SceneRenderers collects these under a scene. It draws with
 * its Materials (the renderer's own ones, its defaults, until set), given the keywords of the
 * slots switched on with SetKeyword and its RenderQueue (-1: the material's) through its own
 * copies of them, followed by the materials of the RenderEffects on it and its parents. Its
 * property block goes to the renderer each frame; custom bounds and the static flag are kept for
 * the scene's culling.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Nirvana
{
    /// <summary>
    /// Every change to Materials, RenderQueue or the keyword mask goes through ApplyMaterials,
    /// which rebuilds the renderer's sharedMaterials from scratch: each material is replaced by a
    /// cached copy when a keyword or queue override is in force, and the materials of active
    /// RenderEffects found on this object and its parents are appended. Defaults are the renderer's
    /// shared materials as first seen, taken in Awake before any rebuild replaces them. The
    /// property block is created on first access and pushed to the renderer in LateUpdate.
    /// </summary>
    public class NirvanaRenderer : MonoBehaviour
    {
        /// <summary>
        /// Null or empty means Materials falls back to Defaults.
        /// </summary>
        [SerializeField]
        private Material[] materials;
        [SerializeField]
        private int renderQueue = -1;
        [SerializeField]
        private bool isStatic;

        private Renderer unityRenderer;
        private Material[] defaults;
        private Bounds[] customBounds;
        /// <summary>
        /// One bit per keyword slot; bit i is set by SetKeyword(i).
        /// </summary>
        private uint keywords;
        private MaterialPropertyBlock propertyBlock;
        /// <summary>
        /// One copy per source material, created on first need and reused by later rebuilds.
        /// </summary>
        private readonly Dictionary<Material, Material> variants = new Dictionary<Material, Material>();

        public Renderer UnityRenderer
        {
            get
            {
                if (unityRenderer == null)
                {
                    unityRenderer = GetComponent<Renderer>();
                }
                return unityRenderer;
            }
        }

        public Material[] Materials
        {
            get { return materials != null && materials.Length > 0 ? materials : Defaults; }
            set { materials = value; ApplyMaterials(null); }
        }

        public Bounds[] CustomBounds { get { return customBounds; } }

        public int RenderQueue
        {
            get { return renderQueue; }
            set { renderQueue = value; ApplyMaterials(null); }
        }

        public bool IsStatic { get { return isStatic; } set { isStatic = value; } }

        public MaterialPropertyBlock PropertyBlock
        {
            get
            {
                if (propertyBlock == null)
                {
                    propertyBlock = new MaterialPropertyBlock();
                }
                return propertyBlock;
            }
        }

        private Material[] Defaults
        {
            get
            {
                if (defaults == null && UnityRenderer != null)
                {
                    defaults = UnityRenderer.sharedMaterials;
                }
                return defaults ?? new Material[0];
            }
        }

        /// <summary>
        /// Captured before anything can call ApplyMaterials, since that overwrites sharedMaterials
        /// and a later read would return the rebuilt list with copies and effect materials.
        /// </summary>
        private void Awake()
        {
            if (UnityRenderer != null)
            {
                defaults = UnityRenderer.sharedMaterials;
            }
        }

        private void LateUpdate()
        {
            // An empty block is not pushed, so removing a block from the renderer relies on
            // ClearPropertyBlock passing null.
            if (propertyBlock != null && !propertyBlock.isEmpty && UnityRenderer != null)
            {
                UnityRenderer.SetPropertyBlock(propertyBlock);
            }
        }

        public RenderEffect[] FindAllEffect()
        {
            // Includes effects on this object and every parent; inactive or disabled ones are
            // skipped.
            return Array.FindAll(GetComponentsInParent<RenderEffect>(), e => e.isActiveAndEnabled);
        }

        public void SetDefaultMaterial()
        {
            // Cloned so the stored array is a separate array from defaults.
            Materials = (Material[])Defaults.Clone();
        }

        public void AddDefaultMaterial()
        {
            // When no materials are set, Materials already returns Defaults, so the result equals
            // the defaults.
            var list = new List<Material>(Materials);
            foreach (var material in Defaults)
            {
                if (!list.Contains(material))
                {
                    list.Add(material);
                }
            }
            Materials = list.ToArray();
        }

        public void ClearPropertyBlock()
        {
            if (propertyBlock != null)
            {
                propertyBlock.Clear();
            }
            if (UnityRenderer != null)
            {
                UnityRenderer.SetPropertyBlock(null);
            }
        }

        public void SetKeyword(int keyword)
        {
            // The shift uses only the low five bits of keyword, so slots are 0 to 31 and 32 acts
            // as 0.
            keywords |= 1u << keyword;
            ApplyMaterials(null);
        }

        public void UnsetKeyword(int keyword)
        {
            keywords &= ~(1u << keyword);
            ApplyMaterials(null);
        }

        public void SetCustomBounds(Bounds[] bounds)
        {
            customBounds = bounds;
        }

        public void ClearCustomBounds()
        {
            customBounds = null;
        }

        /// <summary>
        /// leaving is skipped even while it still counts as active, so an effect that is being
        /// switched off can trigger a rebuild without its own material.
        /// </summary>
        internal void ApplyMaterials(RenderEffect leaving)
        {
            if (UnityRenderer == null)
            {
                return;
            }
            var list = new List<Material>();
            foreach (var material in Materials)
            {
                list.Add(Variant(material));
            }
            foreach (var effect in FindAllEffect())
            {
                if (effect != leaving && effect.Material != null)
                {
                    list.Add(effect.Material);
                }
            }
            UnityRenderer.sharedMaterials = list.ToArray();
        }

        private Material Variant(Material material)
        {
            // Without any keyword or queue override the original materials are used directly.
            if (material == null || (keywords == 0 && renderQueue < 0))
            {
                return material;
            }
            Material variant;
            if (!variants.TryGetValue(material, out variant))
            {
                variants[material] = variant = new Material(material) { name = material.name + " (Nirvana)" };
            }
            // Reset from the source first, so keywords unset since the last rebuild are removed
            // from the copy; only set slots with a non-null name are then enabled.
            variant.shaderKeywords = material.shaderKeywords;
            for (int i = 0; i < ShaderKeywords.MaxKeywordCount; i++)
            {
                string name = ShaderKeywords.GetKeywordName(i);
                if ((keywords & (1u << i)) != 0 && name != null)
                {
                    variant.EnableKeyword(name);
                }
            }
            // e.g. renderQueue 3000 forces 3000 on every copy, while -1 copies the source's queue.
            variant.renderQueue = renderQueue >= 0 ? renderQueue : material.renderQueue;
            return variant;
        }
    }
}
