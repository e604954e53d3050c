/*
 * The camera's image effects in one pass: each effect switched on turns on its keyword in the
 * material made from shader, with its values as properties. DoBlurSpread, DoWave and
 * DoMotionBlurStrength raise a value to strength and let it fall back to 0 over the given seconds.
 */
using UnityEngine;

public class PostEffects : MonoBehaviour
{
    public Shader shader;
    public bool EnableBloom;
    public bool EnableColorCurve;
    public bool EnableSaturation;
    public bool EnableVignette;
    public bool EnableBlur;
    public float BlurSpread;
    public float WaveStrength;
    public bool EnableMotionBlur;
    public float MotionBlurDist;
    public float MotionBlurStrength;

    private Material material;
    /// <summary>
    /// Each pulse fades one effect value. blurPulse drives BlurSpread, wavePulse drives
    /// WaveStrength and motionPulse drives MotionBlurStrength.
    /// </summary>
    private Pulse blurPulse, wavePulse, motionPulse;

    private struct Pulse
    {
        /// <summary>
        /// left is the time still to run, counted down by Step. The value is scaled by left over
        /// duration.
        /// </summary>
        public float strength, duration, left;

        public bool Step(float dt, ref float value)
        {
            // Once the pulse has run out, Step leaves the value alone and returns false. A value
            // set directly afterwards then stays as it is.
            if (left <= 0)
            {
                return false;
            }

            left = Mathf.Max(0, left - dt);
            // The value falls linearly from strength to 0. For example, with strength 2, duration
            // 0.5 and a dt of 0.1, left becomes 0.4 and the value becomes 1.6. When left reaches 0
            // the value is 0, and a duration of 0 or less also gives 0.
            value = duration > 0 ? strength * left / duration : 0;
            return true;
        }
    }

    public void DoBlurSpread(float duration, float strength)
    {
        blurPulse = new Pulse { strength = strength, duration = duration, left = duration };
        // The value is set at full strength at once, so this frame renders it before Update starts
        // the fade.
        BlurSpread = strength;
        EnableBlur = true;
    }

    public void DoWave(float time, float strength)
    {
        wavePulse = new Pulse { strength = strength, duration = time, left = time };
        WaveStrength = strength;
    }

    public void DoMotionBlurStrength(float duration, float strength)
    {
        motionPulse = new Pulse { strength = strength, duration = duration, left = duration };
        MotionBlurStrength = strength;
        EnableMotionBlur = true;
    }

    private void Update()
    {
        float dt = Time.deltaTime;
        // Blur is switched off only by a pulse that is still running and has brought BlurSpread to
        // 0 or below.
        if (blurPulse.Step(dt, ref BlurSpread) && BlurSpread <= 0)
        {
            EnableBlur = false;
        }

        // Wave has no enable flag of its own; its keyword is on only while WaveStrength is above
        // 0.
        wavePulse.Step(dt, ref WaveStrength);
        if (motionPulse.Step(dt, ref MotionBlurStrength) && MotionBlurStrength <= 0)
        {
            EnableMotionBlur = false;
        }
    }

    private void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        // Without a shader the image is copied through unchanged and no material is made.
        if (shader == null)
        {
            Graphics.Blit(source, destination);
            return;
        }

        if (material == null)
        {
            // The material is made once on the first render and reused; its keywords and values
            // are set again every frame.
            material = new Material(shader);
        }

        SetKeyword("ENABLE_BLOOM", EnableBloom);
        SetKeyword("ENABLE_COLOR_CURVE", EnableColorCurve);
        SetKeyword("ENABLE_SATURATION", EnableSaturation);
        SetKeyword("ENABLE_VIGNETTE", EnableVignette);
        SetKeyword("ENABLE_BLUR", EnableBlur);
        SetKeyword("ENABLE_WAVE", WaveStrength > 0);
        SetKeyword("ENABLE_MOTION_BLUR", EnableMotionBlur);
        material.SetFloat("_BlurSpread", BlurSpread);
        material.SetFloat("_WaveStrength", WaveStrength);
        material.SetFloat("_MotionBlurDist", MotionBlurDist);
        material.SetFloat("_MotionBlurStrength", MotionBlurStrength);
        Graphics.Blit(source, destination, material);
    }

    /// <summary>
    /// Turns a shader keyword on or off to match the flag, so effects that are switched off are
    /// turned off again on every render.
    /// </summary>
    private void SetKeyword(string keyword, bool on)
    {
        if (on)
        {
            material.EnableKeyword(keyword);
        }
        else
        {
            material.DisableKeyword(keyword);
        }
    }
}
