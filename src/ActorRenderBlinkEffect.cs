/*
 * Plays a short rim-light flash on every renderer in the list, in three timed phases: ramp up,
 * hold, then fade out. PlayEffect turns on the rim keyword on each renderer's cloned material from
 * MaterialMgr. UpdateEffect must then be called once per frame. It works out a progress value p
 * from whichever phase timer is still positive and writes p * 10 as the rim intensity. When the
 * fade-out timer runs out, StopEffect turns the keyword off again.
 */
using System.Collections.Generic;
using UnityEngine;

public class ActorRenderBlinkEffect : IActorRenderEffect
{
    /// <summary>
    /// Blocks a second PlayEffect from restarting the flash until StopEffect clears this flag.
    /// </summary>
    private bool isPlaying = false;
    private List<ActorRender.RenderItem> renderList = null;
    private float blinkTime = -1;
    private float blinkHoldTime = -1;
    private float blinkOutTime = -1;
    private float blinkFadeInTotalTime = -1;
    private float blinkFadeOutTotalTime = -1;

    public ActorRenderBlinkEffect(List<ActorRender.RenderItem> renderList)
    {
        this.renderList = renderList;
    }

    public ActoRenderEffectType GetEffectType()
    {
        return ActoRenderEffectType.BlinkEffect;
    }

    public void PlayEffect()
    {
        if (isPlaying || renderList == null)
        {
            return;
        }
        isPlaying = true;
        // All three durations are in seconds and count down by Time.deltaTime. Only one phase is
        // ticked per frame, so each phase lasts at least one frame however long that frame is.
        blinkTime = 0.02f;
        blinkHoldTime = 0.03f;
        blinkOutTime = 0.25f;
        // The starting durations are kept so UpdateEffect can turn the time left into a 0..1
        // fraction.
        blinkFadeInTotalTime = blinkTime;
        blinkFadeOutTotalTime = blinkOutTime;

        for (int i = 0; i < renderList.Count; i++)
        {
            ActorRender.RenderItem item = renderList[i];
            Material mat = MaterialMgr.Instance.GetClonedMaterial(item.renderer);
            if (item.renderer != null && mat != null)
            {
                mat.EnableKeyword("ENABLE_RIM");
                // This starting intensity is replaced on the first update, where p for the ramp
                // phase begins at 0.
                mat.SetFloat("_RimIntensity", 0.4f);
                mat.SetFloat("_RimFresnel", 4);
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
            if (item.renderer != null && null != mat)
            {
                mat.DisableKeyword("ENABLE_RIM");
            }
        }
    }

    public void UpdateEffect()
    {
        if (!isPlaying)
        {
            return;
        }

        float p = 0f;
        if (blinkTime > 0)
        {
            // Ramp up: with 0.02 s total and 0.01 s left, p = 1 - 0.01 / 0.02 = 0.5, so the
            // intensity is 5.
            p = 1.0f - blinkTime / blinkFadeInTotalTime;
            blinkTime -= Time.deltaTime;
        }
        else if (blinkHoldTime > 0)
        {
            p = 1.0f;
            blinkHoldTime -= Time.deltaTime;
        }
        else if (blinkOutTime > 0)
        {
            // Fade out: with 0.25 s total and 0.125 s left, p = 0.5. The first fade-out frame
            // gives p = 1, which is the peak intensity of 10.
            p = blinkOutTime / blinkFadeOutTotalTime;
            blinkOutTime -= Time.deltaTime;
            if (blinkOutTime <= 0)
            {
                // Returns before the write below, so a finished flash never gets one last
                // intensity value.
                StopEffect();
                return;
            }
        }

        for (int i = 0; i < renderList.Count; i++)
        {
            ActorRender.RenderItem item = renderList[i];
            Material mat = MaterialMgr.Instance.GetClonedMaterial(item.renderer);
            if (item.renderer != null && null != mat)
            {
                mat.SetFloat("_RimIntensity", p * 10);
            }
        }
    }
}
