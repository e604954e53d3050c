/// <summary>
/// Movement directions with explicit values from 0 to 3.
/// </summary>
public enum MoveTypeEnum
{
    LeftToRight = 0,
    RightToLeft = 1,
    TopToDown = 2,
    DownToTop = 3,
}
