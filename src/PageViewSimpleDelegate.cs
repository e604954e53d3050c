/*
 * Data source of a page view, set from Lua: how many pages there are, filling the page object shown
 * at an index, and handing one back when it is recycled.
 */
using UnityEngine;

public class PageViewSimpleDelegate : MonoBehaviour
{
    public NumberOfCellsDelegate NumberOfCellsDel;
    public CellRefreshDelegate CellRefreshDel;
    public CellRecycleDelegate CellRecycleDel;

    public delegate int NumberOfCellsDelegate();

    public delegate void CellRefreshDelegate(int index, GameObject cell);

    public delegate void CellRecycleDelegate(int index, GameObject cell);
}
