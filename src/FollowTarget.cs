/*
 * Moves its object to a target at speed units a second, then calls back once it is there.
 */
using System;
using UnityEngine;

public class FollowTarget : MonoBehaviour
{
    public float speed = 10f;

    private Transform target;
    private Action done;

    public void Follow(Transform target, Action done)
    {
        this.target = target;
        this.done = done;
    }

    private void Update()
    {
        if (target == null)
        {
            return;
        }

        transform.position = Vector3.MoveTowards(transform.position, target.position, speed * Time.deltaTime);
        if (transform.position == target.position)
        {
            Action callback = done;
            target = null;
            done = null;
            if (callback != null)
            {
                callback();
            }
        }
    }
}
