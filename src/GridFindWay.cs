/*
 * The scene's logic grid: a terrain kind and a ground height for each cell, width by height cells,
 * row by row. MoveableObject is handed one to keep movers on walkable ground.
 */
public class GridFindWay
{
    private readonly GridCellType[] types;
    private readonly float[] heights;

    public GridFindWay(int width, int height, GridCellType[] types, float[] heights)
    {
        Width = width;
        Height = height;
        this.types = types;
        this.heights = heights;
    }

    public int Width { get; private set; }

    public int Height { get; private set; }

    public bool IsInside(int x, int y)
    {
        return x >= 0 && y >= 0 && x < Width && y < Height;
    }

    /// <summary>
    /// The kind of the cell; outside the grid is the border.
    /// </summary>
    public GridCellType GetCellType(int x, int y)
    {
        return IsInside(x, y) ? types[y * Width + x] : GridCellType.Border;
    }

    public bool IsBlock(int x, int y)
    {
        GridCellType type = GetCellType(x, y);
        return type == GridCellType.Obstacle || type == GridCellType.ClientBlock || type == GridCellType.Border;
    }

    public float GetHeight(int x, int y)
    {
        return heights != null && IsInside(x, y) ? heights[y * Width + x] : 0f;
    }
}
