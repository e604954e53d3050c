// Stand-in for EnhancedScroller's EnhancedScrollerCellView: the base of a recyclable cell.
using UnityEngine;

namespace EnhancedUI.EnhancedScroller
{
    public class EnhancedScrollerCellView : MonoBehaviour
    {
        public string cellIdentifier;
        [System.NonSerialized] public int cellIndex;
        [System.NonSerialized] public int dataIndex;
        [System.NonSerialized] public bool active;

        public virtual void RefreshCellView() { }
    }
}
