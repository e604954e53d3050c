/*
 * Serializes a list of NodePrefabElement entries, each wrapping one prefab reference that defaults
 * to null, so the component carries an inspector-editable prefab list.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class NodePrefabElement
{
    public GameObject prefab;

    public NodePrefabElement(GameObject prefab = null)
    {
        this.prefab = prefab;
    }
}

public class NodePrefabList: MonoBehaviour
{
    private GameObject nodeRoot;

    public List<NodePrefabElement> nodeList = new List<NodePrefabElement>();

    public NodePrefabList()
    {
    }

    public void InstantiateAllNodeInEditor()
    {
    }

    public void DestroyAllNodeInEditor()
    {
    }
}
