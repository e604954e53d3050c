/*
 * The owner of clickable parts (an actor, an NPC): each Clickable under it registers here in its
 * Awake and leaves in its OnDestroy, so the owner can switch all of them at once.
 */
using System.Collections.Generic;
using UnityEngine;

public class ClickableObject : MonoBehaviour
{
    private readonly LinkedList<Clickable> clickables = new LinkedList<Clickable>();

    public LinkedListNode<Clickable> AddClickable(Clickable clickable)
    {
        return clickables.AddLast(clickable);
    }

    public void RemoveClickable(LinkedListNode<Clickable> node)
    {
        if (node.List == clickables)
        {
            clickables.Remove(node);
        }
    }

    public void SetClickable(bool enabled)
    {
        foreach (var clickable in clickables)
        {
            clickable.SetClickable(enabled);
        }
    }
}
