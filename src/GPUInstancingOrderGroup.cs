/*
 * Gives each distinct object name its own sorting-order offset, so renderers of objects with the
 * same name share an offset and different names stay apart. OnGameStop clears the table and
 * restarts from 0.
 */
using System.Collections.Generic;
using UnityEngine;
using Nirvana;

public static class GPUInstancingOrderGroup
{
    static int curOrder = 0;
    static Dictionary<string, int> groupOrder = new Dictionary<string, int>();

    public static void OnGameStop()
    {
        curOrder = 0;
        groupOrder.Clear();
    }

    public static void RefreshRenderOrder(GameObject gameObject, MeshRenderer[] renderer)
    {
        if (renderer == null)
        {
            return;
        }

        int curSortingOrder = 0;
        bool isAdd = false;
        string name = Nirvana.Singleton<ObjectNameMgr>.Instance.GetObjectName(gameObject);

        if (!groupOrder.TryGetValue(name, out curSortingOrder))
        {
            isAdd = true;
            curSortingOrder = curOrder;
            groupOrder.Add(name, curOrder);
        }

        for (int i = 0; i < renderer.Length; i++)
        {
            if (null != renderer[i])
            {
                // The offset is added, not assigned, so calling this twice for the same renderers
                // shifts them twice.
                renderer[i].sortingOrder += curSortingOrder;
            }
        }

        if (isAdd)
        {
            // Offsets go 0, 3, 6 and so on, and wrap to -30000 on reaching 30000.
            curOrder += 3;
            if (curOrder >= 30000)
            {
                curOrder = -30000;
            }
        }
    }
}
