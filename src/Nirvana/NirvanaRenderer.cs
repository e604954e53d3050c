/*
 * The game's wrapper around a renderer. SceneRenderers collects these under a scene.
 */
using UnityEngine;

namespace Nirvana
{
    public class NirvanaRenderer : MonoBehaviour
    {
    }
}
