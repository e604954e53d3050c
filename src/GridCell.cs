/// <summary>
/// Grid cell record with position, index, G and H values, a blocking flag, a direction and a
/// parent.
/// </summary>
public struct GridCell
{
    public int X;
    public int Y;
    public int Index;
    public int G;
    public int H;
    public bool Block;
    public int Dir;
    public int Parent;
}
