/*
 * Base for components that produce a screen element and pass it to a callback through Wait.
 */
using System;
using UnityEngine;

public abstract class UIPrefabLoader : MonoBehaviour
{
    public abstract void Wait(Action<GameObject> wait);
}
