/*
 * Keeps this UI element over a world target every LateUpdate and copies its scale from another
 * transform. When the target is inactive, it hides the element with zero scale.
 */
using UnityEngine;

    public class UIAttachName : MonoBehaviour
    {

        public Transform target;
        public Transform parent;

        private Vector3 shownScale;
        private bool hiddenByTarget;

        void OnEnable()
        {
            UpdateTransform();
        }

        void LateUpdate()
        {
            UpdateTransform();
        }

        private void UpdateTransform()
        {

            if (null != target)
            {
                if (!target.gameObject.activeInHierarchy)
                {
                    if (!hiddenByTarget)
                    {
                        shownScale = this.transform.localScale;
                        hiddenByTarget = true;
                    }
                    this.transform.localScale = Vector3.zero;
                    return;
                }
                if (hiddenByTarget)
                {
                    this.transform.localScale = shownScale;
                    hiddenByTarget = false;
                }
                // Converts the target's world position into this element's parent space so that it
                // can be set as a local position.
                this.transform.localPosition = this.transform.parent.InverseTransformPoint(target.position);
            }
            if (null != parent)
            {
                this.transform.localScale = parent.localScale;
            }
        }
    }
