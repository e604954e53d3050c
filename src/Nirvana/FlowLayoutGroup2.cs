/*
 * Places children left to right and starts a new row when the next child's preferred width would
 * pass the available width. Rows are stacked with spacing.y. Each row is shifted sideways by
 * childAlignment, and each child is placed vertically inside its row by rowAlignment. Unity's
 * layout pass calls the measure methods first and then the SetLayout methods, and all of them go
 * through SetLayout. In measure mode SetLayout only totals the height; otherwise it places each
 * finished row through LayoutRow. When a ContentSizeFitter fits horizontally, rows wrap at
 * workingRowWidth instead of at the rect width.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

namespace Nirvana
{
    [AddComponentMenu("Nirvana/Layout/Flow Layout Group")]
    public class FlowLayoutGroup2 : LayoutGroup
    {
        public enum RowAnchor
        {
            Upper,
            Middle,
            Lower,
        }

        [SerializeField]
        private Vector2 spacing;
        [SerializeField]
        private RowAnchor rowAlignment;

        /// <summary>
        /// Wrap width used in place of the rect width whenever a ContentSizeFitter has a horizontal
        /// fit mode.
        /// </summary>
        [SerializeField]
        [Tooltip("Used working for ContentSizeFitter with horizontalFit")]
        private float workingRowWidth;
        /// <summary>
        /// Lower bound for the reported minimum width, applied only in working-row-width mode.
        /// </summary>
        [SerializeField]
        private float minRowWidth;

        /// <summary>
        /// Extra left offset for each row, indexed by row number. Rows past the end of the array
        /// get none.
        /// </summary>
        [SerializeField] private float[] rowPadding;
        
        // cached ContentSizeFitter component.
        private ContentSizeFitter contentSizeFitter;

        /// <summary>
        /// Scratch list for the row being collected. It is cleared after every row so it never
        /// carries children between passes.
        /// </summary>
        private IList<RectTransform> rowList = new List<RectTransform>();

        /// <summary>
        /// Total height from the last vertical measure. Middle alignment depends on it, so it must
        /// be current before placement.
        /// </summary>
        private float layoutHeight;

        /// <summary>
        /// Widest running row width seen in the last SetLayout pass.
        /// </summary>
        private float maxRowWidth;

        public Vector2 Spacing { get { return spacing; } }

        public float WorkingRowWidth { get { return workingRowWidth; } }

        public float LastRowWidth { get; set; }


        bool IsCenterAlign { get { return childAlignment == TextAnchor.LowerCenter || childAlignment == TextAnchor.MiddleCenter || childAlignment == TextAnchor.UpperCenter; } }

        bool IsRightAlign { get { return childAlignment == TextAnchor.LowerRight || childAlignment == TextAnchor.MiddleRight || childAlignment == TextAnchor.UpperRight; } }

        bool IsMiddleAlign { get { return childAlignment == TextAnchor.MiddleLeft || childAlignment == TextAnchor.MiddleRight || childAlignment == TextAnchor.MiddleCenter; } }

        bool IsLowerAlign { get { return childAlignment == TextAnchor.LowerLeft || childAlignment == TextAnchor.LowerRight || childAlignment == TextAnchor.LowerCenter; } }
        
        /// <summary>
        /// The vertical measure runs first so that maxRowWidth reflects the current children.
        /// Example: child minimum widths of 40 and 60 plus 5 + 5 padding give 70. With minRowWidth
        /// 100 and maxRowWidth 150, the reported minimum becomes 150.
        /// </summary>
        public override void CalculateLayoutInputHorizontal()
        {
            base.CalculateLayoutInputHorizontal();

            if (contentSizeFitter == null)
            {
                contentSizeFitter = GetComponent<ContentSizeFitter>();
            }

            bool useWorkingRowWidth = contentSizeFitter != null && contentSizeFitter.horizontalFit != ContentSizeFitter.FitMode.Unconstrained;
            if (useWorkingRowWidth)
            {
                CalculateLayoutInputVertical();
            }

            float minWidth = GetGreatestMinimumChildWidth() + padding.left + padding.right;
            if (useWorkingRowWidth)
            {
                minWidth = Mathf.Max(minWidth, minRowWidth, maxRowWidth);
            }

            SetLayoutInputForAxis(minWidth, -1, -1, 0);
        }

        public override void CalculateLayoutInputVertical()
        {
            layoutHeight = SetLayout(1, true);
        }

        public override void SetLayoutHorizontal()
        {
            SetLayout(0, false);
        }

        public override void SetLayoutVertical()
        {
            SetLayout(1, false);
        }

        /// <summary>
        /// These only re-measure. They never move children.
        /// </summary>
        public void UpdateLayoutHorizontal()
        {
            SetLayout(0, true);
        }
        public void UpdateLayoutVertical()
        {
            SetLayout(1, true);
        }


        float SetLayout(int axis, bool layoutInput)
        {
            return SetLayout(axis, layoutInput, rectChildren);
        }

        float SetLayout(int axis, bool layoutInput, IList<RectTransform> children)
        {
            float groupHeight = rectTransform.rect.height;
            if (contentSizeFitter == null)
            {
                contentSizeFitter = GetComponent<ContentSizeFitter>();
            }

            float groupWidth;
            if (contentSizeFitter != null && contentSizeFitter.horizontalFit != ContentSizeFitter.FitMode.Unconstrained)
            {
                groupWidth = workingRowWidth;
            }
            else
            {
                groupWidth = rectTransform.rect.width - padding.left - padding.right;
            }

            // With lower alignment, offsetY counts up from the bottom padding and children are
            // walked in reverse, so the last children form the bottom row.
            float offsetY = IsLowerAlign ? padding.bottom : padding.top;

            LastRowWidth = 0f;
            maxRowWidth = 0;

            float rowWidth = 0;
            float rowHeight = 0;
            int rowIndex = 0;

            for (int i = 0; i < children.Count; i++)
            {
                var index = IsLowerAlign ? children.Count - 1 - i : i;

                var child = children[index];
                float childWidth = UnityEngine.UI.LayoutUtility.GetPreferredSize(child, 0);
                float childHeight = UnityEngine.UI.LayoutUtility.GetPreferredSize(child, 1);
                // Clamping means a lone child always fits on an empty row, so an empty row is
                // never laid out.
                childWidth = Mathf.Min(childWidth, groupWidth);

                // rowWidth already includes the spacing after the previous child. With groupWidth
                // 200, spacing.x 10 and widths 90, 90, 50, the first two bring rowWidth to 200.
                // Adding 50 overflows, so a row of width 190 is placed and 50 starts the next row.
                if (rowWidth + childWidth > groupWidth)
                {
                    rowWidth -= spacing.x;
                    if (!layoutInput)
                    {
                        float rowVerticalOffset = CalculateRowVerticalOffset(groupHeight, offsetY, rowHeight);
                        LayoutRow(rowList, rowWidth, rowHeight, groupWidth, padding.left, rowVerticalOffset, axis, rowIndex++);
                    }



                    rowList.Clear();
                    offsetY += rowHeight;
                    offsetY += spacing.y;
                    rowHeight = 0;
                    rowWidth = 0;
                }

                rowWidth += childWidth;
                rowList.Add(child);

                if (childHeight > rowHeight)
                {
                    rowHeight = childHeight;
                }

                if (i < children.Count - 1)
                {
                    rowWidth += spacing.x;
                }

                if (maxRowWidth < rowWidth)
                {
                    maxRowWidth = rowWidth;
                }
            }

            // The loop places a row only when a later child overflows, so the last row is placed
            // here.
            if (!layoutInput)
            {
                float rowVerticalOffset = CalculateRowVerticalOffset(groupHeight, offsetY, rowHeight);
                LayoutRow(rowList, rowWidth, rowHeight, groupWidth - (rowList.Count > 1 ? spacing.x : 0), padding.left, rowVerticalOffset, axis, rowIndex);
            }

            rowList.Clear();

            LastRowWidth = Mathf.Max(rowWidth, 0);

            offsetY += rowHeight;
            offsetY += IsLowerAlign ? padding.top : padding.bottom;

            // Only the vertical measure publishes sizes. The minimum and preferred height are both
            // the total height, and the flexible size is -1.
            if (layoutInput && axis == 1)
            {
                SetLayoutInputForAxis(offsetY, offsetY, -1, axis);
            }

            return offsetY;
        }

        float CalculateRowVerticalOffset(float groupHeight, float offsetY, float currentRowHeight)
        {
            float result = 0f;
            if (IsLowerAlign)
            {
                // offsetY is measured from the bottom, so it is turned into a top-down position.
                // groupHeight 300, offsetY 10 and row height 40 give 250.
                result = groupHeight - offsetY - currentRowHeight;
            }
            else if (IsMiddleAlign)
            {
                // Centers the whole block. groupHeight 300, layoutHeight 100 and offsetY 10 give
                // 150 − 50 + 10 = 110.
                result = groupHeight * 0.5f - layoutHeight * 0.5f + offsetY;
            }
            else
            {
                result = offsetY;
            }

            return result;
        }

        /// <summary>
        /// Places one row's children along a single axis. The horizontal and vertical passes each
        /// call it with the same row data.
        /// </summary>
        private void LayoutRow(IList<RectTransform> contents, float rowWidth, float rowHeight, float maxWidth, float offsetX, float offsetY, int axis, int rowIndex)
        {
            if (rowPadding != null && rowPadding.Length > rowIndex) offsetX += rowPadding[rowIndex];
            float xOffset = offsetX;
            if (IsCenterAlign)
            {
                var rt = rectTransform;
                // Centering and right alignment measure against sizeDelta.x. With 300 and a row of
                // 190, centering adds 55.
                xOffset += (rt.sizeDelta.x - rowWidth) * 0.5f;
            }
            else if (IsRightAlign)
            {
                var rt = rectTransform;
                xOffset += rt.sizeDelta.x - rowWidth;
            }

            for (int i = 0; i < contents.Count; i++)
            {
                // In lower-aligned mode the row was collected in reverse, so reading it backwards
                // restores left-to-right child order.
                var index = IsLowerAlign ? contents.Count - 1 - i : i;

                var rect = contents[index];
                float width = UnityEngine.UI.LayoutUtility.GetPreferredSize(rect, 0);
                float height = UnityEngine.UI.LayoutUtility.GetPreferredSize(rect, 1);

                width = Mathf.Min(width, maxWidth);

                float yOffset = offsetY;
                // Middle or lower childAlignment takes precedence over rowAlignment for placement
                // inside the row.
                if (IsMiddleAlign || rowAlignment == RowAnchor.Middle)
                {
                    yOffset += (rowHeight - height) * 0.5f;
                }
                else if (IsLowerAlign || rowAlignment == RowAnchor.Lower)
                {
                    yOffset += rowHeight - height;
                }

                if (axis == 0)
                {
                    SetChildAlongAxis(rect, 0, xOffset, width);
                }
                else
                {
                    SetChildAlongAxis(rect, 1, yOffset, height);
                }

                if (i < contents.Count - 1)
                {
                    xOffset += width + spacing.x;
                }
            }
        }

        /// <summary>
        /// Largest minimum width among the children, used as the base of the horizontal minimum.
        /// </summary>
        float GetGreatestMinimumChildWidth()
        {
            float max = 0;
            foreach (var rect in rectChildren)
            {
                float min = UnityEngine.UI.LayoutUtility.GetMinWidth(rect);
                max = Mathf.Max(min, max);
            }

            return max;
        }
    }
}
