/*
 * On start, for a root canvas only, matches the CanvasScaler to height when the screen is wider
 * than the reference aspect and to width otherwise, so the reference area always fits on screen.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(CanvasScaler))]
[ExecuteInEditMode]
public sealed class ResolutionAdapter : MonoBehaviour
{
    private Canvas canvas;
    private CanvasScaler scaler;

    void Start()
    {
        canvas = GetComponent<Canvas>();
        if (canvas == null || !canvas.isRootCanvas) return;
        AdaptResolution();
    }

    private void AdaptResolution()
    {
        if(null == scaler)
            scaler = GetComponent<CanvasScaler>();

        float curScreenRatio = (float) Screen.width / Screen.height;
        float gameRatio = scaler.referenceResolution.x / scaler.referenceResolution.y;
        // Example: a 1920x1080 reference gives 1.78, and a 2340x1080 screen gives 2.17, so the
        // scaler matches height.
        if (curScreenRatio > gameRatio)
        {
            scaler.matchWidthOrHeight = 1;
        }
        else
        {
            scaler.matchWidthOrHeight = 0;
        }
    }
}
