// Stand-in for Unity's UnityEngine.Rendering.ShadowCastingMode and LightProbeUsage (engine API): renderer settings kept as data.
namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off = 0, On = 1, TwoSided = 2, ShadowsOnly = 3 }
    public enum LightProbeUsage { Off = 0, BlendProbes = 1, UseProxyVolume = 2, CustomProvided = 4 }
}
