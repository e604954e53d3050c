/*
 * Declares the contract for an actor render effect that reports its kind, updates and stops. It
 * also declares the effect-kind enum and a serializable target with per-level enabled flags.
 */
using System;

public interface IActorRenderEffect
{
    ActoRenderEffectType GetEffectType();
    void UpdateEffect();
    void StopEffect();
}

//flag only
public enum ActoRenderEffectType
{
    DissolveEffect,
    FadeEffect,
    BlinkEffect
}

namespace Nirvana
{
    [Serializable]
    public struct ControlItem
    {
        public UnityEngine.Object Target;
        public bool[] EnabledLevels;
    }
}
