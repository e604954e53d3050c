/*
 * An EventTrigger that also raises a C# event for each pointer, drag and selection event it gets,
 * so code (and Lua) can listen without building trigger entries.
 */
using UnityEngine.EventSystems;

namespace Nirvana
{
    /// <summary>
    /// Each override first calls the EventTrigger base, so the component's trigger entries still
    /// fire, and then raises the matching C# event with the same data. The two Raise overloads do
    /// the null check for events that have no subscribers. OnMove does that check inline, because
    /// its delegate takes AxisEventData. Handlers are added with += or through
    /// EventTriggerListenerExtensions.
    /// </summary>
    public sealed class EventTriggerListener : EventTrigger
    {
        /// <summary>
        /// Handler type for the four events that get plain BaseEventData: cancel, select, deselect
        /// and update-selected.
        /// </summary>
        public delegate void BaseEventDelegate(BaseEventData eventData);

        /// <summary>
        /// Handler type for the nine pointer, drag and drop events, which get PointerEventData.
        /// </summary>
        public delegate void PointerEventDelegate(PointerEventData eventData);

        /// <summary>
        /// Handler type for MoveEvent, the one event given AxisEventData.
        /// </summary>
        public delegate void AxisEventDelegate(AxisEventData eventData);

        public event PointerEventDelegate BeginDragEvent;

        public event BaseEventDelegate CancelEvent;

        public event PointerEventDelegate DragEvent;

        public event PointerEventDelegate DropEvent;

        public event PointerEventDelegate EndDragEvent;

        public event PointerEventDelegate PointerClickEvent;

        public event PointerEventDelegate PointerDownEvent;

        public event PointerEventDelegate PointerEnterEvent;

        public event PointerEventDelegate PointerExitEvent;

        public event PointerEventDelegate PointerUpEvent;

        public event BaseEventDelegate SelectEvent;

        public event BaseEventDelegate DeselectEvent;

        public event BaseEventDelegate UpdateSelectedEvent;

        public event AxisEventDelegate MoveEvent;

        public override void OnBeginDrag(PointerEventData eventData)
        {
            // The base call runs first, so EventTrigger entries fire before the C# subscribers.
            base.OnBeginDrag(eventData);
            Raise(BeginDragEvent, eventData);
        }

        public override void OnCancel(BaseEventData eventData)
        {
            base.OnCancel(eventData);
            Raise(CancelEvent, eventData);
        }

        public override void OnDrag(PointerEventData eventData)
        {
            base.OnDrag(eventData);
            Raise(DragEvent, eventData);
        }

        public override void OnDrop(PointerEventData eventData)
        {
            base.OnDrop(eventData);
            Raise(DropEvent, eventData);
        }

        public override void OnEndDrag(PointerEventData eventData)
        {
            base.OnEndDrag(eventData);
            Raise(EndDragEvent, eventData);
        }

        public override void OnPointerClick(PointerEventData eventData)
        {
            base.OnPointerClick(eventData);
            Raise(PointerClickEvent, eventData);
        }

        public override void OnPointerDown(PointerEventData eventData)
        {
            base.OnPointerDown(eventData);
            Raise(PointerDownEvent, eventData);
        }

        public override void OnPointerEnter(PointerEventData eventData)
        {
            base.OnPointerEnter(eventData);
            Raise(PointerEnterEvent, eventData);
        }

        public override void OnPointerExit(PointerEventData eventData)
        {
            base.OnPointerExit(eventData);
            Raise(PointerExitEvent, eventData);
        }

        public override void OnPointerUp(PointerEventData eventData)
        {
            base.OnPointerUp(eventData);
            Raise(PointerUpEvent, eventData);
        }

        public override void OnSelect(BaseEventData eventData)
        {
            base.OnSelect(eventData);
            Raise(SelectEvent, eventData);
        }

        public override void OnDeselect(BaseEventData eventData)
        {
            base.OnDeselect(eventData);
            Raise(DeselectEvent, eventData);
        }

        public override void OnUpdateSelected(BaseEventData eventData)
        {
            base.OnUpdateSelected(eventData);
            Raise(UpdateSelectedEvent, eventData);
        }

        public override void OnMove(AxisEventData eventData)
        {
            base.OnMove(eventData);
            // Neither Raise overload takes an AxisEventDelegate, so the null check is written
            // here.
            if (MoveEvent != null)
            {
                MoveEvent(eventData);
            }
        }

        /// <summary>
        /// Because the event is passed in as a parameter, the null check and the call use the same
        /// delegate, even if a handler unsubscribes meanwhile.
        /// </summary>
        private static void Raise(PointerEventDelegate handler, PointerEventData eventData)
        {
            if (handler != null)
            {
                handler(eventData);
            }
        }

        /// <summary>
        /// Overload for the BaseEventDelegate events. The delegate type of the event passed in
        /// decides which Raise is called.
        /// </summary>
        private static void Raise(BaseEventDelegate handler, BaseEventData eventData)
        {
            if (handler != null)
            {
                handler(eventData);
            }
        }
    }
}
