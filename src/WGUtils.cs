/*
 * Sizes the mode-select panel from the screen so it stays the same in either orientation. The
 * larger screen side always counts as width and the smaller as height. For 1920x1080 the panel is
 * 733 by 206 pixels. It is anchored to the top-right corner, at x 1187 in landscape or x 347 in
 * portrait.
 */
using UnityEngine;

public class WGUtils
{
    static int ScreenWidth
    {
        get
        {
            if (Screen.width > Screen.height)
            {
                return Screen.width;
            }
            return Screen.height;
        }
    }
    static int ScreenHeight
    {
        get
        {
            if (Screen.width > Screen.height)
            {
                return Screen.height;
            }
            return Screen.width;
        }
    }

    public static int GroupHeight
    {
        get
        {
            return (int)(ScreenHeight * 0.38200003f * 0.5f);
        }
    }
    public static int GroupWidth
    {
        get
        {
            return (int)(ScreenWidth * 0.38200003f);
        }
    }
    public static Rect GroupRect
    {
        get
        {
            return new Rect(Screen.width - GroupWidth, 0, GroupWidth, GroupHeight);
        }
    }
    /// <summary>
    /// The arguments are fractions of the panel size; the expand options let the control grow past
    /// those sizes.
    /// </summary>
    public static GUILayoutOption[] GetSuitableOption(float x, float y)
    {
        return new GUILayoutOption[] { GUILayout.Width((int)(GroupWidth * x)), GUILayout.Height((int)(GroupHeight * y)), GUILayout.ExpandWidth(true), GUILayout.ExpandHeight(true) };
    }


    
}
