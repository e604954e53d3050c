/*
 * Base of the projectiles that skills fire: Play sends one towards a point (or a transform that it
 * follows) at speed units a second, calling hit on arrival and complete when it is done.
 */
using System;
using UnityEngine;

public abstract class Projectile : MonoBehaviour
{
    public abstract void Play(Vector3 targetPos, Transform target, int speed, Action hit, Action complete);
}
