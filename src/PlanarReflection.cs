/*
 * The planar reflection of a water surface. SceneOptimize turns it on and off by material quality
 * through enabled; the reflection itself is drawn by the engine.
 */
using UnityEngine;

public class PlanarReflection : MonoBehaviour
{
}
