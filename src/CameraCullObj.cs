/*
 * Marks an object culled by camera distance. SceneOptimizeHelper checks that scene effects sit
 * under one.
 */
using UnityEngine;

public class CameraCullObj : MonoBehaviour
{
}
