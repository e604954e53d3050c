/*
 * Tracks the TrailRenderers under this object and wipes a trail whenever its transform has jumped
 * far between refreshes, so a teleport does not draw a long streak. The list is built on the first
 * OnEnable and reset on later ones. RefreshTrailRender does nothing here by itself and must be
 * called from elsewhere.
 */
using System.Collections.Generic;
using UnityEngine;
using Nirvana;

internal class TrailRendererItem
{
    public TrailRenderer renderer;
    public Vector3 lastPosition;
}

public class TrailRendererController : MonoBehaviour
{
    List<TrailRendererItem> trailRendererList = null;
    private void OnEnable()
    {
        if(null == trailRendererList)
        {
            trailRendererList = new List<TrailRendererItem>();
            List<TrailRenderer> list = ListPool<TrailRenderer>.Get();
            // Renderers are collected only once, so children added later are not tracked. Inactive
            // children are skipped by this overload.
            GetComponentsInChildren(list);
            for (int i = 0; i < list.Count; i++)
            {
                TrailRendererItem item = new TrailRendererItem();
                item.renderer = list[i];
                item.renderer.Clear();
                trailRendererList.Add(item);
            }
            ListPool<TrailRenderer>.Release(list);
        }
        else
        {
            for (int i = 0; i < trailRendererList.Count; ++i)
            {
                TrailRendererItem item = trailRendererList[i];
                if(null != item.renderer)
                {
                    item.renderer.Clear();
                }
                // After re-enabling, the first refresh measures from the origin, so any trail more
                // than 4 units from it is cleared.
                item.lastPosition = Vector3.zero;
            }
        }
    }

    public void RefreshTrailRender()
    {
        if(null == trailRendererList)
        {
            return;
        }

        // Walks backwards so RemoveAt does not skip the next entry.
        for(int i = trailRendererList.Count-1; i >= 0;--i)
        {
            TrailRendererItem item = trailRendererList[i];
            if(null == item.renderer)
            {
                trailRendererList.RemoveAt(i);
                continue;
            }
            Vector3 currentPosition = item.renderer.transform.position;
            // A squared distance of 16 is a jump of 4 units. Moving from (0,0,0) to (3,0,3) gives
            // 18, which clears the trail.
            if( (currentPosition-item.lastPosition).sqrMagnitude >= 16)
            {
                item.renderer.Clear();
            }

            item.lastPosition = currentPosition;
        }
    }
}
