/*
 * The render side of an actor: its renderers with a material for each quality level (PBR, UI,
 * high, low), and the looks laid over them on MaterialMgr's cloned materials (keywords, post
 * effect, gray, multi-colour, dyeing, main texture, and the dissolve, fade and blink effects, which
 * Update ticks). Culling pauses the animator through AnimatorCull.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

public partial class ActorRender : MonoBehaviour
{
    [SerializeField]
    private List<RenderItem> renderList = new List<RenderItem>();
    [SerializeField]
    private int materialQuality = ChangeSkin.MATERIAL_QUALITY_PBR;

    private Material overrideMaterial;
    private AnimatorCull animatorCull;
    private ActorRenderBlinkEffect blinkEffect;
    private ActorRenderDissolveEffect dissolveEffect;
    private ActorRenderFadeEffect fadeEffect;
    private IActorRenderEffect[] effects;

    /// <summary>
    /// The effects keep this list itself, so SetRenderList refills it rather than replacing it.
    /// </summary>
    public List<RenderItem> RenderList
    {
        get { return renderList; }
    }

    private void Update()
    {
        if (effects != null)
        {
            foreach (var effect in effects)
            {
                effect.UpdateEffect();
            }
        }
    }

    private void OnDestroy()
    {
        StopAllRenderEffects();
        foreach (var item in renderList)
        {
            MaterialMgr.Instance.ResumeSharedMaterials(item.renderer);
        }
    }

    public void SetRenderList(List<RenderItem> list)
    {
        if (list == renderList)
        {
            return;
        }

        StopAllRenderEffects();
        renderList.Clear();
        if (list != null)
        {
            renderList.AddRange(list);
        }
    }

    public List<RenderItem> GetRenderList()
    {
        return renderList;
    }

    public Renderer[] GetRenderers()
    {
        return GetComponentsInChildren<Renderer>(true);
    }

    public MeshRenderer[] GetMeshRenderers()
    {
        return GetComponentsInChildren<MeshRenderer>(true);
    }

    public SkinnedMeshRenderer[] GetSkinnedMeshRenderers()
    {
        return GetComponentsInChildren<SkinnedMeshRenderer>(true);
    }

    public Animator GetAnimator()
    {
        return GetComponentInChildren<Animator>();
    }

    public AnimatorCull GetAnimatorCull()
    {
        if (animatorCull == null)
        {
            animatorCull = GetComponent<AnimatorCull>();
        }

        if (animatorCull == null)
        {
            animatorCull = gameObject.AddComponent<AnimatorCull>();
        }

        return animatorCull;
    }

    public void SetIsCulled(bool isCulled)
    {
        GetAnimatorCull().SetIsCulled(isCulled);
    }

    public int GetMaterialQuality()
    {
        return materialQuality;
    }

    /// <summary>
    /// Puts each renderer's material for the quality on it (0 PBR, falling back to high; 1 UI;
    /// 2 high; 3 low), unless an override material is set.
    /// </summary>
    public void SetMaterialQuality(int quality)
    {
        materialQuality = quality;
        ApplyMaterials();
    }

    /// <summary>
    /// Draws every renderer with one material; null goes back to the quality materials.
    /// </summary>
    public void SetRenderOverrideMaterial(Material mat)
    {
        overrideMaterial = mat;
        ApplyMaterials();
    }

    /// <summary>
    /// Records the four material variants of a renderer (adding it to the list if new) and puts the
    /// one for the current quality on it.
    /// </summary>
    public void UpdateRender(Renderer renderer, Material pbr, Material ui, Material high, Material low)
    {
        if (renderer == null)
        {
            return;
        }

        int index = renderList.FindIndex(r => r.renderer == renderer);
        RenderItem item = index >= 0 ? renderList[index] : new RenderItem { renderer = renderer };
        item.pbrMaterial = pbr;
        item.uiMaterial = ui;
        item.highMaterial = high;
        item.lowMaterial = low;
        if (index >= 0)
        {
            renderList[index] = item;
        }
        else
        {
            renderList.Add(item);
        }

        ApplyMaterial(item);
    }

    public void SetMaterialKeyword(string keyword, bool hasKeyword)
    {
        ForEachCloned(null, mat =>
        {
            if (hasKeyword)
            {
                mat.EnableKeyword(keyword);
            }
            else
            {
                mat.DisableKeyword(keyword);
            }
        });
    }

    public void SetPostEffect(bool enable, int type, Vector4 param)
    {
        SetMaterialKeyword("ENABLE_POST_EFFECT", enable);
        if (enable)
        {
            ForEachCloned(null, mat =>
            {
                mat.SetFloat("_PostEffectType", type);
                mat.SetVector("_PostEffectParam", param);
            });
        }
    }

    public void SetIsHdTexture(bool isHdTex)
    {
        SetMaterialKeyword("ENABLE_HD_TEXTURE", isHdTex);
    }

    public void SetIsGray(bool isGray)
    {
        SetMaterialKeyword("ENABLE_GRAY", isGray);
    }

    public void SetIsMultiColor(bool enable, Color col)
    {
        SetMaterialKeyword("ENABLE_MULTI_COLOR", enable);
        if (enable)
        {
            ForEachCloned(null, mat => mat.SetColor("_MultiColor", col));
        }
    }

    /// <summary>
    /// Dyes the renderers whose name holds the feature (all of them when it is empty).
    /// </summary>
    public void SetDyeingColor(bool enable, Color col, string dyeingColorFeature)
    {
        ForEachCloned(dyeingColorFeature, mat =>
        {
            if (enable)
            {
                mat.EnableKeyword("ENABLE_DYE");
                mat.SetColor("_DyeMaskColor", col);
            }
            else
            {
                mat.DisableKeyword("ENABLE_DYE");
            }
        });
    }

    public void SetMainTexture(Texture tex)
    {
        ForEachCloned(null, mat => mat.SetTexture("_MainTex", tex));
    }

    public void ResetMainTexture()
    {
        foreach (var item in renderList)
        {
            if (item.renderer == null)
            {
                continue;
            }

            Material[] cloned = MaterialMgr.Instance.GetClonedMaterials(item.renderer);
            Material[] shared = MaterialMgr.Instance.GetSharedMaterials(item.renderer);
            for (int i = 0; i < cloned.Length; i++)
            {
                if (cloned[i] != null && shared[i] != null)
                {
                    cloned[i].SetTexture("_MainTex", shared[i].GetTexture("_MainTex"));
                }
            }
        }
    }

    /// <summary>
    /// Renderers marked notCastShadow never cast one.
    /// </summary>
    public void SetIsCastShadow(bool isCastShadow)
    {
        foreach (var item in renderList)
        {
            if (item.renderer != null)
            {
                item.renderer.shadowCastingMode = isCastShadow && !item.notCastShadow ? ShadowCastingMode.On : ShadowCastingMode.Off;
            }
        }
    }

    /// <summary>
    /// Stops (or plays again, where they play on awake) the ActorAttachEffects under the actor, on
    /// the given layer only unless it is -1.
    /// </summary>
    public void SetIsDisableAllAttachEffects(bool isDisable, int layer)
    {
        foreach (var effect in GetComponentsInChildren<ActorAttachEffect>(true))
        {
            if (layer >= 0 && effect.gameObject.layer != layer)
            {
                continue;
            }

            if (isDisable)
            {
                effect.StopEffect();
            }
            else if (effect.playOnAwake)
            {
                effect.PlayEffect();
            }
        }
    }

    /// <summary>
    /// Blends light probes on the listed renderers, or on every renderer under the actor (its slots
    /// too) with enableSlots.
    /// </summary>
    public void SetIsLerpProbe(bool isLerpProbe, bool enableSlots)
    {
        LightProbeUsage usage = isLerpProbe ? LightProbeUsage.BlendProbes : LightProbeUsage.Off;
        if (enableSlots)
        {
            foreach (var renderer in GetRenderers())
            {
                renderer.lightProbeUsage = usage;
            }

            return;
        }

        foreach (var item in renderList)
        {
            if (item.renderer != null)
            {
                item.renderer.lightProbeUsage = usage;
            }
        }
    }

    public void StopAllRenderEffects()
    {
        if (effects != null)
        {
            foreach (var effect in effects)
            {
                effect.StopEffect();
            }
        }
    }

    public void PlayDissolveEffect(Texture dissolveTexture)
    {
        InitEffects();
        dissolveEffect.SetTexture(dissolveTexture);
        dissolveEffect.PlayEffect();
    }

    public void PlayFadeEffect(bool isFadeOut, float duration, Action onCompleted)
    {
        InitEffects();
        fadeEffect.PlayEffect(!isFadeOut, duration, onCompleted);
    }

    public void PlayBlinkEffect()
    {
        InitEffects();
        blinkEffect.PlayEffect();
    }

    private void InitEffects()
    {
        if (effects == null)
        {
            blinkEffect = new ActorRenderBlinkEffect(renderList);
            dissolveEffect = new ActorRenderDissolveEffect(renderList);
            fadeEffect = new ActorRenderFadeEffect(renderList);
            effects = new IActorRenderEffect[] { blinkEffect, dissolveEffect, fadeEffect };
        }
    }

    private void ApplyMaterials()
    {
        StopAllRenderEffects();
        foreach (var item in renderList)
        {
            ApplyMaterial(item);
        }
    }

    private void ApplyMaterial(RenderItem item)
    {
        Material mat = overrideMaterial;
        if (mat == null)
        {
            switch (materialQuality)
            {
                case ChangeSkin.MATERIAL_QUALITY_PBR:
                    mat = item.pbrMaterial != null ? item.pbrMaterial : item.highMaterial;
                    break;
                case ChangeSkin.MATERIAL_QUALITY_UI:
                    mat = item.uiMaterial;
                    break;
                case ChangeSkin.MATERIAL_QUALITY_HIGH:
                    mat = item.highMaterial;
                    break;
                case ChangeSkin.MATERIAL_QUALITY_LOW:
                    mat = item.lowMaterial;
                    break;
            }
        }

        if (item.renderer != null && mat != null)
        {
            MaterialMgr.Instance.SetSharedMaterial(item.renderer, mat);
        }
    }

    private void ForEachCloned(string rendererFeature, Action<Material> action)
    {
        foreach (var item in renderList)
        {
            if (item.renderer == null || (!string.IsNullOrEmpty(rendererFeature) && !item.renderer.name.Contains(rendererFeature)))
            {
                continue;
            }

            foreach (var mat in MaterialMgr.Instance.GetClonedMaterials(item.renderer))
            {
                if (mat != null)
                {
                    action(mat);
                }
            }
        }
    }
}
