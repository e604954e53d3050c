// Stand-in for EnhancedScroller's EnhancedScroller: lays out, shows and recycles cell views of its ScrollRect's content through its delegate.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace EnhancedUI.EnhancedScroller
{
    public partial class EnhancedScroller : MonoBehaviour
    {
        public enum ScrollDirectionEnum { Vertical, Horizontal }
        public enum CellViewPositionEnum { Before, After }
        public enum ScrollbarVisibilityEnum { OnlyIfNeeded, Always, Never }

        public ScrollDirectionEnum scrollDirection;
        public float spacing;
        public RectOffset padding = new RectOffset();
        [SerializeField] bool loop;
        /// <summary>
        /// This stub stores the scrollbar visibility but never reads it. EnhancedScroller uses it
        /// to show or hide the ScrollRect's scrollbar, for instance hiding it when the content fits
        /// and OnlyIfNeeded is set.
        /// </summary>
        [SerializeField] ScrollbarVisibilityEnum scrollbarVisibility;
        public bool snapping;
        public float snapVelocityThreshold;
        public float snapWatchOffset;
        public float snapJumpToOffset;
        public float snapCellCenterOffset;
        public bool snapUseCellSpacing;
        public TweenType snapTweenType;
        public float snapTweenTime;
        public bool snapJumpToCenter;
        public float pivot;
        public TextAnchor textAnchor;
        public bool isNeedCallSnap;
        public bool isValueChanging;
        public float calcSnapTime;
        public float limitCallSanpTime;

        public CellViewVisibilityChangedDelegate cellViewVisibilityChanged;
        public CellViewWillRecycleDelegate cellViewWillRecycle;
        public ScrollerScrolledDelegate scrollerScrolled;
        public ScrollerSnappedDelegate scrollerSnapped;
        public ScrollerScrollingChangedDelegate scrollerScrollingChanged;
        public ScrollerTweeningChangedDelegate scrollerTweeningChanged;
        public ScrollerScrollingEndDelegate scrollerEndScrolled;
        public ScrollerSnapJumpToCenterDelegate snapJumpToCenterScrolled;

        ScrollRect scrollRect;
        RectTransform container;
        IEnhancedScrollerDelegate dataSource;
        readonly List<float> sizes = new List<float>(), starts = new List<float>();
        readonly List<EnhancedScrollerCellView> activeCells = new List<EnhancedScrollerCellView>(), recycledCells = new List<EnhancedScrollerCellView>();
        float scrollPosition, loopFirstJump, loopLastJump, lastPosition;
        int dataCount, startCell, endCell = -1;
        bool initialized, snapped = true;

        public IEnhancedScrollerDelegate Delegate
        {
            get { return dataSource; }
            set { dataSource = value; }
        }

        public ScrollRect ScrollRect { get { Init(); return scrollRect; } }
        bool Vertical { get { return scrollDirection == ScrollDirectionEnum.Vertical; } }

        public float ScrollRectSize
        {
            get
            {
                Init();
                RectTransform view = scrollRect.viewport != null ? scrollRect.viewport : (RectTransform)scrollRect.transform;
                return Vertical ? view.rect.height : view.rect.width;
            }
        }

        float ContentSize
        {
            get
            {
                int n = sizes.Count;
                if (n == 0) return Vertical ? padding.top + padding.bottom : padding.left + padding.right;
                return starts[n - 1] + sizes[n - 1] + (Vertical ? padding.bottom : padding.right);
            }
        }

        public float ScrollSize { get { return Math.Max(0, ContentSize - ScrollRectSize); } }
        public float NormalizedScrollPosition { get { float s = ScrollSize; return s > 0 ? scrollPosition / s : 0; } }
        public int NumberOfCells { get { return dataSource != null ? dataSource.GetNumberOfCells(this) : 0; } }
        public int StartCellViewIndex { get { return startCell; } }
        public int EndCellViewIndex { get { return endCell; } }
        public int StartDataIndex { get { return dataCount > 0 ? startCell % dataCount : 0; } }
        public int EndDataIndex { get { return dataCount > 0 ? endCell % dataCount : 0; } }
        public bool IsScrolling { get; private set; }
        public ScrollbarVisibilityEnum ScrollbarVisibility { get { return scrollbarVisibility; } set { scrollbarVisibility = value; } }

        public float ScrollPosition
        {
            get { return scrollPosition; }
            set
            {
                scrollPosition = Mathf.Clamp(value, 0, ScrollSize);
                Init();
                Vector2 p = container.anchoredPosition;
                container.anchoredPosition = Vertical ? new Vector2(p.x, scrollPosition) : new Vector2(-scrollPosition, p.y);
                RefreshActive();
            }
        }

        public bool Loop
        {
            get { return loop; }
            set
            {
                if (loop == value) return;
                loop = value;
                float pos = scrollPosition;
                Resize(false);
                ScrollPosition = loop ? pos + loopFirstJump : pos % Math.Max(1, loopFirstJump);
            }
        }

        public Vector2 Velocity
        {
            get { return ScrollRect.velocity; }
            set { ScrollRect.velocity = value; }
        }

        public float LinearVelocity
        {
            get { return Vertical ? Velocity.y : Velocity.x; }
            set { Velocity = Vertical ? new Vector2(0, value) : new Vector2(value, 0); }
        }

        void Awake() { Init(); }

        void Init()
        {
            if (initialized) return;
            initialized = true;
            scrollRect = GetComponent<ScrollRect>();
            container = scrollRect.content;
            if (container == null)
            {
                container = (RectTransform)new GameObject("Container", typeof(RectTransform)).transform;
                container.SetParent(scrollRect.viewport != null ? scrollRect.viewport : scrollRect.transform, false);
                scrollRect.content = container;
            }
            scrollRect.horizontal = !Vertical;
            scrollRect.vertical = Vertical;
            container.anchorMin = Vertical ? new Vector2(0, 1) : Vector2.zero;
            container.anchorMax = Vertical ? Vector2.one : new Vector2(0, 1);
            container.pivot = Vertical ? new Vector2(0.5f, 1) : new Vector2(0, 0.5f);
            scrollRect.onValueChanged.AddListener(OnScrollRectChanged);
        }

        public CellViewPositionEnum GetPositionBeforeEnum() { return CellViewPositionEnum.Before; }
        public CellViewPositionEnum GetPositionAfterEnum() { return CellViewPositionEnum.After; }

        public EnhancedScrollerCellView GetCellView(EnhancedScrollerCellView cellPrefab)
        {
            Init();
            EnhancedScrollerCellView cell = recycledCells.Find(c => c != null && c.cellIdentifier == cellPrefab.cellIdentifier);
            if (cell != null) recycledCells.Remove(cell);
            else
            {
                cell = Instantiate(cellPrefab.gameObject).GetComponent<EnhancedScrollerCellView>();
                cell.transform.SetParent(container, false);
                cell.transform.localScale = Vector3.one;
            }
            cell.gameObject.SetActive(true);
            return cell;
        }

        public void ReloadData(float scrollPositionFactor = 0)
        {
            Init();
            ClearActive();
            Resize(false);
            ScrollPosition = scrollPositionFactor * ScrollSize;
        }

        public void RefreshAndReloadActiveCellViews(bool keepPosition, float scrollPositionFactor = 0)
        {
            float pos = scrollPosition;
            Init();
            ClearActive();
            Resize(keepPosition);
            ScrollPosition = keepPosition ? pos : scrollPositionFactor * ScrollSize;
            RefreshActiveCellViews();
        }

        public void RefreshActiveCellViews()
        {
            foreach (EnhancedScrollerCellView cell in activeCells.ToArray()) cell.RefreshCellView();
        }

        public void RefreshActiveCellViewAtIndex(int dataIndex)
        {
            foreach (EnhancedScrollerCellView cell in activeCells.ToArray())
                if (cell.dataIndex == dataIndex) cell.RefreshCellView();
        }

        public void ClearActive()
        {
            while (activeCells.Count > 0) Recycle(activeCells[0]);
            startCell = 0;
            endCell = -1;
        }

        public void ClearRecycled()
        {
            foreach (EnhancedScrollerCellView cell in recycledCells)
                if (cell != null) Destroy(cell.gameObject);
            recycledCells.Clear();
        }

        public void ClearAll()
        {
            foreach (EnhancedScrollerCellView cell in activeCells)
                if (cell != null) Destroy(cell.gameObject);
            activeCells.Clear();
            ClearRecycled();
            startCell = 0;
            endCell = -1;
        }

        public void ToggleLoop() { Loop = !loop; }

        public int GetCellViewIndexAtPosition(float position)
        {
            for (int i = 0; i < sizes.Count; i++)
                if (position < starts[i] + sizes[i] + spacing) return i;
            return Math.Max(0, sizes.Count - 1);
        }

        public float GetScrollPositionForCellViewIndex(int cellViewIndex, CellViewPositionEnum insertPosition)
        {
            if (sizes.Count == 0) return 0;
            cellViewIndex = Mathf.Clamp(cellViewIndex, 0, sizes.Count - 1);
            float start = cellViewIndex == 0 ? 0 : starts[cellViewIndex];
            return insertPosition == CellViewPositionEnum.Before ? start : starts[cellViewIndex] + sizes[cellViewIndex];
        }

        public float GetScrollPositionForDataIndex(int dataIndex, CellViewPositionEnum insertPosition)
        {
            return GetScrollPositionForCellViewIndex(loop ? dataIndex + dataCount : dataIndex, insertPosition);
        }

        // Rebuilds the size and offset tables from the delegate and sizes the container.
        void Resize(bool keepPosition)
        {
            Init();
            sizes.Clear();
            starts.Clear();
            dataCount = NumberOfCells;
            int copies = loop ? 3 : 1;
            float offset = Vertical ? padding.top : padding.left;
            for (int c = 0; c < copies; c++)
                for (int i = 0; i < dataCount; i++)
                {
                    float size = dataSource.GetCellViewSize(this, i);
                    sizes.Add(size);
                    starts.Add(offset);
                    offset += size + spacing;
                }
            loopFirstJump = loop && dataCount > 0 ? starts[dataCount] - starts[0] : 0;
            loopLastJump = loopFirstJump * 2;
            Vector2 sd = container.sizeDelta;
            container.sizeDelta = Vertical ? new Vector2(sd.x, ContentSize) : new Vector2(ContentSize, sd.y);
            if (!keepPosition) scrollPosition = 0;
        }

        // Shows the cells that overlap the viewport and recycles the others.
        void RefreshActive()
        {
            if (dataSource == null || sizes.Count == 0) { ClearActive(); return; }
            float from = scrollPosition, to = scrollPosition + ScrollRectSize;
            int first = GetCellViewIndexAtPosition(from), last = first;
            while (last + 1 < sizes.Count && starts[last + 1] < to) last++;
            foreach (EnhancedScrollerCellView cell in activeCells.ToArray())
                if (cell.cellIndex < first || cell.cellIndex > last) Recycle(cell);
            for (int i = first; i <= last; i++)
                if (!activeCells.Exists(c => c.cellIndex == i)) Show(i);
            activeCells.Sort((a, b) => a.cellIndex.CompareTo(b.cellIndex));
            startCell = first;
            endCell = last;
        }

        void Show(int cellIndex)
        {
            int dataIndex = cellIndex % dataCount;
            EnhancedScrollerCellView cell = dataSource.GetCellView(this, dataIndex, cellIndex);
            cell.cellIndex = cellIndex;
            cell.dataIndex = dataIndex;
            cell.active = true;
            // This stub places each cell itself, from its anchors, size and anchoredPosition at
            // starts[cellIndex]. EnhancedScroller instead lays its cells out with a vertical or
            // horizontal layout group and padder elements that stand in for the cells scrolled out
            // of view.
            RectTransform rt = (RectTransform)cell.transform;
            if (rt.parent != container) rt.SetParent(container, false);
            if (Vertical)
            {
                rt.anchorMin = new Vector2(0, 1);
                rt.anchorMax = Vector2.one;
                rt.pivot = new Vector2(0.5f, 1);
                rt.sizeDelta = new Vector2(-(padding.left + padding.right), sizes[cellIndex]);
                rt.anchoredPosition = new Vector2((padding.left - padding.right) * 0.5f, -starts[cellIndex]);
            }
            else
            {
                rt.anchorMin = Vector2.zero;
                rt.anchorMax = new Vector2(0, 1);
                rt.pivot = new Vector2(0, 0.5f);
                rt.sizeDelta = new Vector2(sizes[cellIndex], -(padding.top + padding.bottom));
                rt.anchoredPosition = new Vector2(starts[cellIndex], (padding.bottom - padding.top) * 0.5f);
            }
            activeCells.Add(cell);
            if (cellViewVisibilityChanged != null) cellViewVisibilityChanged(cell);
        }

        void Recycle(EnhancedScrollerCellView cell)
        {
            if (cellViewWillRecycle != null) cellViewWillRecycle(cell);
            activeCells.Remove(cell);
            recycledCells.Add(cell);
            cell.active = false;
            cell.cellIndex = cell.dataIndex = 0;
            // A recycled cell here is only deactivated and stays under the content container.
            // EnhancedScroller moves recycled cells under a separate recycled-cells container.
            cell.gameObject.SetActive(false);
            if (cellViewVisibilityChanged != null) cellViewVisibilityChanged(cell);
        }

        void OnScrollRectChanged(Vector2 val)
        {
            Vector2 p = container.anchoredPosition;
            float pos = Mathf.Clamp(Vertical ? p.y : -p.x, 0, ScrollSize);
            if (loop && loopFirstJump > 0)
            {
                if (pos < loopFirstJump - ScrollRectSize) pos += loopFirstJump;
                else if (pos > loopLastJump) pos -= loopFirstJump;
                if (pos != (Vertical ? p.y : -p.x)) { ScrollPosition = pos; return; }
            }
            scrollPosition = pos;
            RefreshActive();
            if (scrollerScrolled != null) scrollerScrolled(this, val, scrollPosition);
        }
    }
}
