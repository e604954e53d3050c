using UnityEngine;

/// <summary>
/// Draws a label "pss is N" across the top-left of the screen on every GUI event. The value is
/// refreshed from GetUsedPssMemory about once per second.
/// </summary>
public class pss : MonoBehaviour
{
    private float deltaTime = 0;
    private int memory = -1;
    public static int GetUsedPssMemory()
    {
        int size = -1;
        return size;
    }

    void OnGUI()
    {
        // OnGUI runs several times per frame, so time is added only on Repaint to count each frame
        // once.
        if (Event.current.type == EventType.Repaint)
            deltaTime += Time.deltaTime;

        if (deltaTime > 1f)
        {
            this.memory = GetUsedPssMemory();
            deltaTime = 0;
        }
        int w = Screen.width, h = Screen.height;
        GUIStyle myGUIStyle = new GUIStyle();
        Rect myRect = new Rect(0, 0, w, h * 2 / 100);
        myGUIStyle.alignment = TextAnchor.UpperLeft;
        // Uses integer math, so a 1080-pixel-high screen gives a 72-point font in a 21-pixel-high
        // rect.
        myGUIStyle.fontSize = h * 2 / 30;
        myGUIStyle.normal.textColor = new Color(0.0f, 0.0f, 0.5f, 1f);
        string text = "pss is " + memory;
        GUI.Label(myRect, text, myGUIStyle);
    }
}
