/*
 * Contract for objects whose sort order can be overridden, reporting the increment through
 * incOrder.
 */
using UnityEngine;

public interface IOverrideOrder
{
    GameObject GetTarget();

    void SetOverrideOrder(int order, int orderInterval, int maxOrder, out int incOrder);
}
