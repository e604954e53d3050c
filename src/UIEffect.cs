/*
 * A particle effect shown inside UI: draws nothing itself; its renderers get sorting orders above
 * the canvas from the OverrideOrderGroupMgr group it joins while enabled (keeping their relative
 * order, shifted by orderOffset), are clipped to a rect through their materials, can run on
 * unscaled time and can switch depth testing off.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIEffect : MaskableGraphic, IOverrideOrder
{
    public int orderOffset;

    [SerializeField] private bool ignoreTimeScale;
    [SerializeField] private bool offZTest;
    private Canvas groupCanvas;

    public bool IsIgnoreTimeScale
    {
        get { return ignoreTimeScale; }
        set
        {
            ignoreTimeScale = value;
            foreach (ParticleSystem ps in GetComponentsInChildren<ParticleSystem>(true))
            {
                ParticleSystem.MainModule main = ps.main;
                main.useUnscaledTime = value;
            }
        }
    }

    public bool isOffZTest
    {
        get { return offZTest; }
        set
        {
            offZTest = value;
            foreach (Material material in Materials())
            {
                material.SetInt("_ZTest", (int)(value ? ZTestMode.Always : ZTestMode.LessEqual));
            }
        }
    }

    public GameObject GetTarget()
    {
        return gameObject;
    }

    public void SetOverrideOrder(int order, int orderInterval, int maxOrder, out int incOrder)
    {
        incOrder = SortRenderers(GetComponentsInChildren<Renderer>(true), order + orderOffset, maxOrder);
    }

    /// <summary>
    /// Orders the renderers from order on, one order for each distinct order they had; returns how
    /// many orders were taken.
    /// </summary>
    public static int SortRenderers(Renderer[] renderers, int order, int maxOrder)
    {
        List<int> distinct = new List<int>();
        foreach (Renderer r in renderers)
        {
            if (!distinct.Contains(r.sortingOrder))
            {
                distinct.Add(r.sortingOrder);
            }
        }

        distinct.Sort();
        foreach (Renderer r in renderers)
        {
            r.sortingOrder = Mathf.Min(order + distinct.IndexOf(r.sortingOrder), maxOrder);
        }

        return Mathf.Max(1, distinct.Count);
    }

    /// <summary>
    /// Clips the effect to rect (world space) when on.
    /// </summary>
    public void SetClipRect(Rect rect, bool isClip)
    {
        foreach (Material material in Materials())
        {
            material.SetVector("_ClipRect", new Vector4(rect.xMin, rect.yMin, rect.xMax, rect.yMax));
            if (isClip)
            {
                material.EnableKeyword("UNITY_UI_CLIP_RECT");
            }
            else
            {
                material.DisableKeyword("UNITY_UI_CLIP_RECT");
            }
        }
    }

    private IEnumerable<Material> Materials()
    {
        foreach (Renderer r in GetComponentsInChildren<Renderer>(true))
        {
            foreach (Material material in r.materials)
            {
                if (material != null)
                {
                    yield return material;
                }
            }
        }
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        groupCanvas = OverrideOrderGroupMgr.Instance.AddToGroup(this);
    }

    protected override void OnDisable()
    {
        OverrideOrderGroupMgr.Instance.RemoveFromGroup(groupCanvas, this);
        groupCanvas = null;
        base.OnDisable();
    }

    protected override void OnPopulateMesh(VertexHelper vh)
    {
        vh.Clear();
    }
}
