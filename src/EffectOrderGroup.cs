/*
 * Gives each distinct effect name its own sorting-order offset, added to the renderers under the
 * effect, so effects of the same name share an offset and different effects stay apart. OnGameStop clears the table and
 * restarts from 0.
 */
using System.Collections.Generic;
using UnityEngine;

public static class EffectOrderGroup
{
    static int curOrder = 0;
    static Dictionary<string, int> groupOrder = new Dictionary<string, int>();

    public static void OnGameStop()
    {
        curOrder = 0;
        groupOrder.Clear();
    }

    public static void RefreshRenderOrder(GameObject root)
    {
        if (root == null)
        {
            return;
        }

        string name = Nirvana.Singleton<ObjectNameMgr>.Instance.GetObjectName(root);
        int order;
        if (!groupOrder.TryGetValue(name, out order))
        {
            order = curOrder;
            groupOrder.Add(name, order);
            curOrder += 3;
            if (curOrder >= 30000)
            {
                curOrder = -30000;
            }
        }

        foreach (Renderer renderer in root.GetComponentsInChildren<Renderer>(true))
        {
            renderer.sortingOrder += order;
        }
    }
}
