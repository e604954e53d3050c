/*
 * Makes a character blink: a rim light on its renderers' materials rises over FadeIn seconds,
 * holds for FadeHold and dies away over FadeOut.
 */
using UnityEngine;

/// <summary>
/// Blink restarts a timeline at zero, and Update moves it on by the frame time and maps it to a
/// level from 0 to 1. Apply writes ten times that level as _RimIntensity on the materials of the
/// renderers under the object.
/// </summary>
public class ActorBlinker : MonoBehaviour
{
    /// <summary>
    /// A negative value means idle, so Update does nothing until Blink is called.
    /// </summary>
    private float elapsed = -1f;

    public float FadeIn { get; private set; }

    public float FadeHold { get; private set; }

    public float FadeOut { get; private set; }

    public void Blink(float fadeIn, float hold, float fadeOut)
    {
        FadeIn = fadeIn;
        FadeHold = hold;
        FadeOut = fadeOut;
        elapsed = 0f;
        Apply(0f, true);
    }

    private void Update()
    {
        if (elapsed < 0f)
        {
            return;
        }

        elapsed += Time.deltaTime;
        float p;
        if (elapsed < FadeIn)
        {
            p = elapsed / FadeIn;
        }
        else if (elapsed < FadeIn + FadeHold)
        {
            p = 1f;
        }
        else if (elapsed < FadeIn + FadeHold + FadeOut)
        {
            // With 0.2, 0.5 and 0.3 seconds, elapsed 0.85 gives 1 - 0.15 / 0.3 = 0.5, which is
            // intensity 5.
            p = 1f - (elapsed - FadeIn - FadeHold) / FadeOut;
        }
        else
        {
            // Past the end the rim keyword is switched off and the blinker goes idle.
            elapsed = -1f;
            Apply(0f, false);
            return;
        }

        Apply(p, true);
    }

    private void Apply(float p, bool on)
    {
        foreach (Renderer r in GetComponentsInChildren<Renderer>())
        {
            foreach (Material mat in r.materials)
            {
                if (on)
                {
                    mat.EnableKeyword("ENABLE_RIM");
                }
                else
                {
                    mat.DisableKeyword("ENABLE_RIM");
                }

                mat.SetFloat("_RimIntensity", p * 10f);
            }
        }
    }
}
