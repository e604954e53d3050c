/// <summary>
/// Camera projection choices: automatic, perspective, or orthographic on the XY or XZ plane.
/// </summary>
public enum CameraMode
{
    Auto,
    Perspective,
    OrthographicXY,
    OrthographicXZ,
    Unknown
}
