/*
 * Keeps a fixed pool of item objects under an auto-created loopRoot inside the ScrollRect content
 * and recycles them as the user scrolls, giving an endless list. Awake builds the pool and sizes
 * the content. Each Update measures how far the view has scrolled into loopRoot. When the view
 * drifts off centre, Update moves objects from one end of the linked list to the other and shifts
 * loopRoot by one item so nothing visibly jumps, then calls the flush callback with the object's
 * new data index. After a drag ends, Update waits until the measured speed falls below
 * startSnapSpeed and then snaps to the nearest whole item in page mode.
 */
using DG.Tweening;
using Nirvana;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[RequireComponent(typeof(ScrollRect))]
public class LoopScrollView : MonoBehaviour, IBeginDragHandler, IEndDragHandler
{
    /// <summary>
    /// 纵向滚动
    /// </summary>
    public bool isVertical;

    /// <summary>
    /// Receives each item object with the data index it now shows. Indices are never clamped, so
    /// they can go below zero or past any data length, and the callback must map them itself.
    /// </summary>
    public Action<GameObject, int> flushAction;

    public float snapTweenTime = 0.2f;//自动调整停止后的动画持续时间

    /// <summary>
    /// 启动调整的速度最低值
    /// </summary>
    public float startSnapSpeed = 400f;

    /// <summary>
    /// Only when set does Snap tween to a whole-item position; otherwise a released drag leaves the
    /// list wherever it stops.
    /// </summary>
    public bool isPage;

    /// <summary>
    /// 子物件实际数量
    /// </summary>
    [HideInInspector]
    public int childCount;

    /// <summary>
    /// 展示的子物件个数
    /// </summary>
    [HideInInspector]
    public int showChildCount;

    /// <summary>
    /// 物件的尺寸，x或y根据滚动方向取值
    /// </summary>
    float childSize;

    /// <summary>
    /// 显示区域的大小，x或y根据滚动方向取值
    /// </summary>
    float viewSize;

    /// <summary>
    /// 物件只能移动的距离，超过这个距离会出问题
    /// </summary>
    [HideInInspector]
    public float moveDistance;

    /// <summary>
    /// 上一轮Update处理中的位置
    /// </summary>
    float lastPos;

    /// <summary>
    /// 当前正在滚动的速度
    /// </summary>
    float speed;
    /// <summary>
    /// 上一次计算速度的时间
    /// </summary>
    float lastCalSpeedTime;

    /// <summary>
    /// 第一个GameObject的序号
    /// </summary>
    [HideInInspector]
    public int firstGoIndex = 0;

    //container物件
    [HideInInspector]
    public GameObject loopRoot;

    //container物件的RectTransform缓存
    RectTransform loopRootRect;

    /// <summary>
    /// 主ScrollRect
    /// </summary>
    ScrollRect scrollRect;

    /// <summary>
    ///  用来存放子物体的链表
    /// </summary>
    [HideInInspector]
    public LinkedList<GameObject> goLinkedList;

    /// <summary>
    /// 用来让contnet生效的LayoutGroup
    /// </summary>
    HorizontalOrVerticalLayoutGroup contentGroup;

    void Awake()
    {
        goLinkedList = new LinkedList<GameObject>();

        scrollRect = GetComponent<ScrollRect>();
        scrollRect.vertical = isVertical;
        scrollRect.horizontal = !isVertical;
        // Unrestricted lets the content scroll beyond its own size; the recycling in Update is
        // what keeps items under the view.
        scrollRect.movementType = ScrollRect.MovementType.Unrestricted;

        if (scrollRect.content == null)
        {
            scrollRect.content = new GameObject("content", typeof(RectTransform)).GetComponent<RectTransform>();
            scrollRect.content.anchorMax = new Vector2(0, 1);
            scrollRect.content.anchorMin = new Vector2(0, 1);
            scrollRect.content.SetParent(scrollRect.viewport, false);
        }
        // The top-left pivot, together with the top-left anchors of a content created here, makes
        // anchoredPosition measure the scroll offset that Update reads.
        scrollRect.content.pivot = new Vector2(0, 1);

        //自动创建loopRoot
        if (loopRoot == null)
        {
            loopRoot = new GameObject("loopRoot(auto)", typeof(RectTransform));
            loopRoot.transform.SetParent(scrollRect.content, false);
        }

        loopRootRect = loopRoot.GetComponent<RectTransform>();

        //添加组件
        if (isVertical)
        {
            contentGroup = loopRoot.GetOrAddComponent<VerticalLayoutGroup>();
        }
        else
        {
            contentGroup = loopRoot.GetOrAddComponent<HorizontalLayoutGroup>();
        }

        //不要自动改变大小
        contentGroup.childForceExpandWidth = false;
        // The layout group only orders and spaces items by sibling order. It must not resize them,
        // or the size read by GetChildSize would no longer match the laid-out items.
        contentGroup.childControlWidth = false;
        contentGroup.childForceExpandHeight = false;
        contentGroup.childControlHeight = false;

        //Instantiate cell and set content size
        InitContnet();
    }

