namespace EnhancedUI.EnhancedScroller 
{
    /// <summary>
    /// Delegate that is called when a cell view will be recycled before it is sent to the pool
    /// as an inactive cell.
    /// </summary>
    /// <param name="cellView">The cell view that is about to be recycled</param>
    public delegate void CellViewWillRecycleDelegate(EnhancedScrollerCellView cellView);
}
