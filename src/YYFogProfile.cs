/*
 * Base profile for fog effects; YYFog<T> takes a subclass of it as its FogProfile.
 */
using UnityEngine;

public class YYFogProfile : ScriptableObject
{
}