    //计算与更新
    void Update()
    {
        //实际移动的距离
        float pos;
        // pos is the distance scrolled into loopRoot's strip: the content offset plus loopRoot's
        // own shift. The horizontal value is negated because scrolling forward moves x negative.
        if (isVertical)
            pos = scrollRect.content.anchoredPosition.y + loopRootRect.anchoredPosition.y;
        else
            pos = -(scrollRect.content.anchoredPosition.x + loopRootRect.anchoredPosition.x);
        // limit is the distance left to the strip's far end, so pos - limit equals 2*pos -
        // moveDistance, which is zero when the view sits at the strip's centre.
        float limit = moveDistance - pos;

        //如果超过单个元素距离的2倍则截断
        //这里用while会更安全，但是可能会出现无限错位。整数除法遇到负数时会向0取整，所以要先取差值
        //如果遇到了更大的帧卡顿应该考虑修改这个值
        if ((pos - limit) > (childSize) * 2)
        {
            int a = Mathf.FloorToInt((pos - limit) / childSize / 2);
            for (int i = 0; i < a; i++)
                MoveCellToBottom();
        }
        if ((limit - pos) > (childSize) * 2)
        {
            int a = Mathf.FloorToInt((limit - pos) / childSize / 2);
            for (int i = 0; i < a; i++)
                MoveCellToTop();
        }

        //计算速度，用来判断停止和触发自动调整
        if (Time.unscaledTime - lastCalSpeedTime > 0.05f)
        {
            lastCalSpeedTime = Time.unscaledTime;;
            if (isVertical)
            {
                speed = (lastPos - scrollRect.content.anchoredPosition.y) / 0.05f;
                lastPos = scrollRect.content.anchoredPosition.y;
            }
            else
            {
                speed = (lastPos - scrollRect.content.anchoredPosition.x) / 0.05f;
                lastPos = scrollRect.content.anchoredPosition.x;
            }
        }

        //速度很小的时候准备停止，有一个标记确保只触发一次
        if (Mathf.Abs(speed) < startSnapSpeed && needSnap && (!drapping))
        {
            needSnap = false;
            Snap();
        }
    }

    //把最后一个元素移动到队列最前
    void MoveCellToTop()
    {
        //从队列最后取出物件
        GameObject go = goLinkedList.Last.Value;
        goLinkedList.RemoveLast();

        //添加进队列第一个
        go.transform.SetAsFirstSibling();
        goLinkedList.AddFirst(go);

        //调整位置
        Vector2 pos = loopRootRect.anchoredPosition;
        // Shifting loopRoot by one item cancels out the new item inserted before the others, so
        // the visible items stay where they are on screen.
        if (isVertical)
            pos.y += childSize;
        else
            pos.x -= childSize;

        // The recycled object now shows the item before the old first one, so it is flushed with
        // the decremented firstGoIndex.
        firstGoIndex--;

        loopRootRect.anchoredPosition = pos;
        FlushItem(go, firstGoIndex);
    }

    //把第一个元素移动到队列最后
    void MoveCellToBottom()
    {
        //从队列最前取出物件
        GameObject go = goLinkedList.First.Value;
        goLinkedList.RemoveFirst();

        //添加进队列最后
        go.transform.SetAsLastSibling();
        goLinkedList.AddLast(go);

        //调整位置
        Vector2 pos = loopRootRect.anchoredPosition;
        if (isVertical)
            pos.y -= childSize;
        else
            pos.x += childSize;

        firstGoIndex++;

        loopRootRect.anchoredPosition = pos;
        // The object moved to the end shows the window's last index: firstGoIndex after the
        // increment, plus childCount - 1.
        FlushItem(go, firstGoIndex + childCount - 1);
    }

    //获取单个子物件的具体大小，根据设置纵横取值
    public float GetChildSize()
    {
        // The size is read from the prefab's RectTransform, not from an instance, so it is the
        // prefab's authored height or width.
        if (isVertical)
            return childItemPrefab.GetComponent<RectTransform>().rect.height;
        else
            return childItemPrefab.GetComponent<RectTransform>().rect.width;
    }

    public float GetViewSize()
    {
        if (isVertical)
            return scrollRect.viewport.rect.height;
        else
            return scrollRect.viewport.rect.width;
    }

    //左右多加2个物体用来滚动，能保证不穿帮了，如果滑动太快+帧卡顿就可能会穿帮
    void InitContnet()
    {
        childSize = GetChildSize();
        viewSize = GetViewSize();
        // Example: a 450 view with 100 items gives ceil(4.5) = 5 visible and childCount 9.
        showChildCount = Mathf.CeilToInt(viewSize / childSize);

        childCount = showChildCount + 4;
        for (int i = 0; i < childCount; i++)
        {
            GameObject go = Instantiate(childItemPrefab);
            go.GetOrAddComponent<LayoutElement>();

            go.name += i;
            go.transform.SetParent(loopRootRect, false);
            goLinkedList.AddLast(go);
        }

        //调整content尺寸
        float contentSize = childCount * childSize + (childCount - 1) * contentGroup.spacing + contentGroup.padding.top + contentGroup.padding.bottom;
        moveDistance = contentSize - viewSize;

        Vector2 size = loopRootRect.sizeDelta;
        if (isVertical)
            size.y = contentSize;
        else
            size.x = contentSize;
        loopRootRect.sizeDelta = size;

        //这个会影响scrollrect的效果，让滚动范围更大
        size = scrollRect.content.sizeDelta;
        if (isVertical)
            size.y = contentSize;
        else
            size.x = contentSize;
        scrollRect.content.sizeDelta = size;
    }

