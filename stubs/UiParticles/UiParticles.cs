// Stand-in for the UiParticles plugin's UiParticles graphic (particles drawn in UI), named by the game's Lua binder; draws nothing.
namespace UiParticles
{
    public class UiParticles : UnityEngine.UI.MaskableGraphic
    {
    }
}
