/*
 * One fold of an accordion: a Toggle whose LayoutElement collapses it to minHeight when off and
 * lets its content's height through when on.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Nirvana
{
    [RequireComponent(typeof(LayoutElement))]
    public sealed class AccordionElement : Toggle
    {
        [SerializeField]
        private float minHeight = 18f;

        protected override void Awake()
        {
            base.Awake();
            onValueChanged.AddListener(on => Refresh());
            Refresh();
        }

        public void Refresh()
        {
            GetComponent<LayoutElement>().preferredHeight = isOn ? -1f : minHeight;
        }
    }
}
