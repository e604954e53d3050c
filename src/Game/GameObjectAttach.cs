/*
 * Marks an object that loads a scene effect. SceneOptimizeHelper checks that scene particles sit
 * under one.
 */
using UnityEngine;

namespace Game
{
    public class GameObjectAttach : MonoBehaviour
    {
    }
}
