/*
 * Turns this object so its forward axis points at a chosen transform.
 */
using UnityEngine;

namespace Nirvana
{
    /// <summary>
    /// Runs in the editor too, so the facing shows without entering play mode.
    /// </summary>
    [ExecuteInEditMode]
    public sealed class LookTarget : MonoBehaviour
    {
        [SerializeField]
        private Transform target; //看向目标
        /// <summary>
        /// LateUpdate turns the object after Update has moved things.
        /// </summary>
        private void LateUpdate()
        {
            if( target != null )
                transform.LookAt( target );
        }


    }
}
