/*
 * Makes an object clickable through all its colliders. If an owner is set, it registers with that
 * owner in Awake and removes itself by the returned node in OnDestroy.
 */
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(Collider))]
public sealed class Clickable : MonoBehaviour
{
    [SerializeField, Tooltip("The owner of this clickable object.")]
    private ClickableObject owner;
    private Collider[] colliders;
    private LinkedListNode<Clickable> node;

    public ClickableObject Owner
    {
        get { return owner; }
        set { owner = value; }
    }

    /// <summary>
    /// Switches all colliders at once, and does nothing before Awake has collected them.
    /// </summary>
    public void SetClickable(bool enabled)
    {
        if (colliders != null)
        {
            for (int i = 0; i < colliders.Length; i++)
            {
                colliders[i].enabled = enabled;
            }
        }
    }

    private void Awake()
    {
        colliders = GetComponents<Collider>();
        if (owner != null)
        {
            node = owner.AddClickable(this);
        }
    }

    private void OnDestroy()
    {
        if (owner != null && node != null)
        {
            owner.RemoveClickable(node);
        }
    }
}
