/*
 * Gives the name an object is grouped by: its name without the "(Clone)" that instantiating
 * appends, so the clones of one prefab share a name.
 */
using UnityEngine;

public class ObjectNameMgr
{
    public string GetObjectName(GameObject gameObject)
    {
        return gameObject.name.Replace("(Clone)", string.Empty).TrimEnd();
    }
}
