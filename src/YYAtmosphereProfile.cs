/*
 * Atmosphere settings of the weather sky; MieG is the Mie scattering direction factor g that
 * YYSkyProfile turns into the global sky Mie vector.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "MySubMenue/Create YYAtmosphereProfile ")]
public class YYAtmosphereProfile : ScriptableObject
{
    [Range(0.0f, 0.99f)]
    public float MieG = 0.76f;
}
