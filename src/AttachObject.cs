/*
 * Keeps its object on an attached transform without reparenting: SetTransform picks what follows
 * (1 position, 2 rotation, 4 scale; 3 by default), checked every late update until cleaned.
 */
using UnityEngine;

public class AttachObject : MonoBehaviour
{
    private Transform attached;
    private int attachType = 3;

    public void SetAttached(Transform target)
    {
        attached = target;
        Follow();
    }

    public void CleanAttached()
    {
        attached = null;
    }

    public void SetTransform(int type)
    {
        attachType = type;
        Follow();
    }

    private void LateUpdate()
    {
        Follow();
    }

    private void Follow()
    {
        if (attached == null)
        {
            return;
        }

        if ((attachType & 1) != 0)
        {
            transform.position = attached.position;
        }

        if ((attachType & 2) != 0)
        {
            transform.rotation = attached.rotation;
        }

        if ((attachType & 4) != 0)
        {
            transform.localScale = attached.lossyScale;
        }
    }
}
