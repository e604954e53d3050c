/*
 * Spreads glyphs apart by moving each character right by _textSpacing times its index within its
 * line, then writes the moved positions back into the mesh's four-vertex quads.
 */
using UnityEngine;
using UnityEngine.UI;

[AddComponentMenu("UI/Effects/TextSpacing")]
public class TextSpacing : BaseMeshEffect
{
	public float _textSpacing = 1f;

	public override void ModifyMesh(VertexHelper vh)
	{
        if (!IsActive() || vh.currentVertCount == 0)
        {
            return;
        }

        var verts = ListPool<UIVertex>.Get();
        vh.GetUIVertexStream(verts);

        var len = vh.currentIndexCount;
        UIVertex vert;
        int lineStart = 0;
        float prevX = verts[0].position.x;
        // Starting at 6 leaves the first glyph in place; each glyph uses six stream vertices.
        for (int i = 6; i < len; i++)
        {
            vert = verts[i];
            if (i % 6 == 0)
            {
                // A glyph that starts left of the previous one begins a new line.
                if (vert.position.x < prevX)
                {
                    lineStart = i / 6;
                }
                prevX = vert.position.x;
            }
            vert.position += new Vector3(_textSpacing * (i / 6 - lineStart), 0f, 0f);
            verts[i] = vert;

            // Stream vertices 0–2 match quad vertices 0–2 and stream vertex 4 matches quad vertex
            // 3; stream vertices 3 and 5 repeat corners already written.
            if (i%6 <= 2)
            {
                vh.SetUIVertex(vert, (i / 6) * 4 + (i % 6));
            }
            if (i%6 == 4)
            {
                vh.SetUIVertex(vert, (i / 6) * 4 + (i % 6) - 1);
            }
        }

        ListPool<UIVertex>.Release(verts);
	}
}
