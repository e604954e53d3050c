/*
 * Instantiates a directly referenced prefab under this transform on the first enable and passes it
 * to Wait callers, calling back at once if it exists or otherwise storing one pending callback.
 */
using System;
using UnityEngine;


public class UIPrefabLoaderSync : UIPrefabLoader
{
    [SerializeField]
    private GameObject prefab;

    private GameObject instance;

    private Action<GameObject> waitLoad;

    public override void Wait(Action<GameObject> wait)
    {
        if (instance == null)
        {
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
            instance = GameObject.Instantiate(prefab, transform);

            if (waitLoad != null)
            {
                waitLoad(instance);
                waitLoad = null;
            }
        }
    }
}
