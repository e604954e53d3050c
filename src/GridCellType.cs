/// <summary>
/// Grid cell terrain kinds with explicit values from 0 to 10.
/// </summary>
public enum GridCellType
{
    Obstacle = 0,
    Way = 1,
    Safe = 2,
    ObstacleWay = 3,
    Water = 4,
    Road = 5,
    WaterRipple = 6,
    ClientBlock = 7,
    Tunnel = 8,
    Border = 9,
    HighArea = 10,
}
