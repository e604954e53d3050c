/*
 * Passes a click that landed on this control to the first other control under the pointer, as both
 * a submit and a click.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public sealed class PenetratEvent :
        MonoBehaviour, IPointerClickHandler
{
    public void OnPointerClick(PointerEventData eventData)
    {
        // Each call raycasts again and delivers only its own event type.
        PassEvent<ISubmitHandler>(eventData, ExecuteEvents.submitHandler);
        PassEvent<IPointerClickHandler>(eventData, ExecuteEvents.pointerClickHandler);
    }


    public void PassEvent<T>(PointerEventData data, ExecuteEvents.EventFunction<T> function)
        where T : IEventSystemHandler
    {
        // RaycastAll returns hits already sorted, so the first entry is the nearest control.
        List<RaycastResult> results = new List<RaycastResult>();
        EventSystem.current.RaycastAll(data, results);
        GameObject current = data.pointerCurrentRaycast.gameObject;
        for (int i = 0; i < results.Count; i++)
        {
            // Skips this control itself; the first other hit gets the event, then the loop stops.
            if (current != results[i].gameObject)
            {
                // If that object lacks the handler, the event is dropped and not passed further
                // down.
                ExecuteEvents.Execute(results[i].gameObject, data, function);
                break;
            }
        }
    }
}
