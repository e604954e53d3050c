/*
 * Fades the alpha of each renderer's main colour over a given time, in one direction at a time,
 * and calls a callback when it finishes. PlayEffect picks fade-in or fade-out. Starting one
 * direction while the other is running cancels the other and calls its callback at once.
 * UpdateEffect must be called every frame. Each call sets the alpha, and when the timer expires it
 * calls the callback and then StopEffect, unless the callback started another fade. StopEffect
 * clears all timers and restores the shared materials through MaterialMgr, so the faded look only
 * lasts while a fade is running.
 */
using System.Collections.Generic;
using UnityEngine;

public class ActorRenderFadeEffect : IActorRenderEffect
{
    private bool isPlaying = false;
    private float fadeout = -1;
    private float fadeoutTotal = -1;
    private float fadein = -1;
    private float fadeinTotal = -1;
    private System.Action fadeoutCallback = null;
    private System.Action fadeinCallback = null;
    private List<ActorRender.RenderItem> renderList = null;
    public ActorRenderFadeEffect(List<ActorRender.RenderItem> renderList)
    {
        this.renderList = renderList;
    }

    public ActoRenderEffectType GetEffectType()
    {
        return ActoRenderEffectType.FadeEffect;
    }

    public void PlayEffect(bool isFadeIn, float fadeTime , System.Action callback)
    {
        // There is no guard against replaying. Calling again in the same direction restarts the
        // timer and replaces that direction's callback without calling the old one.
        isPlaying = true;
        if (isFadeIn)
        {
            PlayFadeIn(fadeTime, callback);
        }
        else
        {
            PlayFadeout(fadeTime ,callback);
        }
    }

    public void StopEffect()
    {
        if (!isPlaying)
        {
            return;
        }

        // Resetting both timers to -1 makes both UpdateEffect branches inactive, even though
        // isPlaying stays set.
        fadeout = -1;
        fadeoutTotal = -1;
        fadein = -1;
        fadeinTotal = -1;
        fadeinCallback = null;
        fadeoutCallback = null;

        for (int i = 0; i < renderList.Count; i++)
        {
            ActorRender.RenderItem item = renderList[i];
            // Swaps the cloned, alpha-blended materials back to the originals, which undoes the
            // alpha settings made by SetAlpha.
            MaterialMgr.Instance.ResumeSharedMaterials(item.renderer);
        }
    }

    public void UpdateEffect()
    {
        if (!isPlaying)
        {
            return;
        }

        // With a fadeTime of zero or less, neither branch runs, so no alpha is set and the
        // callback is never called.
        if (fadeout > 0)
        {
            UpdateFadeOutEffect();
        }
        else if (fadein > 0)
        {
            UpdateFadeInEffect();
        }
    }

    private void UpdateFadeOutEffect()
    {
        // Alpha runs from 1 down towards 0. For example, with 0.5 s total and 0.25 s left, the
        // alpha is 0.5.
        float alpha = fadeout / fadeoutTotal;
        SetAlpha(alpha);
        fadeout -= Time.deltaTime;
        if (fadeout < 0)
        {
            fadeout = -1;
            fadeoutTotal = -1;
            try
            {
                if (fadeoutCallback != null)
                {
                    // The callback runs before StopEffect, while the faded materials are still in
                    // place.
                    System.Action callback = fadeoutCallback;
                    fadeoutCallback = null;
                    callback();
                }
            }
            catch (System.Exception)
            {
               throw;
            }
            if (fadeout <= 0 && fadein <= 0)
            {
                StopEffect();
            }
        }
    }

    private void UpdateFadeInEffect()
    {
        // Alpha runs from 0 up towards 1. The last frame before the timer expires sets a value
        // close to 1, and then the materials are restored.
        float alpha = 1.0f - fadein / fadeinTotal;
        foreach (var item in renderList)
        {
            SetAlpha(alpha);
        }
        fadein -= Time.deltaTime;
        if (fadein < 0)
        {
            fadein = -1;
            fadeinTotal = -1;
            try
            {
                if (fadeinCallback != null)
                {
                    System.Action callback = fadeinCallback;
                    fadeinCallback = null;
                    callback();
                }
            }
            catch (System.Exception)
            {
               throw;
            }
            if (fadeout <= 0 && fadein <= 0)
            {
                StopEffect();
            }
        }
    }

    private void PlayFadeout(float time , System.Action callback)
    {
        fadeout = time;
        fadeoutTotal = time;
        fadeoutCallback = callback;
        if (fadein > 0)
        {
            fadein = -1;
            fadeinTotal = -1;
            if (fadeinCallback != null)
            {
                fadeinCallback();
                fadeinCallback = null;
            }
        }
    }

    private void PlayFadeIn(float time, System.Action callback)
    {
        fadein = time;
        fadeinTotal = time;
        fadeinCallback = callback;
        if (fadeout > 0)
        {
            fadeout = -1;
            fadeoutTotal = -1;
            // Snaps to fully transparent so the new fade-in starts from alpha 0, whatever point
            // the fade-out had reached.
            SetAlpha(0);
            if (fadeoutCallback != null)
            {
                fadeoutCallback();
                fadeoutCallback = null;
            }
        }
    }

    private void SetAlpha(float alpha)
    {
        for (int i = 0; i < renderList.Count; i++)
        {
            ActorRender.RenderItem item = renderList[i];
            Material mat = MaterialMgr.Instance.GetClonedMaterial(item.renderer);
            if (null == item.renderer || null == mat)
            {
                continue;
            }

            // Each call switches the material to standard alpha blending with depth writes on, so
            // the alpha takes effect whatever the material's earlier settings were.
            mat.SetFloat("_SrcBlend", (float)UnityEngine.Rendering.BlendMode.SrcAlpha);
            mat.SetFloat("_DstBlend", (float)UnityEngine.Rendering.BlendMode.OneMinusSrcAlpha);
            mat.SetFloat("_ZWrite", 1);
            mat.SetFloat("_CullMode", 2);
            // Assigning this array replaces all keywords on the material. Keywords such as the rim
            // or post-effect ones set by the other effects are dropped while a fade is running.
            mat.shaderKeywords = new string[] { "ENABLE_MAIN_TEX_USE_CHANNEL_RGB", "ENABLE_ALPHA_BLEND" };
            // Uses _MainColor where the shader has it and falls back to _Color otherwise.
            if (mat.HasProperty("_MainColor"))
            {
                Color matTempColor = mat.GetColor("_MainColor");
                matTempColor.a = alpha;
                mat.SetColor("_MainColor", matTempColor);
            }
            else
            {
                Color matTempColor = mat.GetColor("_Color");
                matTempColor.a = alpha;
                mat.SetColor("_Color", matTempColor);
            }
        }
    }
}
