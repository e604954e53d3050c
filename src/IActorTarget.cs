/*
 * Interface for anything that exposes a Transform as its target.
 */
using UnityEngine;

public interface IActorTarget
{
    Transform Target { get; }
}