    //刷新一个物件的内容
    void FlushItem(GameObject go, int index)
    {
        // With no callback, recycling only moves objects and their content is left as it was.
        if (flushAction != null)
        {
            flushAction(go, index);
        }
    }

    //----------------- page补正 -------------------------

    bool needSnap = false;

    [HideInInspector]
    public bool drapping;//当前是否被手指拖拽

    /// <summary>
    /// 获取最近的那个整数页
    /// </summary>
    /// <returns></returns>
    public float GetNearestPagePos()
    {
        // Example: childSize 100 and moveDistance 400 give a step of 0.25. A normalized position
        // of 0.6 is 2.4 steps, which rounds to 2 and returns 0.5. Vertical steps are counted from
        // the top.
        int i = 0;
        if (isVertical)
            i = Mathf.RoundToInt((1f - scrollRect.verticalNormalizedPosition) / GetSingleChildNormalizePos());
        else
            i = Mathf.RoundToInt(scrollRect.horizontalNormalizedPosition / GetSingleChildNormalizePos());
        if (isVertical)
            return 1f - i * GetSingleChildNormalizePos();
        return i * GetSingleChildNormalizePos();
    }

    /// <summary>
    /// 获取单个子物体的标准尺寸，这个主要用在需要将normalizedZ转换到具体坐标的情况
    /// </summary>
    /// <returns></returns>
    public float GetSingleChildNormalizePos()
    {
        // This is one item's share of the normalized range. It depends on InitContnet having set
        // moveDistance, and under float division it becomes infinite or NaN when moveDistance is
        // zero.
        return childSize / moveDistance;
    }

    //----------------- LoopCell -------------------------

    public GameObject childItemPrefab;

    /// <summary>
    /// 添加刷新事件
    /// </summary>
    public void AddFlushListener(Action<GameObject, int> action)
    {
        // Replaces any earlier listener rather than adding to it. Objects created in Awake are not
        // flushed until FlushAllChild runs or recycling reaches them.
        flushAction = action;
    }

    /// <summary>
    /// 刷新所有物件
    /// </summary>
    public void FlushAllChild()
    {
        // Walks the list in sibling order, giving consecutive indices that start at firstGoIndex.
        LinkedListNode<GameObject> go = goLinkedList.First;
        int index = firstGoIndex;
        while (go != null)
        {
            FlushItem(go.Value, index++);
            go = go.Next;
        }
    }

    /// <summary>
    /// 滚动指定的步数
    /// </summary>
    /// <param name="stepCount"></param>
    /// <param name="duration"></param>
    public void Move(float stepCount = 1.0f, float duration = 0.3f, Action callback = null)
    {
        if (isVertical)
        {
            var posY = scrollRect.verticalNormalizedPosition;
            // The target is the current normalized position plus stepCount item steps; the
            // duration and callback are passed through unchanged.
            scrollRect.DoVerticalPosition(posY + GetSingleChildNormalizePos() * stepCount, duration, 0, callback);
        }
        else
        {
            var posX = scrollRect.horizontalNormalizedPosition;
            scrollRect.DoHorizontalPosition(posX + GetSingleChildNormalizePos() * stepCount, duration, 0, callback);
        }
    }

    #region EventSystem

    /// <summary>
    /// 开始拖拽
    /// </summary>
    /// <param name="eventData"></param>
    public void OnBeginDrag(PointerEventData eventData)
    {
        // Cancels a pending snap so that an earlier release cannot tween the list while the finger
        // is holding it.
        needSnap = false;
        drapping = true;
    }

    /// <summary>
    /// 在这里标记一个需要自动停止的flag
    /// </summary>
    /// <param name="eventData"></param>
    public void OnEndDrag(PointerEventData eventData)
    {
        needSnap = true;
        drapping = false;
    }

    /// <summary>
    /// 翻页模式下自动调整到最近的整数页
    /// </summary>
    public void Snap()
    {
        // Tweens from the current normalized position to GetNearestPagePos over snapTweenTime.
        if (isPage)
        {
            if (isVertical)
            {
                var posY = scrollRect.verticalNormalizedPosition;
                scrollRect.DoVerticalPosition(GetNearestPagePos(), snapTweenTime, 0, null);
            }
            else
            {
                var posX = scrollRect.horizontalNormalizedPosition;
                scrollRect.DoHorizontalPosition(GetNearestPagePos(), snapTweenTime, 0, null);
            }
        }
    }

    #endregion
}
