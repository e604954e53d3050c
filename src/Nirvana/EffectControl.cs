/*
 * Marks the root of an effect prefab, the asset type that effect AssetID fields name.
 */
using UnityEngine;

namespace Nirvana
{
    public class EffectControl : MonoBehaviour
    {
    }
}
