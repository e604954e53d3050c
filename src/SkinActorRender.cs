/*
 * The render component of a skinned actor; its binding exposes no members of its own.
 */
using UnityEngine;

public class SkinActorRender : MonoBehaviour
{
}
