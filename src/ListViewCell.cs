/*
 * Cell view that passes the scroller's refresh to the refreshCell delegate set by its owner, with
 * no null check.
 */
using UnityEngine;
using EnhancedUI.EnhancedScroller;

public sealed class ListViewCell : EnhancedScrollerCellView
{
    public RefreshCell refreshCell;
    public delegate void RefreshCell();

    public override void RefreshCellView()
    {
        refreshCell();
    }
}
