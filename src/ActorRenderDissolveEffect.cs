/*
 * Dissolves every renderer by raising the x component of _PostEffectParam from 0 to 1 on each
 * renderer's cloned material, using the texture given to SetTexture. Call SetTexture before
 * PlayEffect, because PlayEffect does nothing without a texture. Progress is not kept in this
 * class: each update reads the current value back from the material and writes it again after a
 * step. The effect does not end by itself. Once it reaches 1 it stays there until StopEffect turns
 * the keyword off.
 */
using System.Collections.Generic;
using UnityEngine;

public class ActorRenderDissolveEffect : IActorRenderEffect
{
    private bool isPlaying = false;
    private Texture dissolveTexture = null;
    private List<ActorRender.RenderItem> renderList = null;

    public ActorRenderDissolveEffect(List<ActorRender.RenderItem> renderList)
    {
        this.renderList = renderList;
    }

    public ActoRenderEffectType GetEffectType()
    {
        return ActoRenderEffectType.DissolveEffect;
    }

    public void SetTexture(Texture dissolveTexture)
    {
        // Ends any running dissolve first, so the texture never changes partway through. The next
        // PlayEffect starts again from 0.
        StopEffect();
        this.dissolveTexture = dissolveTexture;
    }

    public void PlayEffect()
    {
        if (isPlaying || renderList == null || dissolveTexture == null)
        {
            return;
        }

        isPlaying = true;

        for (int i = 0; i < renderList.Count; i++)
        {
            ActorRender.RenderItem item = renderList[i];
            Material mat = MaterialMgr.Instance.GetClonedMaterial(item.renderer);
            if (item.renderer != null && mat != null)
            {
                mat.EnableKeyword("ENABLE_POST_EFFECT");
                // This sets the post-effect type and resets the progress to 0, so each play starts
                // a dissolve from nothing.
                mat.SetFloat("_PostEffectType", 3);
                mat.SetVector("_PostEffectParam", new Vector4(0, 0, 0, 0));
                mat.SetTexture("_PostEffectTex", dissolveTexture);
                mat.SetTextureScale("_PostEffectTex", new Vector2(1.0f, 1.0f));
            }
        }
    }

    public void StopEffect()
    {
        if (!isPlaying)
        {
            return;
        }

        isPlaying = false;
        for (int i = 0; i < renderList.Count; i++)
        {
            ActorRender.RenderItem item = renderList[i];
            Material mat = MaterialMgr.Instance.GetClonedMaterial(item.renderer);
            if (null != mat)
            {
                mat.DisableKeyword("ENABLE_POST_EFFECT");
            }
        }
    }

    public void UpdateEffect()
    {
        if (!isPlaying)
        {
            return;
        }

        for (int i = 0; i < renderList.Count; i++)
        {
            ActorRender.RenderItem item = renderList[i];
            Material mat = MaterialMgr.Instance.GetClonedMaterial(item.renderer);
            if (null == item.renderer || null == mat)
            {
                continue;
            }

            // Each renderer's material holds its own progress, so renderers added or reset at
            // different times advance separately.
            float value = mat.GetVector("_PostEffectParam").x;
            // Steps are fixed per frame, not scaled by Time.deltaTime, so the total length depends
            // on frame rate. From 0 it takes about 20 frames to reach 0.2, 14 to reach 0.4, 10 to
            // reach 0.6, 5 to reach 0.8 and 10 to reach 1, about 59 frames in all.
            if (value < 1)
            {
                if (value <= 0.2f)
                {
                    value += 0.01f;
                }
                else if (value > 0.2f && value <= 0.4f)
                {
                    value += 0.015f;
                }
                else if (value > 0.4f && value <= 0.6f)
                {
                    value += 0.02f;
                }
                else if (value > 0.6f && value <= 0.8f)
                {
                    value += 0.04f;
                }
                else
                {
                    value += 0.02f;
                }

                // Clamping keeps the last step from overshooting. After that, the value < 1 check
                // stops further writes.
                value = System.Math.Min(value, 1.0f);
                mat.SetVector("_PostEffectParam", new Vector4(value, 0, 0, 0));
            }
        }
    }
}
