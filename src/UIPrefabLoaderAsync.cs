/*
 * Loads a prefab through the Nirvana asset manager when the component is enabled, instantiates it
 * under this transform and hands it to callers of Wait. A caller arriving before loading ends is
 * stored and called once the instance exists, while later callers get the instance at once.
 */
using Nirvana;
using System;
using System.Collections;
using UnityEngine;

public class UIPrefabLoaderAsync : UIPrefabLoader
{
    [Nirvana.AssetType(typeof(GameObject))]
    [SerializeField]
    private Nirvana.AssetID prefab;

    public Nirvana.AssetID Prefab
    {
        get
        {
            return prefab;
        }
        set
        {
            prefab = value;
        }
    }

    private GameObject instance;

    private Action<GameObject> waitLoad;

    public override void Wait(Action<GameObject> wait)
    {
        if (instance == null)
        {
            // Only one pending callback is kept, so a second Wait before loading ends replaces the
            // first.
            waitLoad = wait;
        }
        else
        {
            wait(instance);
        }
    }

    private void OnEnable()
    {
        if (instance == null)
        {
            StartCoroutine(CreateInstance());
        }
    }

    private IEnumerator CreateInstance()
    {
        Nirvana.WaitLoadObject wait = Nirvana.AssetManager.LoadObject(this.prefab, typeof(GameObject));
        yield return wait;
        GameObject prefab = wait.GetObject<GameObject>();
        instance = GameObject.Instantiate(prefab, transform);

        if (waitLoad != null)
        {
            waitLoad(instance);
            // Clearing the callback keeps it from being called again by a later load.
            waitLoad = null;
        }
    }
}
