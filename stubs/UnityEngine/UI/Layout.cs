// Stand-in for uGUI's auto layout (UnityEngine.UI): layout groups, fitters, layout elements and the rebuilder, doing Unity's real layout maths.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public partial interface ILayoutElement
    {
        void CalculateLayoutInputHorizontal();
        void CalculateLayoutInputVertical();
        float minWidth { get; }
        float preferredWidth { get; }
        float flexibleWidth { get; }
        float minHeight { get; }
        float preferredHeight { get; }
        float flexibleHeight { get; }
        int layoutPriority { get; }
    }
    public partial interface ILayoutController { void SetLayoutHorizontal(); void SetLayoutVertical(); }
    public partial interface ILayoutGroup : ILayoutController { }
    public partial interface ILayoutSelfController : ILayoutController { }
    public partial interface ILayoutIgnorer { bool ignoreLayout { get; } }

    public static partial class LayoutUtility
    {
        public static float GetMinSize(RectTransform rect, int axis) { return axis == 0 ? GetMinWidth(rect) : GetMinHeight(rect); }
        public static float GetPreferredSize(RectTransform rect, int axis) { return axis == 0 ? GetPreferredWidth(rect) : GetPreferredHeight(rect); }
        public static float GetFlexibleSize(RectTransform rect, int axis) { return axis == 0 ? GetFlexibleWidth(rect) : GetFlexibleHeight(rect); }
        public static float GetMinWidth(RectTransform rect) { return GetLayoutProperty(rect, e => e.minWidth, 0); }
        public static float GetPreferredWidth(RectTransform rect) { return Mathf.Max(GetLayoutProperty(rect, e => e.minWidth, 0), GetLayoutProperty(rect, e => e.preferredWidth, 0)); }
        public static float GetFlexibleWidth(RectTransform rect) { return GetLayoutProperty(rect, e => e.flexibleWidth, 0); }
        public static float GetMinHeight(RectTransform rect) { return GetLayoutProperty(rect, e => e.minHeight, 0); }
        public static float GetPreferredHeight(RectTransform rect) { return Mathf.Max(GetLayoutProperty(rect, e => e.minHeight, 0), GetLayoutProperty(rect, e => e.preferredHeight, 0)); }
        public static float GetFlexibleHeight(RectTransform rect) { return GetLayoutProperty(rect, e => e.flexibleHeight, 0); }
        public static float GetLayoutProperty(RectTransform rect, Func<ILayoutElement, float> property, float defaultValue)
        {
            ILayoutElement dummy;
            return GetLayoutProperty(rect, property, defaultValue, out dummy);
        }
        /// <summary>Highest layoutPriority wins; among equals the largest non-negative value.</summary>
        public static float GetLayoutProperty(RectTransform rect, Func<ILayoutElement, float> property, float defaultValue, out ILayoutElement source)
        {
            source = null;
            if (rect == null) return 0;
            float min = defaultValue;
            int maxPriority = int.MinValue;
            foreach (var e in rect.GetComponents<ILayoutElement>())
            {
                if (!LayoutRebuilder.Enabled(e)) continue;
                int priority = e.layoutPriority;
                if (priority < maxPriority) continue;
                float prop = property(e);
                if (prop < 0) continue;
                if (priority > maxPriority) { min = prop; maxPriority = priority; source = e; }
                else if (prop > min) { min = prop; source = e; }
            }
            return min;
        }
    }

    public partial class LayoutRebuilder : ICanvasElement
    {
        private RectTransform m_ToRebuild;
        private LayoutRebuilder(RectTransform controller) { m_ToRebuild = controller; }

        public Transform transform { get { return m_ToRebuild; } }
        public bool IsDestroyed() { return m_ToRebuild == null; }
        public void LayoutComplete() { }
        public void GraphicUpdateComplete() { }
        public override bool Equals(object obj) { var o = obj as LayoutRebuilder; return o != null && o.m_ToRebuild == m_ToRebuild; }
        public override int GetHashCode() { return m_ToRebuild != null ? m_ToRebuild.GetHashCode() : 0; }
        public override string ToString() { return "(Layout Rebuilder for) " + m_ToRebuild; }

        internal static bool Enabled(object c) { var b = c as Behaviour; return b == null || b.isActiveAndEnabled; }

        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot) { new LayoutRebuilder(layoutRoot).Rebuild(CanvasUpdate.Layout); }

        public void Rebuild(CanvasUpdate executing)
        {
            if (executing != CanvasUpdate.Layout) return;
            PerformLayoutCalculation(m_ToRebuild, e => e.CalculateLayoutInputHorizontal());
            PerformLayoutControl(m_ToRebuild, e => e.SetLayoutHorizontal());
            PerformLayoutCalculation(m_ToRebuild, e => e.CalculateLayoutInputVertical());
            PerformLayoutControl(m_ToRebuild, e => e.SetLayoutVertical());
        }

        private static void PerformLayoutControl(RectTransform rect, Action<ILayoutController> action)
        {
            if (rect == null) return;
            var controllers = Array.FindAll(rect.GetComponents<ILayoutController>(), Enabled);
            if (controllers.Length == 0) return;
            foreach (var c in controllers) if (c is ILayoutSelfController) action(c);
            foreach (var c in controllers)
            {
                if (c is ILayoutSelfController) continue;
                var scroll = c as ScrollRect;
                if (scroll == null || scroll.content != rect) action(c);
            }
            for (int i = 0; i < rect.childCount; i++) PerformLayoutControl(rect.GetChild(i) as RectTransform, action);
        }

        private static void PerformLayoutCalculation(RectTransform rect, Action<ILayoutElement> action)
        {
            if (rect == null) return;
            var elements = Array.FindAll(rect.GetComponents<ILayoutElement>(), Enabled);
            if (elements.Length == 0 && rect.GetComponent<ILayoutGroup>() == null) return;
            for (int i = 0; i < rect.childCount; i++) PerformLayoutCalculation(rect.GetChild(i) as RectTransform, action);
            foreach (var e in elements) action(e);
        }

        /// <summary>Queues the outermost enabled layout group above rect (or rect itself when it has a controller) for the next canvas update.</summary>
        public static void MarkLayoutForRebuild(RectTransform rect)
        {
            if (rect == null) return;
            RectTransform layoutRoot = rect;
            for (var parent = rect.parent as RectTransform; parent != null; parent = parent.parent as RectTransform)
            {
                if (!Array.Exists(parent.GetComponents<ILayoutGroup>(), g => g is Behaviour && ((Behaviour)g).isActiveAndEnabled)) break;
                layoutRoot = parent;
            }
            if (layoutRoot == rect && !Array.Exists(rect.GetComponents<ILayoutController>(), c => c is Behaviour && ((Behaviour)c).isActiveAndEnabled)) return;
            CanvasUpdateRegistry.TryRegisterCanvasElementForLayoutRebuild(new LayoutRebuilder(layoutRoot));
        }
    }

    [DisallowMultipleComponent]
    [RequireComponent(typeof(RectTransform))]
    public abstract partial class LayoutGroup : UIBehaviour, ILayoutElement, ILayoutGroup
    {
        [SerializeField] protected RectOffset m_Padding = new RectOffset();
        [SerializeField] protected TextAnchor m_ChildAlignment = TextAnchor.UpperLeft;
        [NonSerialized] private RectTransform m_Rect;
        private readonly float[] m_TotalMinSize = new float[2], m_TotalPreferredSize = new float[2], m_TotalFlexibleSize = new float[2];
        [NonSerialized] private readonly List<RectTransform> m_RectChildren = new List<RectTransform>();

        protected LayoutGroup() { }

        public RectOffset padding { get { return m_Padding; } set { SetProperty(ref m_Padding, value); } }
        public TextAnchor childAlignment { get { return m_ChildAlignment; } set { SetProperty(ref m_ChildAlignment, value); } }
        protected RectTransform rectTransform { get { return m_Rect != null ? m_Rect : (m_Rect = GetComponent<RectTransform>()); } }
        protected List<RectTransform> rectChildren { get { return m_RectChildren; } }

        internal static float Axis(Vector2 v, int axis) { return axis == 0 ? v.x : v.y; }

        public virtual void CalculateLayoutInputHorizontal()
        {
            m_RectChildren.Clear();
            for (int i = 0; i < rectTransform.childCount; i++)
            {
                var rect = rectTransform.GetChild(i) as RectTransform;
                if (rect == null || !rect.gameObject.activeInHierarchy) continue;
                bool ignore = false;
                foreach (var ig in rect.GetComponents<ILayoutIgnorer>()) if (LayoutRebuilder.Enabled(ig) && ig.ignoreLayout) { ignore = true; break; }
                if (!ignore) m_RectChildren.Add(rect);
            }
        }
        public abstract void CalculateLayoutInputVertical();
        public virtual float minWidth { get { return GetTotalMinSize(0); } }
        public virtual float preferredWidth { get { return GetTotalPreferredSize(0); } }
        public virtual float flexibleWidth { get { return GetTotalFlexibleSize(0); } }
        public virtual float minHeight { get { return GetTotalMinSize(1); } }
        public virtual float preferredHeight { get { return GetTotalPreferredSize(1); } }
        public virtual float flexibleHeight { get { return GetTotalFlexibleSize(1); } }
        public virtual int layoutPriority { get { return 0; } }
        public abstract void SetLayoutHorizontal();
        public abstract void SetLayoutVertical();

        protected override void OnEnable() { base.OnEnable(); SetDirty(); }
        protected override void OnDisable() { LayoutRebuilder.MarkLayoutForRebuild(rectTransform); base.OnDisable(); }
        protected override void OnDidApplyAnimationProperties() { SetDirty(); }

        protected float GetTotalMinSize(int axis) { return m_TotalMinSize[axis]; }
        protected float GetTotalPreferredSize(int axis) { return m_TotalPreferredSize[axis]; }
        protected float GetTotalFlexibleSize(int axis) { return m_TotalFlexibleSize[axis]; }

        protected float GetStartOffset(int axis, float requiredSpaceWithoutPadding)
        {
            float requiredSpace = requiredSpaceWithoutPadding + (axis == 0 ? padding.horizontal : padding.vertical);
            float surplus = Axis(rectTransform.rect.size, axis) - requiredSpace;
            return (axis == 0 ? padding.left : padding.top) + surplus * GetAlignmentOnAxis(axis);
        }
        protected float GetAlignmentOnAxis(int axis)
        {
            return axis == 0 ? ((int)childAlignment % 3) * 0.5f : ((int)childAlignment / 3) * 0.5f;
        }
        protected void SetLayoutInputForAxis(float totalMin, float totalPreferred, float totalFlexible, int axis)
        {
            m_TotalMinSize[axis] = totalMin; m_TotalPreferredSize[axis] = totalPreferred; m_TotalFlexibleSize[axis] = totalFlexible;
        }
        protected void SetChildAlongAxis(RectTransform rect, int axis, float pos)
        {
            if (rect == null) return;
            SetChildAlongAxis(rect, axis, pos, Axis(rect.sizeDelta, axis));
        }
        /// <summary>
        /// Unity's LayoutGroup also registers the anchors, anchored position and size it sets with
        /// a DrivenRectTransformTracker, which locks them in the Inspector. This stub only writes
        /// the RectTransform, and the same holds for the cell setup in GridLayoutGroup.
        /// </summary>
        protected void SetChildAlongAxis(RectTransform rect, int axis, float pos, float size)
        {
            if (rect == null) return;
            rect.SetInsetAndSizeFromParentEdge(axis == 0 ? RectTransform.Edge.Left : RectTransform.Edge.Top, pos, size);
        }

        private bool isRootLayoutGroup { get { return transform.parent == null || transform.parent.GetComponent<ILayoutGroup>() == null; } }
        protected override void OnRectTransformDimensionsChange() { base.OnRectTransformDimensionsChange(); if (isRootLayoutGroup) SetDirty(); }
        protected virtual void OnTransformChildrenChanged() { SetDirty(); }

        protected void SetProperty<T>(ref T currentValue, T newValue)
        {
            if ((currentValue == null && newValue == null) || (currentValue != null && currentValue.Equals(newValue))) return;
            currentValue = newValue;
            SetDirty();
        }
        protected void SetDirty()
        {
            if (!IsActive()) return;
            if (!CanvasUpdateRegistry.IsRebuildingLayout()) LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
            else StartCoroutine(DelayedSetDirty(rectTransform));
        }
        private static IEnumerator DelayedSetDirty(RectTransform rectTransform) { yield return null; LayoutRebuilder.MarkLayoutForRebuild(rectTransform); }
    }

    public abstract partial class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        [SerializeField] protected float m_Spacing;
        [SerializeField] protected bool m_ChildForceExpandWidth = true;
        [SerializeField] protected bool m_ChildForceExpandHeight = true;
        [SerializeField] protected bool m_ChildControlWidth = true;
        [SerializeField] protected bool m_ChildControlHeight = true;

        public float spacing { get { return m_Spacing; } set { SetProperty(ref m_Spacing, value); } }
        public bool childForceExpandWidth { get { return m_ChildForceExpandWidth; } set { SetProperty(ref m_ChildForceExpandWidth, value); } }
        public bool childForceExpandHeight { get { return m_ChildForceExpandHeight; } set { SetProperty(ref m_ChildForceExpandHeight, value); } }
        public bool childControlWidth { get { return m_ChildControlWidth; } set { SetProperty(ref m_ChildControlWidth, value); } }
        public bool childControlHeight { get { return m_ChildControlHeight; } set { SetProperty(ref m_ChildControlHeight, value); } }

        protected void CalcAlongAxis(int axis, bool isVertical)
        {
            float combinedPadding = axis == 0 ? padding.horizontal : padding.vertical;
            bool controlSize = axis == 0 ? m_ChildControlWidth : m_ChildControlHeight;
            bool forceExpand = axis == 0 ? m_ChildForceExpandWidth : m_ChildForceExpandHeight;
            float totalMin = combinedPadding, totalPreferred = combinedPadding, totalFlexible = 0;
            bool alongOtherAxis = isVertical ^ (axis == 1);
            foreach (var child in rectChildren)
            {
                float min, preferred, flexible;
                GetChildSizes(child, axis, controlSize, forceExpand, out min, out preferred, out flexible);
                if (alongOtherAxis)
                {
                    totalMin = Mathf.Max(min + combinedPadding, totalMin);
                    totalPreferred = Mathf.Max(preferred + combinedPadding, totalPreferred);
                    totalFlexible = Mathf.Max(flexible, totalFlexible);
                }
                else
                {
                    totalMin += min + spacing;
                    totalPreferred += preferred + spacing;
                    totalFlexible += flexible;
                }
            }
            if (!alongOtherAxis && rectChildren.Count > 0) { totalMin -= spacing; totalPreferred -= spacing; }
            totalPreferred = Mathf.Max(totalMin, totalPreferred);
            SetLayoutInputForAxis(totalMin, totalPreferred, totalFlexible, axis);
        }

        protected void SetChildrenAlongAxis(int axis, bool isVertical)
        {
            float size = Axis(rectTransform.rect.size, axis);
            bool controlSize = axis == 0 ? m_ChildControlWidth : m_ChildControlHeight;
            bool forceExpand = axis == 0 ? m_ChildForceExpandWidth : m_ChildForceExpandHeight;
            float alignmentOnAxis = GetAlignmentOnAxis(axis);
            bool alongOtherAxis = isVertical ^ (axis == 1);
            float min, preferred, flexible;
            if (alongOtherAxis)
            {
                float innerSize = size - (axis == 0 ? padding.horizontal : padding.vertical);
                foreach (var child in rectChildren)
                {
                    GetChildSizes(child, axis, controlSize, forceExpand, out min, out preferred, out flexible);
                    float requiredSpace = Mathf.Clamp(innerSize, min, flexible > 0 ? size : preferred);
                    float startOffset = GetStartOffset(axis, requiredSpace);
                    if (controlSize) SetChildAlongAxis(child, axis, startOffset, requiredSpace);
                    else SetChildAlongAxis(child, axis, startOffset + (requiredSpace - Axis(child.sizeDelta, axis)) * alignmentOnAxis);
                }
                return;
            }
            float pos = axis == 0 ? padding.left : padding.top;
            float itemFlexibleMultiplier = 0, surplus = size - GetTotalPreferredSize(axis);
            if (surplus > 0)
            {
                if (GetTotalFlexibleSize(axis) == 0) pos = GetStartOffset(axis, GetTotalPreferredSize(axis) - (axis == 0 ? padding.horizontal : padding.vertical));
                else if (GetTotalFlexibleSize(axis) > 0) itemFlexibleMultiplier = surplus / GetTotalFlexibleSize(axis);
            }
            float minMaxLerp = 0;
            if (GetTotalMinSize(axis) != GetTotalPreferredSize(axis))
                minMaxLerp = Mathf.Clamp01((size - GetTotalMinSize(axis)) / (GetTotalPreferredSize(axis) - GetTotalMinSize(axis)));
            foreach (var child in rectChildren)
            {
                GetChildSizes(child, axis, controlSize, forceExpand, out min, out preferred, out flexible);
                float childSize = Mathf.Lerp(min, preferred, minMaxLerp) + flexible * itemFlexibleMultiplier;
                if (controlSize) SetChildAlongAxis(child, axis, pos, childSize);
                else SetChildAlongAxis(child, axis, pos + (childSize - Axis(child.sizeDelta, axis)) * alignmentOnAxis);
                pos += childSize + spacing;
            }
        }

        private void GetChildSizes(RectTransform child, int axis, bool controlSize, bool forceExpand, out float min, out float preferred, out float flexible)
        {
            if (!controlSize) { min = Axis(child.sizeDelta, axis); preferred = min; flexible = 0; }
            else { min = LayoutUtility.GetMinSize(child, axis); preferred = LayoutUtility.GetPreferredSize(child, axis); flexible = LayoutUtility.GetFlexibleSize(child, axis); }
            if (forceExpand) flexible = Mathf.Max(flexible, 1);
        }
    }

    public partial class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
        protected HorizontalLayoutGroup() { }
        public override void CalculateLayoutInputHorizontal() { base.CalculateLayoutInputHorizontal(); CalcAlongAxis(0, false); }
        public override void CalculateLayoutInputVertical() { CalcAlongAxis(1, false); }
        public override void SetLayoutHorizontal() { SetChildrenAlongAxis(0, false); }
        public override void SetLayoutVertical() { SetChildrenAlongAxis(1, false); }
    }

    public partial class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
        protected VerticalLayoutGroup() { }
        public override void CalculateLayoutInputHorizontal() { base.CalculateLayoutInputHorizontal(); CalcAlongAxis(0, true); }
        public override void CalculateLayoutInputVertical() { CalcAlongAxis(1, true); }
        public override void SetLayoutHorizontal() { SetChildrenAlongAxis(0, true); }
        public override void SetLayoutVertical() { SetChildrenAlongAxis(1, true); }
    }

    public partial class GridLayoutGroup : LayoutGroup
    {
        public enum Corner { UpperLeft = 0, UpperRight = 1, LowerLeft = 2, LowerRight = 3 }
        public enum Axis { Horizontal = 0, Vertical = 1 }
        public enum Constraint { Flexible = 0, FixedColumnCount = 1, FixedRowCount = 2 }

        [SerializeField] protected Corner m_StartCorner = Corner.UpperLeft;
        [SerializeField] protected Axis m_StartAxis = Axis.Horizontal;
        [SerializeField] protected Vector2 m_CellSize = new Vector2(100, 100);
        [SerializeField] protected Vector2 m_Spacing = Vector2.zero;
        [SerializeField] protected Constraint m_Constraint = Constraint.Flexible;
        [SerializeField] protected int m_ConstraintCount = 2;
        protected GridLayoutGroup() { }

        public Corner startCorner { get { return m_StartCorner; } set { SetProperty(ref m_StartCorner, value); } }
        public Axis startAxis { get { return m_StartAxis; } set { SetProperty(ref m_StartAxis, value); } }
        public Vector2 cellSize { get { return m_CellSize; } set { SetProperty(ref m_CellSize, value); } }
        public Vector2 spacing { get { return m_Spacing; } set { SetProperty(ref m_Spacing, value); } }
        public Constraint constraint { get { return m_Constraint; } set { SetProperty(ref m_Constraint, value); } }
        public int constraintCount { get { return m_ConstraintCount; } set { SetProperty(ref m_ConstraintCount, Mathf.Max(1, value)); } }

        public override void CalculateLayoutInputHorizontal()
        {
            base.CalculateLayoutInputHorizontal();
            int n = rectChildren.Count, minColumns, preferredColumns;
            if (m_Constraint == Constraint.FixedColumnCount) minColumns = preferredColumns = m_ConstraintCount;
            else if (m_Constraint == Constraint.FixedRowCount) minColumns = preferredColumns = Mathf.CeilToInt(n / (float)m_ConstraintCount - 0.001f);
            else { minColumns = 1; preferredColumns = Mathf.CeilToInt(Mathf.Sqrt(n)); }
            SetLayoutInputForAxis(padding.horizontal + (cellSize.x + spacing.x) * minColumns - spacing.x,
                padding.horizontal + (cellSize.x + spacing.x) * preferredColumns - spacing.x, -1, 0);
        }

        public override void CalculateLayoutInputVertical()
        {
            int n = rectChildren.Count, minRows;
            if (m_Constraint == Constraint.FixedColumnCount) minRows = Mathf.CeilToInt(n / (float)m_ConstraintCount - 0.001f);
            else if (m_Constraint == Constraint.FixedRowCount) minRows = m_ConstraintCount;
            else
            {
                int cellCountX = Mathf.Max(1, Mathf.FloorToInt((rectTransform.rect.width - padding.horizontal + spacing.x + 0.001f) / (cellSize.x + spacing.x)));
                minRows = Mathf.CeilToInt(n / (float)cellCountX);
            }
            float minSpace = padding.vertical + (cellSize.y + spacing.y) * minRows - spacing.y;
            SetLayoutInputForAxis(minSpace, minSpace, -1, 1);
        }

        public override void SetLayoutHorizontal() { SetCellsAlongAxis(0); }
        public override void SetLayoutVertical() { SetCellsAlongAxis(1); }

        private void SetCellsAlongAxis(int axis)
        {
            int n = rectChildren.Count;
            if (axis == 0)
            {
                foreach (var rect in rectChildren) { rect.anchorMin = Vector2.up; rect.anchorMax = Vector2.up; rect.sizeDelta = cellSize; }
                return;
            }
            float width = rectTransform.rect.size.x, height = rectTransform.rect.size.y;
            int cellCountX = 1, cellCountY = 1;
            if (m_Constraint == Constraint.FixedColumnCount)
            {
                cellCountX = m_ConstraintCount;
                if (n > cellCountX) cellCountY = n / cellCountX + (n % cellCountX > 0 ? 1 : 0);
            }
            else if (m_Constraint == Constraint.FixedRowCount)
            {
                cellCountY = m_ConstraintCount;
                if (n > cellCountY) cellCountX = n / cellCountY + (n % cellCountY > 0 ? 1 : 0);
            }
            else
            {
                cellCountX = cellSize.x + spacing.x <= 0 ? int.MaxValue : Mathf.Max(1, Mathf.FloorToInt((width - padding.horizontal + spacing.x + 0.001f) / (cellSize.x + spacing.x)));
                cellCountY = cellSize.y + spacing.y <= 0 ? int.MaxValue : Mathf.Max(1, Mathf.FloorToInt((height - padding.vertical + spacing.y + 0.001f) / (cellSize.y + spacing.y)));
            }
            int cornerX = (int)startCorner % 2, cornerY = (int)startCorner / 2;
            int perMain, actualX, actualY;
            if (startAxis == Axis.Horizontal)
            {
                perMain = cellCountX;
                actualX = Mathf.Clamp(cellCountX, 1, n);
                actualY = Mathf.Clamp(cellCountY, 1, Mathf.CeilToInt(n / (float)perMain));
            }
            else
            {
                perMain = cellCountY;
                actualY = Mathf.Clamp(cellCountY, 1, n);
                actualX = Mathf.Clamp(cellCountX, 1, Mathf.CeilToInt(n / (float)perMain));
            }
            float reqX = actualX * cellSize.x + (actualX - 1) * spacing.x, reqY = actualY * cellSize.y + (actualY - 1) * spacing.y;
            float startX = GetStartOffset(0, reqX), startY = GetStartOffset(1, reqY);
            for (int i = 0; i < n; i++)
            {
                int px = startAxis == Axis.Horizontal ? i % perMain : i / perMain;
                int py = startAxis == Axis.Horizontal ? i / perMain : i % perMain;
                if (cornerX == 1) px = actualX - 1 - px;
                if (cornerY == 1) py = actualY - 1 - py;
                SetChildAlongAxis(rectChildren[i], 0, startX + (cellSize.x + spacing.x) * px, cellSize.x);
                SetChildAlongAxis(rectChildren[i], 1, startY + (cellSize.y + spacing.y) * py, cellSize.y);
            }
        }
    }

    [RequireComponent(typeof(RectTransform))]
    public partial class ContentSizeFitter : UIBehaviour, ILayoutSelfController
    {
        public enum FitMode { Unconstrained, MinSize, PreferredSize }
        [SerializeField] protected FitMode m_HorizontalFit = FitMode.Unconstrained;
        [SerializeField] protected FitMode m_VerticalFit = FitMode.Unconstrained;
        protected ContentSizeFitter() { }

        public FitMode horizontalFit { get { return m_HorizontalFit; } set { if (m_HorizontalFit == value) return; m_HorizontalFit = value; SetDirty(); } }
        public FitMode verticalFit { get { return m_VerticalFit; } set { if (m_VerticalFit == value) return; m_VerticalFit = value; SetDirty(); } }
        private RectTransform rectTransform { get { return transform as RectTransform; } }

        protected override void OnEnable() { base.OnEnable(); SetDirty(); }
        protected override void OnDisable() { LayoutRebuilder.MarkLayoutForRebuild(rectTransform); base.OnDisable(); }
        protected override void OnRectTransformDimensionsChange() { SetDirty(); }

        private void HandleSelfFittingAlongAxis(int axis)
        {
            var fit = axis == 0 ? horizontalFit : verticalFit;
            // Unity's ContentSizeFitter also registers the size it drives, or no properties when
            // unconstrained, with a DrivenRectTransformTracker. This stub only sets the size.
            if (fit == FitMode.Unconstrained) return;
            float size = fit == FitMode.MinSize ? LayoutUtility.GetMinSize(rectTransform, axis) : LayoutUtility.GetPreferredSize(rectTransform, axis);
            rectTransform.SetSizeWithCurrentAnchors((RectTransform.Axis)axis, size);
        }
        public virtual void SetLayoutHorizontal() { HandleSelfFittingAlongAxis(0); }
        public virtual void SetLayoutVertical() { HandleSelfFittingAlongAxis(1); }
        protected void SetDirty() { if (IsActive()) LayoutRebuilder.MarkLayoutForRebuild(rectTransform); }
    }

    [RequireComponent(typeof(RectTransform))]
    public partial class LayoutElement : UIBehaviour, ILayoutElement, ILayoutIgnorer
    {
        [SerializeField] private bool m_IgnoreLayout;
        [SerializeField] private float m_MinWidth = -1, m_MinHeight = -1, m_PreferredWidth = -1, m_PreferredHeight = -1, m_FlexibleWidth = -1, m_FlexibleHeight = -1;
        [SerializeField] private int m_LayoutPriority = 1;
        protected LayoutElement() { }

        private void Set<T>(ref T field, T value) { if (EqualityComparer<T>.Default.Equals(field, value)) return; field = value; SetDirty(); }
        public virtual bool ignoreLayout { get { return m_IgnoreLayout; } set { Set(ref m_IgnoreLayout, value); } }
        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
        public virtual float minWidth { get { return m_MinWidth; } set { Set(ref m_MinWidth, value); } }
        public virtual float minHeight { get { return m_MinHeight; } set { Set(ref m_MinHeight, value); } }
        public virtual float preferredWidth { get { return m_PreferredWidth; } set { Set(ref m_PreferredWidth, value); } }
        public virtual float preferredHeight { get { return m_PreferredHeight; } set { Set(ref m_PreferredHeight, value); } }
        public virtual float flexibleWidth { get { return m_FlexibleWidth; } set { Set(ref m_FlexibleWidth, value); } }
        public virtual float flexibleHeight { get { return m_FlexibleHeight; } set { Set(ref m_FlexibleHeight, value); } }
        public virtual int layoutPriority { get { return m_LayoutPriority; } set { Set(ref m_LayoutPriority, value); } }

        protected override void OnEnable() { base.OnEnable(); SetDirty(); }
        protected override void OnTransformParentChanged() { SetDirty(); }
        protected override void OnDisable() { SetDirty(); base.OnDisable(); }
        protected override void OnDidApplyAnimationProperties() { SetDirty(); }
        protected override void OnBeforeTransformParentChanged() { SetDirty(); }
        protected void SetDirty() { if (IsActive()) LayoutRebuilder.MarkLayoutForRebuild(transform as RectTransform); }
    }
}
