/// <summary>
/// UV projection modes covering sphere, panorama, dome and fisheye variants.
/// </summary>
public enum UVMode
{
    Sphere,
    Panorama,
    PanoramaMirrorDown,
    Dome,
    DomeMirrorDown,
    DomeDouble,
    FishEyeMirrored,    //鱼眼上下像素结构一直
    FishEye360
}
