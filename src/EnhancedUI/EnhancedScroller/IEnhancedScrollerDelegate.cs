using UnityEngine;

namespace EnhancedUI.EnhancedScroller {
    /// <summary>
    /// Interface to be implemented by the Delegate supplied 
    /// to the EnhancedScroller component.  The Delegate is 
    /// responsible for supplying information to the 
    /// EnhancedScroller's data.
    /// </summary>
    public interface IEnhancedScrollerDelegate
    {
        /// <summary>
        /// The EnhancedScroller will call this method to determine
        /// how many cells should be in the data.
        /// </summary>
        /// <param name="scroller">A reference to the EnhancedScroller that needs the count</param>
        /// <returns>The number of cells in the list</returns>
        int GetNumberOfCells(EnhancedScroller scroller);

        /// <summary>
        /// The EnhancedScroller will call this method to determine
        /// the size a cell should be when laying out its visible cell views.
        /// This size is a width if the scroll direction is horizontal, or height
        /// if the scroll direction is vertical.
        /// </summary>
        /// <param name="scroller">A reference to the scroller that is requesting the size</param>
        /// <param name="dataIndex">The cell index in the data</param>
        /// <returns>The size (width if the scroll direction is horizontal, or height if the scroll direction is vertical) the cell should be</returns>
        float GetCellViewSize(EnhancedScroller scroller, int dataIndex);

        /// <summary>
        /// The EnhancedScroller will call this method when it needs cell data.
        /// </summary>
        /// <param name="scroller">A reference to the scroller that is requesting the cell</param>
        /// <param name="dataIndex">The index of the cell in the data that is being requested.</param>
        /// <param name="cellIndex">The index of the cell in the scroller</param>
        /// <returns>A reference to the cell to display at the given index</returns>
        EnhancedScrollerCellView GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex);
    }
}
