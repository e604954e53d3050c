/*
 * The game's layer indices.
 */
public static class GameLayers
{
    /// <summary>
    /// Objects on this layer are culled two distance classes further away.
    /// </summary>
    public const int ImportantCulling2 = 25;
}
