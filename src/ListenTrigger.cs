/*
 * Forwards the GameObject of each collider that starts touching this 2D trigger to one assignable
 * callback.
 */
using UnityEngine;

public class ListenTrigger : MonoBehaviour
{

    public TriggerEnterDelegate triggerenter;
    public delegate void TriggerEnterDelegate(GameObject gameObject);

    private void OnTriggerEnter2D(Collider2D coll)
    {
        // With no subscriber the contact is ignored.
        if (this.triggerenter == null)
            return;

        this.triggerenter(coll.gameObject);
    }
}
