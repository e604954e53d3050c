/*
 * Redraws the texts whose font texture was rebuilt: while open, rebuilt fonts are noted, and each
 * Update (while refreshing is allowed) the active texts using them are told their font texture
 * changed.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FontTextureReBuild : Nirvana.Singleton<FontTextureReBuild>
{
    private readonly HashSet<Font> rebuilt = new HashSet<Font>();
    private bool isOpen;
    private bool canRefresh = true;

    public void SetIsOpen(bool open)
    {
        if (open == isOpen)
        {
            return;
        }

        isOpen = open;
        if (open)
        {
            Font.textureRebuilt += OnTextureRebuilt;
        }
        else
        {
            Font.textureRebuilt -= OnTextureRebuilt;
            rebuilt.Clear();
        }
    }

    public void SetCanRefresh(bool value)
    {
        canRefresh = value;
    }

    public void OnGameStop()
    {
        SetIsOpen(false);
    }

    public void Update()
    {
        if (!canRefresh || rebuilt.Count == 0)
        {
            return;
        }

        foreach (Text text in Object.FindObjectsOfType<Text>())
        {
            if (text.font != null && rebuilt.Contains(text.font))
            {
                text.FontTextureChanged();
            }
        }

        rebuilt.Clear();
    }

    private void OnTextureRebuilt(Font font)
    {
        rebuilt.Add(font);
    }
}
