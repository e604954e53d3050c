/*
 * Drives the visibility of instanced groups from a Unity CullingGroup. OnAwake takes two parallel
 * lists, where entry i pairs a mesh renderer with the group object that owns it. From them it
 * builds a renderer list for each group, plus visibility flags for each group and each renderer.
 * OnStart registers one bounding sphere per renderer, and Update keeps calling it until the list
 * is non-empty and a main camera exists. On each state change the code recomputes every flag from
 * the culling group, switches group objects on or off, and passes each visible group its renderers
 * and flags through GInstancing.Init.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class CullingGroupSpawn : MonoBehaviour
{
    /// <summary>
    /// Filled by OnStart with the renderers' transforms, so index i matches listMesh[i] and culling
    /// sphere i.
    /// </summary>
    [SerializeField]
    private Transform[] positions;
    public List<MeshRenderer> listMesh;
    public List<GameObject> listObjParent;

    [SerializeField]
    string sceneName;
    CullingGroup cullingGroup;

    /// <summary>
    /// Maps each group object to its renderers, kept in the order they appear in listMesh.
    /// </summary>
    Dictionary<GameObject, List<MeshRenderer>> dicGoListMesh = new Dictionary<GameObject, List<MeshRenderer>>();

    Dictionary<GameObject, bool> dicGoStatus = new Dictionary<GameObject, bool>();
    Dictionary<MeshRenderer, bool> dicMeshListStatus = new Dictionary<MeshRenderer, bool>();
    /// <summary>
    /// Set once the culling group exists; it stops Update from building a second one on every later
    /// frame.
    /// </summary>
    bool bInit = false;

    public void OnAwake(List<MeshRenderer> listMesh, List<GameObject> listObjParent)
    {
        this.listMesh = listMesh;
        this.listObjParent = listObjParent;
        dicGoListMesh.Clear();
        // listObjParent must be at least as long as listMesh; the null check gives a key added
        // just above its list on first use.
        for (int i = 0; i < listMesh.Count; i++)
        {
            if (!dicGoListMesh.ContainsKey(listObjParent[i]))
            {
                dicGoListMesh.Add(listObjParent[i], null);
            }
            if (dicGoListMesh[listObjParent[i]] == null)
            {
                dicGoListMesh[listObjParent[i]] = new List<MeshRenderer>();
            }
            dicGoListMesh[listObjParent[i]].Add(listMesh[i]);
        }

        for (int i = 0; i < listMesh.Count; i++)
        {
            if (!dicGoStatus.ContainsKey(listObjParent[i]))
            {
                dicGoStatus.Add(listObjParent[i], false);
            }
            if (!dicMeshListStatus.ContainsKey(listMesh[i]))
            {
                dicMeshListStatus.Add(listMesh[i], false);
            }
        }
    }

    /// <summary>
    /// 重置所有status为false
    /// </summary>
    private void ResetStatus()
    {
        // Clears the flag at every index, so a renderer that has left the view is not left marked
        // visible from an earlier event.
        for (int i = 0; i < listMesh.Count; i++)
        {
            dicGoStatus[listObjParent[i]] = false;
            dicMeshListStatus[listMesh[i]] = false;
        }
    }

    private void Update()
    {
        OnStart();
    }
    public void OnStart()
    {
        if (bInit)
        {
            return;
        }
        if (listMesh == null || listMesh.Count <= 0)
        {
            return;
        }

        if (Camera.main == null)
        {
            return;
        }
        // Spheres are built from positions read at this moment; if the renderers move later, the
        // spheres stay where they were.
        positions = new Transform[listMesh.Count];
        for (int i = 0; i < listMesh.Count; i++)
        {
            positions[i] = listMesh[i].gameObject.transform;
        }

        cullingGroup = new CullingGroup();
        cullingGroup.targetCamera = Camera.main;
        Debug.Log(cullingGroup.targetCamera.name);
        cullingGroup.onStateChanged += OnStateChange;
        //mesh的包围球
        var bsArry = new BoundingSphere[positions.Length];
        for (int i = 0; i < bsArry.Length; i++)
        {
            bsArry[i].position = positions[i].position;
            // The radius is the length of the local scale vector, not the mesh bounds; scale
            // (1,1,1) gives about 1.73.
            bsArry[i].radius = positions[i].localScale.magnitude;
        }
        cullingGroup.SetBoundingSpheres(bsArry);
        cullingGroup.SetBoundingSphereCount(positions.Length);
        bInit = true;
    }

    private void OnStateChange(CullingGroupEvent ev)
    {
        // Every event rescans all spheres instead of only ev.index, so one event refreshes the
        // whole state.
        ResetStatus();
        for (int i = 0; i < positions.Length; i++)
        {
            if (cullingGroup.IsVisible(i))
            {
                // A group counts as visible if any one of its renderers is visible.
                this.dicGoStatus[listObjParent[i]] = true;
                this.dicMeshListStatus[listMesh[i]] = true;
            }
        }

        foreach (KeyValuePair<GameObject, bool> pairs in this.dicGoStatus)
        {
            if (!pairs.Value)
            {
                pairs.Key.SetActive(false);
            }
            else
            {
                pairs.Key.SetActive(true);
                // Each visible group object needs a GInstancing component, which rebuilds its
                // batches from the visible renderers only.
                pairs.Key.GetComponent<GInstancing>().Init(dicGoListMesh[pairs.Key], dicMeshListStatus);
            }
        }
    }


    void OnDestroy()
    {
        if (cullingGroup != null)
        {
            // Releases the native culling group, so no further state-change callbacks arrive.
            cullingGroup.Dispose();
        }
        cullingGroup = null;
    }

    private void OnDrawGizmos()
    {
    }
}
