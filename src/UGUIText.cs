/*
 * Text subclass that builds its own glyph mesh. It draws from a shared pool of TextGenerators and
 * releases them when disabled. It scales generated vertices from pixels to units and applies pixel
 * snapping to the first vertex's offset. It drops the generator's trailing quad, and quads whose
 * vertices collapse onto their first corner are not drawn.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[AddComponentMenu("UI/UGUIText", 10)]
public class UGUIText : Text, ILayoutElement
{
    public UGUIText() { }

    /// <summary>
    /// Generators are invalidated when returned to the pool, so a reused one never carries another
    /// text's results.
    /// </summary>
    internal static readonly ObjectPool<TextGenerator> s_TextGeneratorPool = new ObjectPool<TextGenerator>(l => l.Invalidate());

    TextGenerator textCache;
    TextGenerator textCacheForLayout;



    public TextGenerator cachedTextGenerator
    {
        get { return textCache ?? (textCache = s_TextGeneratorPool.Get()); }
    }

    public TextGenerator cachedTextGeneratorForLayout
    {
        get { return textCacheForLayout ?? (textCacheForLayout = s_TextGeneratorPool.Get()); }
    }

    /// <summary>
    /// Returning both generators here lets enabled texts reuse them; the getters fetch fresh ones
    /// on the next use.
    /// </summary>
    protected override void OnDisable()
    {
        FontUpdateTracker.UntrackText(this);
        if (textCache != null)
        {
            s_TextGeneratorPool.Release(textCache);
            textCache = null;
        }

        if (textCacheForLayout != null)
        {
            s_TextGeneratorPool.Release(textCacheForLayout);
            textCacheForLayout = null;
        }

        base.OnDisable();
    }

    /// <summary>
    /// Reused scratch quad, filled one vertex at a time and flushed when the fourth vertex arrives.
    /// </summary>
    private readonly UIVertex[] m_TempVerts = new UIVertex[4];

    protected override void OnPopulateMesh(VertexHelper toFill)
    {
        if (font == null)
            return;

        // Stops font texture rebuilds from re-entering mesh population while this mesh is being
        // built.
        m_DisableFontTextureRebuiltCallback = true;

        Vector2 extents = rectTransform.rect.size;

        var settings = GetGenerationSettings(extents);
        cachedTextGenerator.PopulateWithErrors(text, settings, gameObject);

        // Apply the offset to the vertices
        List<UIVertex> verts = ListPool<UIVertex>.Get();
        cachedTextGenerator.GetVertices(verts);
        // Example: with pixelsPerUnit 2, a vertex at x=10 becomes 5.
        float unitsPerPixel = 1 / pixelsPerUnit;
        //Last 4 verts are always a new line...
        int vertCount = verts.Count - 4;

        // The snap for the first vertex is applied to every vertex, so the whole text moves as one
        // block.
        Vector2 roundingOffset = new Vector2(verts[0].position.x, verts[0].position.y) * unitsPerPixel;
        roundingOffset = PixelAdjustPoint(roundingOffset) - roundingOffset;
        toFill.Clear();
        if (roundingOffset != Vector2.zero)
        {
            Vector3 lastVertPos = Vector3.zero;

            for (int i = 0; i < vertCount; ++i)
            {
                var uiVert = verts[i];
               
                // Generated vertices come in fours, so i & 3 is the corner within the current
                // quad.
                int tempVertsIndex = i & 3;

                if (tempVertsIndex == 0)
                {
                    lastVertPos = verts[i].position;
                }
                else if (tempVertsIndex == 3 && lastVertPos == uiVert.position && lastVertPos == verts[i - 1].position && lastVertPos == verts[i - 2].position)
                {
                    continue;
                }

                m_TempVerts[tempVertsIndex] = uiVert;
                m_TempVerts[tempVertsIndex].position *= unitsPerPixel;
                m_TempVerts[tempVertsIndex].position.x += roundingOffset.x;
                m_TempVerts[tempVertsIndex].position.y += roundingOffset.y;
                if (tempVertsIndex == 3)
                    toFill.AddUIVertexQuad(m_TempVerts);
                

            }
        }
        else
        {
            Vector3 lastVertPos = Vector3.zero;
            for (int i = 0; i < vertCount; ++i)
            {
                var uiVert = verts[i];
                int tempVertsIndex = i & 3;

                if (tempVertsIndex == 0)
                {
                    lastVertPos = verts[i].position;
                }
                else if (tempVertsIndex == 3 && lastVertPos == uiVert.position && lastVertPos == verts[i - 1].position && lastVertPos == verts[i - 2].position)
                {
                    continue;
                }

                m_TempVerts[tempVertsIndex] = uiVert;
                m_TempVerts[tempVertsIndex].position *= unitsPerPixel;

                if (tempVertsIndex == 3)
                    toFill.AddUIVertexQuad(m_TempVerts);
            }
        }

        ListPool<UIVertex>.Release(verts);
        m_DisableFontTextureRebuiltCallback = false;
    }

}
