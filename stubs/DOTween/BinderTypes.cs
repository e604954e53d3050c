// Stand-in for DOTween types that only the game's Lua binder names: the path and rotate modes and the typed tweener core.
namespace DG.Tweening
{
    public enum PathMode
    {
        Ignore,
        Full3D,
        TopDown2D,
        Sidescroller2D,
    }

    public enum PathType
    {
        Linear,
        CatmullRom,
    }

    public enum RotateMode
    {
        Fast,
        FastBeyond360,
        WorldAxisAdd,
        LocalAxisAdd,
    }
}

namespace DG.Tweening.Core
{
    public abstract class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct
    {
    }
}

namespace DG.Tweening.Plugins.Options
{
    public struct FloatOptions
    {
    }
}
