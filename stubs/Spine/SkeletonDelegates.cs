// Stand-in for Spine.Unity's skeleton callback types named by the game's Lua bindings.
namespace Spine.Unity
{
    public interface ISkeletonAnimation
    {
    }

    public struct MeshGeneratorBuffers
    {
    }

    public delegate void UpdateBonesDelegate(ISkeletonAnimation animated);
    public delegate void MeshGeneratorDelegate(MeshGeneratorBuffers buffers);
}

namespace Spine.Unity
{
    // Spine's UI skeleton, named by the game's Lua binder; draws nothing.
    public class SkeletonGraphic : UnityEngine.UI.MaskableGraphic
    {
    }
}
