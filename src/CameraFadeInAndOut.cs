/*
 * Fades its camera's picture to black and back: TriggerFade tweens fadeProcess up to 1 and down
 * again over time seconds; the image effect made from shader darkens by fadeProcess.
 */
using DG.Tweening;
using UnityEngine;

/// <summary>
/// One static Instance is kept: each Awake takes the slot, and OnDestroy clears it only if it still
/// points here. TriggerFade first resets any running fade to 0 and then starts a new one.
/// OnRenderImage reads fadeProcess every frame. While fadeProcess is 0 or no shader is set, the
/// frame is copied unchanged. Otherwise fadeProcess is passed to a material built once from shader.
/// </summary>
public class CameraFadeInAndOut : MonoBehaviour
{
    public static CameraFadeInAndOut Instance;

    public Shader shader;
    public float fadeProcess;
    public float time = 1f;

    private Material material;
    private Tweener fadeTween;

    private void Awake()
    {
        Instance = this;
    }

    private void OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }
    }

    public void TriggerFade()
    {
        KillFadeTween();
        // Each half takes time * 0.5 seconds, and the yoyo loop brings the value back: with time
        // 1, it reaches 1 after 0.5 s and returns to 0 at 1 s.
        fadeTween = DOTween.To(() => fadeProcess, v => fadeProcess = v, 1f, time * 0.5f).SetLoops(2, LoopType.Yoyo);
    }

    public void KillFadeTween()
    {
        if (fadeTween != null)
        {
            fadeTween.Kill();
            fadeTween = null;
        }

        // Resetting to 0 here means a killed fade leaves the picture clear at once.
        fadeProcess = 0f;
    }

    public void SetCameraDepth(float depth)
    {
        Camera cam = GetComponent<Camera>();
        if (cam != null)
        {
            cam.depth = depth;
        }
    }

    private void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        if (fadeProcess <= 0f || shader == null)
        {
            Graphics.Blit(source, destination);
            return;
        }

        if (material == null)
        {
            material = new Material(shader);
        }

        material.SetFloat("_FadeProcess", fadeProcess);
        Graphics.Blit(source, destination, material);
    }
}
