/*
 * Adds a drop shadow to text by copying every vertex of the UI mesh, then offsetting and tinting
 * the copy, while the quads that EmojiText reports as emoji get no shadow. ModifyMesh reads the
 * triangle stream and ApplyShadow reserves room before handing it to ApplyShadowZeroAlloc. The
 * rebuilt stream then replaces the mesh. Each property setter marks the vertices dirty so the mesh
 * is rebuilt with the new value.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(EmojiText))]
public class EmojiTextShadow : BaseMeshEffect
{
	EmojiText emojiText;
	[SerializeField] private Color m_EffectColor = new Color(0f, 0f, 0f, 0.5f);
	[SerializeField] private Vector2 m_EffectDistance = new Vector2(1f, -1f);
	[SerializeField] private bool m_UseGraphicAlpha = true;

	protected EmojiTextShadow()
	{
	}

	protected override void Start()
	{
		base.Start();
		emojiText = GetComponent<EmojiText>();
	}

    #region 阴影效果设置

    public Color effectColor//表情阴影颜色
    {
		get
		{
			return m_EffectColor;
		}
		set
		{
			m_EffectColor = value;
			if (graphic != null)
			{
				graphic.SetVerticesDirty();
			}
		}
	}
	public Vector2 effectDistance//表情阴影位置
    {
		get
		{
			return m_EffectDistance;
		}
		set
		{
			// Each axis is clamped to ±600 before the comparison, so (700, -10) is stored as (600,
			// -10). An unchanged value skips the rebuild.
			if (value.x > 600)
				value.x = 600;
			if (value.x < -600)
				value.x = -600;
			if (value.y > 600)
				value.y = 600;
			if (value.y < -600)
				value.y = -600;

			if (m_EffectDistance == value)
				return;

			m_EffectDistance = value;

			if (graphic != null)
            {
                graphic.SetVerticesDirty();
            }
		}
	}

	public bool useGraphicAlpha
	{
		get
		{
			return m_UseGraphicAlpha;
		}
		set
		{
			m_UseGraphicAlpha = value;
			if (graphic != null)
				graphic.SetVerticesDirty();
		}
	}
    #endregion

    protected void ApplyShadowZeroAlloc(List<UIVertex> verts, Color32 color, int start, int end, float x, float y)
	{
		// Until Start has cached the EmojiText, the mesh passes through with no shadow.
		if (null == emojiText)
			return;
		int[] emojiIndex = emojiText.GetEmojiIndex();
		emojiIndexHash.Clear();
		for (int i = 0; i < emojiIndex.Length; i++)
		{
			int index = emojiIndex[i];
			emojiIndexHash.Add(index);
		}
		UIVertex vt;
		var neededCpacity = verts.Count * 2;
		if (verts.Capacity < neededCpacity)
			verts.Capacity = neededCpacity;
		for (int i = start; i < end; ++i)
		{
			// The triangle stream holds six vertices per character quad, so i/6 is the quad number
			// that is matched against the emoji indices.
			if (emojiIndexHash.Contains(i/6))
			{	continue;
			}
			// The untouched vertex is appended at the end and the shadow copy overwrites slot i,
			// so every shadow comes earlier in the stream and is drawn beneath the text.
			vt = verts[i];
			verts.Add(vt);
			Vector3 v = vt.position;
			v.x += x;
			v.y += y;
			vt.position = v;
			var newColor = color;
			if (m_UseGraphicAlpha)
				newColor.a = (byte)((newColor.a * verts[i].color.a) / 255);
			vt.color = newColor;
			verts[i] = vt;
		}
	}
	
	HashSet<int> emojiIndexHash = new HashSet<int>();
	protected void ApplyShadow(List<UIVertex> verts, Color32 color, int start, int end, float x, float y)
	{
		var neededCpacity = verts.Count * 2;
		if (verts.Capacity < neededCpacity)
			verts.Capacity = neededCpacity;
		
		ApplyShadowZeroAlloc(verts, color, start, end, x, y);
	}

	public override void ModifyMesh(VertexHelper vh)
	{
		if (!IsActive())
			return;

		var output = ListPool<UIVertex>.Get();
		vh.GetUIVertexStream(output);
		
		ApplyShadow(output, effectColor, 0, output.Count, effectDistance.x, effectDistance.y);
		
		vh.Clear();
		vh.AddUIVertexTriangleStream(output);
		ListPool<UIVertex>.Release(output);
	}
}
