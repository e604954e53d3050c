/*
 * Shows the frame rate in a UI text, measured over each fpsMeasuringDelta seconds, while the
 * switch is on ("1" or "true" turns it on).
 */
using UnityEngine;
using UnityEngine.UI;

public class ShowFPS : MonoBehaviour
{
    private static bool isShow;

    public float fpsMeasuringDelta = 1f;
    public Text text;

    private float elapsed;
    private int frames;

    public static void SetSwich(string value)
    {
        isShow = value == "1" || string.Equals(value, "true", System.StringComparison.OrdinalIgnoreCase);
    }

    private void Update()
    {
        elapsed += Time.unscaledDeltaTime;
        frames++;
        if (elapsed < fpsMeasuringDelta)
        {
            return;
        }

        if (text != null)
        {
            text.enabled = isShow;
            text.text = string.Format("FPS: {0}", Mathf.RoundToInt(frames / elapsed));
        }

        elapsed = 0;
        frames = 0;
    }
}
