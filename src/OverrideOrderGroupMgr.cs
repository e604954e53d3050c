/*
 * Gives the override-order items (UI effects, UI models) under each canvas sorting orders of their
 * own above it: items are grouped by the canvas they sit under, and a dirty group is ordered again
 * on Update, in hierarchy order, each item taking as many orders as it needs within the interval
 * that the group's canvas leaves before the next one.
 */
using System.Collections.Generic;
using UnityEngine;

public class OverrideOrderGroupMgr : Nirvana.Singleton<OverrideOrderGroupMgr>
{
    private readonly Dictionary<Canvas, List<IOverrideOrder>> groups = new Dictionary<Canvas, List<IOverrideOrder>>();
    private readonly HashSet<Canvas> dirty = new HashSet<Canvas>();

    public int GroupCanvasOrderInterval { get; private set; } = 50;

    public void OnGameStartup()
    {
        groups.Clear();
        dirty.Clear();
    }

    public void OnGameStop()
    {
        groups.Clear();
        dirty.Clear();
    }

    public void SetGroupCanvasOrderInterval(int interval)
    {
        GroupCanvasOrderInterval = interval;
        dirty.UnionWith(groups.Keys);
    }

    /// <summary>
    /// Puts the item into the group of the canvas above its target and returns that canvas (null
    /// when there is none).
    /// </summary>
    public Canvas AddToGroup(IOverrideOrder item)
    {
        GameObject target = item.GetTarget();
        Canvas canvas = target != null ? target.GetComponentInParent<Canvas>() : null;
        if (canvas == null)
        {
            return null;
        }

        List<IOverrideOrder> items;
        if (!groups.TryGetValue(canvas, out items))
        {
            groups[canvas] = items = new List<IOverrideOrder>();
        }

        if (!items.Contains(item))
        {
            items.Add(item);
        }

        dirty.Add(canvas);
        return canvas;
    }

    public void RemoveFromGroup(Canvas canvas, IOverrideOrder item)
    {
        List<IOverrideOrder> items;
        if (canvas != null && groups.TryGetValue(canvas, out items) && items.Remove(item))
        {
            if (items.Count == 0)
            {
                groups.Remove(canvas);
                dirty.Remove(canvas);
            }
            else
            {
                dirty.Add(canvas);
            }
        }
    }

    public void SetGroupCanvasDirty(Canvas canvas)
    {
        if (canvas != null && groups.ContainsKey(canvas))
        {
            dirty.Add(canvas);
        }
    }

    public void Update()
    {
        if (dirty.Count == 0)
        {
            return;
        }

        foreach (Canvas canvas in dirty)
        {
            List<IOverrideOrder> items;
            if (canvas == null || !groups.TryGetValue(canvas, out items))
            {
                continue;
            }

            items.RemoveAll(i => i.GetTarget() == null);
            items.Sort((a, b) => HierarchyOrder(a.GetTarget().transform).CompareTo(HierarchyOrder(b.GetTarget().transform)));
            int order = canvas.sortingOrder + 1;
            int maxOrder = canvas.sortingOrder + GroupCanvasOrderInterval - 1;
            foreach (IOverrideOrder item in items)
            {
                int inc;
                item.SetOverrideOrder(order, GroupCanvasOrderInterval, maxOrder, out inc);
                order = Mathf.Min(order + inc, maxOrder);
            }
        }

        dirty.Clear();
        foreach (Canvas dead in new List<Canvas>(groups.Keys))
        {
            if (dead == null)
            {
                groups.Remove(dead);
            }
        }
    }

    private static string HierarchyOrder(Transform t)
    {
        string path = string.Empty;
        for (; t != null; t = t.parent)
        {
            path = t.GetSiblingIndex().ToString("D5") + "/" + path;
        }

        return path;
    }
}
