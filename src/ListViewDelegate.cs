/*
 * An EnhancedScroller data source whose count, cell sizes and cell views come from three
 * delegates (set from Lua).
 */
using EnhancedUI.EnhancedScroller;

/// <summary>
/// Implements IEnhancedScrollerDelegate by forwarding each of the scroller's three questions to a
/// public delegate field.
/// </summary>
public class ListViewDelegate : IEnhancedScrollerDelegate
{
    public NumberOfCellsDelegate numberOfCellsDel;
    public CellViewSizeDelegate cellViewSizeDel;
    public CellViewDelegate cellViewDel;

    public delegate int NumberOfCellsDelegate();

    public delegate float CellViewSizeDelegate(int dataIndex);

    public delegate EnhancedScrollerCellView CellViewDelegate(EnhancedScroller scroller, int dataIndex, int cellIndex);

    public int GetNumberOfCells(EnhancedScroller scroller)
    {
        // With no count delegate assigned, the scroller is told there are 0 cells, so an
        // unconfigured list shows empty.
        return numberOfCellsDel != null ? numberOfCellsDel() : 0;
    }

    public float GetCellViewSize(EnhancedScroller scroller, int dataIndex)
    {
        // The scroller argument is dropped, and only the data index reaches the size delegate,
        // which must be assigned by the time sizes are requested.
        return cellViewSizeDel(dataIndex);
    }

    public EnhancedScrollerCellView GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex)
    {
        return cellViewDel(scroller, dataIndex, cellIndex);
    }
}
