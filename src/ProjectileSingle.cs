/*
 * A single projectile: flies straight at its target (the transform while it lives, else the
 * point), facing where it goes; on arrival it calls hit, then complete, and hides.
 */
using System;
using UnityEngine;

public class ProjectileSingle : Projectile
{
    private Vector3 targetPos;
    private Transform target;
    private float speed;
    private Action hit;
    private Action complete;
    private bool flying;

    public override void Play(Vector3 targetPos, Transform target, int speed, Action hit, Action complete)
    {
        this.targetPos = targetPos;
        this.target = target;
        this.speed = speed;
        this.hit = hit;
        this.complete = complete;
        flying = true;
        gameObject.SetActive(true);
    }

    public void Update()
    {
        if (!flying)
        {
            return;
        }

        if (target != null)
        {
            targetPos = target.position;
        }

        Vector3 from = transform.position;
        transform.position = Vector3.MoveTowards(from, targetPos, speed * Time.deltaTime);
        if (targetPos != from)
        {
            transform.rotation = Quaternion.LookRotation(targetPos - from);
        }

        if (transform.position == targetPos)
        {
            flying = false;
            if (hit != null)
            {
                hit();
            }

            if (complete != null)
            {
                complete();
            }

            gameObject.SetActive(false);
        }
    }
}
