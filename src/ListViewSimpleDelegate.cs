/*
 * An EnhancedScroller data source made of copies of one ListViewCell prefab: the count and cell
 * sizes come from delegates, and each cell is filled by CellRefreshDel whenever the scroller shows
 * or refreshes it.
 */
using EnhancedUI.EnhancedScroller;
using UnityEngine;

public class ListViewSimpleDelegate : MonoBehaviour, IEnhancedScrollerDelegate
{
    public ListViewCell CellPrefab;
    public NumberOfCellsDelegate NumberOfCellsDel;
    public CellSizeDelegate CellSizeDel;
    public CellRefreshDelegate CellRefreshDel;

    public delegate int NumberOfCellsDelegate();

    public delegate float CellSizeDelegate(int dataIndex);

    public delegate void CellRefreshDelegate(ListViewCell cell, int dataIndex);

    public int GetNumberOfCells(EnhancedScroller scroller)
    {
        return NumberOfCellsDel != null ? NumberOfCellsDel() : 0;
    }

    public float GetCellViewSize(EnhancedScroller scroller, int dataIndex)
    {
        return CellSizeDel(dataIndex);
    }

    public EnhancedScrollerCellView GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex)
    {
        ListViewCell cell = (ListViewCell)scroller.GetCellView(CellPrefab);
        cell.dataIndex = dataIndex;
        cell.refreshCell = () => CellRefreshDel(cell, cell.dataIndex);
        cell.RefreshCellView();
        return cell;
    }

    /// <summary>
    /// A copy of the cell prefab beside it, for use outside the scroller.
    /// </summary>
    public ListViewCell CreateCell()
    {
        return Instantiate(CellPrefab.gameObject, CellPrefab.transform.parent, false).GetComponent<ListViewCell>();
    }
}
