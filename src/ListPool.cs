/*
 * Shares one static pool of lists per element type, built on ObjectPool, so callers borrow lists
 * instead of allocating them.
 */
using System.Collections.Generic;
using UnityEngine.Events;

internal static class ListPool<T>
{
    /// <summary>
    /// Clearing on release means Get always hands out an empty list.
    /// </summary>
    private static readonly ObjectPool<List<T>> s_ListPool = new ObjectPool<List<T>>(delegate(List<T> l) { l.Clear(); });

    public static List<T> Get()
    {
        return s_ListPool.Get();
    }

    public static void Release(List<T> toRelease)
    {
        s_ListPool.Release(toRelease);
    }
}
