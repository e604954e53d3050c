/*
 * Serializable material set with high, mid, low and UI variants, plus a flag that turns off shadow
 * casting.
 */
using System;
using UnityEngine;

public partial class ActorRender
{
[Serializable]
public struct RenderItem
{
    public Renderer renderer;
    public Material pbrMaterial;
    public Material highMaterial;
    public Material midMaterial;
    public Material lowMaterial;
    public Material uiMaterial;

    public bool notCastShadow;         //不产生阴影
}
}
