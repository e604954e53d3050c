/*
 * Drag and drop in UI: a draggable item follows the pointer from where the drag began and can be
 * put back there with Resume; a drop target that accepts drops calls its drop listeners with the
 * dragged item, whose data (SetDragData) tells what was dropped.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

public class UIDrag : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IDropHandler
{
    private object dragData;
    private bool canDrag = true;
    private bool canDrop = true;
    private bool dragging;
    private Vector3 startPosition;
    private Action beginDrag;
    private Action endDrag;
    private DropCallBackAction drop;

    public delegate void DropCallBackAction(UIDrag dragged);

    public void SetDragData(object data)
    {
        dragData = data;
    }

    public object GetDragData()
    {
        return dragData;
    }

    public void SetIsCanDrag(bool value)
    {
        canDrag = value;
    }

    public void SetIsCanDrop(bool value)
    {
        canDrop = value;
    }

    public void ListenBeginDragCallback(Action callback)
    {
        beginDrag += callback;
    }

    public void UnListenBeginDragCallback(Action callback)
    {
        beginDrag -= callback;
    }

    public void ListenEndDragCallback(Action callback)
    {
        endDrag += callback;
    }

    public void UnListenEndDragCallback(Action callback)
    {
        endDrag -= callback;
    }

    public void ListenDropCallback(DropCallBackAction callback)
    {
        drop += callback;
    }

    public void UnListenDropCallback(DropCallBackAction callback)
    {
        drop -= callback;
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        if (!canDrag)
        {
            return;
        }

        dragging = true;
        startPosition = transform.position;
        if (beginDrag != null)
        {
            beginDrag();
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (dragging)
        {
            Canvas canvas = GetComponentInParent<Canvas>();
            float scale = canvas != null ? canvas.rootCanvas.scaleFactor : 1f;
            transform.position += (Vector3)(eventData.delta / scale);
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (!dragging)
        {
            return;
        }

        dragging = false;
        if (endDrag != null)
        {
            endDrag();
        }
    }

    public void OnDrop(PointerEventData eventData)
    {
        UIDrag dragged = eventData.pointerDrag != null ? eventData.pointerDrag.GetComponent<UIDrag>() : null;
        if (canDrop && dragged != null && dragged != this && dragged.canDrag && drop != null)
        {
            drop(dragged);
        }
    }

    /// <summary>
    /// Puts the item back where its last drag began.
    /// </summary>
    public void Resume()
    {
        transform.position = startPosition;
    }
}
