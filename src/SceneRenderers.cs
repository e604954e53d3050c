/*
 * Keeps a static registry of every live SceneRenderers component: Awake appends the instance and
 * keeps its list node, OnDestroy removes that node, and Instances exposes the current set.
 * Renderers gathers NirvanaRenderer children, inactive ones included, on first access and then
 * reuses that array.
 */
using System.Collections.Generic;
using UnityEngine;
using Nirvana;

/// <summary>
/// 挂到场景上
/// </summary>
public class SceneRenderers : MonoBehaviour
{
    public static IEnumerable<SceneRenderers> Instances => sceneRenderersList;
    private static LinkedList<SceneRenderers> sceneRenderersList = new LinkedList<SceneRenderers>();

    private NirvanaRenderer[] renderers;
    public NirvanaRenderer[] Renderers
    {
        get
        {
            if (renderers == null)
            {
                renderers = GetComponentsInChildren<NirvanaRenderer>(true);
            }
            return renderers;
        }
    }

    private LinkedListNode<SceneRenderers> node;
    void Awake()
    {
        node = sceneRenderersList.AddLast(this);
    }

    void OnDestroy()
    {
        if (node != null)
        {
            sceneRenderersList.Remove(node);
            node = null;
        }
    }
}
