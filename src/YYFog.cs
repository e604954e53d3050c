/*
 * Generic base component for fog effects that pairs a profile of type T, which must derive from
 * YYFogProfile, with a fog material. Subclasses override its empty enable and disable hooks.
 */
using UnityEngine;

public class YYFog<T> : MonoBehaviour where T : YYFogProfile
{
    #region Unity methods

    /// <summary>
    /// Called by Unity when this script is enabled
    /// </summary>
    protected virtual void OnEnable()
    {
    }

    /// <summary>
    /// Called by Unity when this script is disabled
    /// </summary>
    protected virtual void OnDisable()
    {
    }

    #endregion

    [Header("Fog profile and material"), Tooltip("Fog profile")]
    public T FogProfile;

    [Tooltip("Fog material")]
    public Material FogMaterial;

}
