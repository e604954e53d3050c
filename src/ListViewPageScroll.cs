/*
 * Pages an EnhancedScroller on the same object: a page is pageCellNum cells; a drag that ends past
 * the change predicate (by default a fifth of the view) turns one page on or back, tweened, and
 * JumpToPageEvent is raised on each jump.
 */
using System;
using EnhancedUI.EnhancedScroller;
using UnityEngine;
using UnityEngine.EventSystems;

public class ListViewPageScroll : MonoBehaviour, IBeginDragHandler, IEndDragHandler
{
    public float tweenTime = 0.2f;

    private EnhancedScroller scroller;
    private int pageCellNum = 1;
    private int pageCount = 1;
    private int nowPage;
    private float dragStart;
    private Func<float, bool> changeAction = moved => Math.Abs(moved) > 0.2f;

    public event Action JumpToPageEvent;

    private EnhancedScroller Scroller
    {
        get { return scroller != null ? scroller : (scroller = GetComponent<EnhancedScroller>()); }
    }

    public void SetPageCellNumBer(int num)
    {
        pageCellNum = Math.Max(1, num);
    }

    public void SetPageCount(int count)
    {
        pageCount = Math.Max(1, count);
    }

    /// <summary>
    /// The predicate gets the drag as a fraction of the view (positive towards later pages) and
    /// tells whether the page should change.
    /// </summary>
    public void SetChangeAction(Func<float, bool> predicate)
    {
        changeAction = predicate;
    }

    public int GetNowPage()
    {
        return nowPage;
    }

    public void JumpToPage(int page)
    {
        Jump(page, EnhancedScroller.TweenType.linear, tweenTime);
    }

    public void JumpToPageImmidate(int page)
    {
        Jump(page, EnhancedScroller.TweenType.immediate, 0);
    }

    private void Jump(int page, EnhancedScroller.TweenType tweenType, float time)
    {
        nowPage = Mathf.Clamp(page, 0, pageCount - 1);
        Scroller.JumpToDataIndex(nowPage * pageCellNum, 0, 0, true, tweenType, time);
        if (JumpToPageEvent != null)
        {
            JumpToPageEvent();
        }
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        dragStart = Scroller.ScrollPosition;
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        float view = Scroller.ScrollRectSize;
        float moved = view > 0 ? (Scroller.ScrollPosition - dragStart) / view : 0;
        int page = nowPage;
        if (changeAction != null && changeAction(moved))
        {
            page += moved > 0 ? 1 : -1;
        }

        JumpToPage(page);
    }
}
