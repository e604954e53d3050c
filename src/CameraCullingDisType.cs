/// <summary>
/// Culling distance options in ascending order; MAX equals the number of members before it.
/// </summary>
public enum CameraCullingDisType
{
    Cull30,
    Cull50,
    Cull70,
    Cull90,
    Cull120,
    Cull150,
    Cull180,
    Cull220,
    Cull260,
    Cull300,
    CullNone,
    MAX,
};
