/*
 * Keeps its object on target: at the target's position moved by offset in the target's space, and
 * turned by rotation (Euler angles) from the target's rotation.
 */
using UnityEngine;

public class AttachTransform : MonoBehaviour
{
    public Transform target;
    public Vector3 offset;
    public Vector3 rotation;

    private void LateUpdate()
    {
        if (target == null)
        {
            return;
        }

        transform.position = target.TransformPoint(offset);
        transform.rotation = target.rotation * Quaternion.Euler(rotation);
    }
}
