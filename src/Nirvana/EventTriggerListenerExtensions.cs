/*
 * Listener helpers for EventTriggerListener: each Add*Listener subscribes the handler to the event
 * of that name.
 */
namespace Nirvana
{
    /// <summary>
    /// Each method adds one handler to one event with +=. Calling a method twice with the same
    /// handler subscribes it twice, and it then runs twice per event. Handlers are removed with -=
    /// on the event itself. The fourteen methods cover the fourteen events of EventTriggerListener
    /// in alphabetical order, and each takes its event's delegate type.
    /// </summary>
    public static class EventTriggerListenerExtensions
    {
        /// <summary>
        /// A null listener throws NullReferenceException here: an extension method can be called on
        /// null, and the event access then dereferences it.
        /// </summary>
        public static void AddBeginDragListener(this EventTriggerListener listener, EventTriggerListener.PointerEventDelegate handler)
        {
            listener.BeginDragEvent += handler;
        }

        /// <summary>
        /// Cancel gets BaseEventData, so this method takes a BaseEventDelegate rather than a
        /// pointer handler.
        /// </summary>
        public static void AddCancelListener(this EventTriggerListener listener, EventTriggerListener.BaseEventDelegate handler)
        {
            listener.CancelEvent += handler;
        }

        public static void AddDeselectListener(this EventTriggerListener listener, EventTriggerListener.BaseEventDelegate handler)
        {
            listener.DeselectEvent += handler;
        }

        public static void AddDragListener(this EventTriggerListener listener, EventTriggerListener.PointerEventDelegate handler)
        {
            listener.DragEvent += handler;
        }

        public static void AddDropListener(this EventTriggerListener listener, EventTriggerListener.PointerEventDelegate handler)
        {
            listener.DropEvent += handler;
        }

        public static void AddEndDragListener(this EventTriggerListener listener, EventTriggerListener.PointerEventDelegate handler)
        {
            listener.EndDragEvent += handler;
        }

        /// <summary>
        /// Move is the only event with AxisEventData, which is why it has its own delegate type.
        /// </summary>
        public static void AddMoveListener(this EventTriggerListener listener, EventTriggerListener.AxisEventDelegate handler)
        {
            listener.MoveEvent += handler;
        }

        /// <summary>
        /// A null handler leaves the event unchanged, because combining a delegate with null
        /// returns the original delegate.
        /// </summary>
        public static void AddPointerClickListener(this EventTriggerListener listener, EventTriggerListener.PointerEventDelegate handler)
        {
            listener.PointerClickEvent += handler;
        }

        public static void AddPointerDownListener(this EventTriggerListener listener, EventTriggerListener.PointerEventDelegate handler)
        {
            listener.PointerDownEvent += handler;
        }

        public static void AddPointerEnterListener(this EventTriggerListener listener, EventTriggerListener.PointerEventDelegate handler)
        {
            listener.PointerEnterEvent += handler;
        }

        public static void AddPointerExitListener(this EventTriggerListener listener, EventTriggerListener.PointerEventDelegate handler)
        {
            listener.PointerExitEvent += handler;
        }

        public static void AddPointerUpListener(this EventTriggerListener listener, EventTriggerListener.PointerEventDelegate handler)
        {
            listener.PointerUpEvent += handler;
        }

        public static void AddSelectListener(this EventTriggerListener listener, EventTriggerListener.BaseEventDelegate handler)
        {
            listener.SelectEvent += handler;
        }

        public static void AddUpdateSelectedListener(this EventTriggerListener listener, EventTriggerListener.BaseEventDelegate handler)
        {
            listener.UpdateSelectedEvent += handler;
        }
    }
}
