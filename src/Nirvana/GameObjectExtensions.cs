/*
 * GameObject helpers: GetOrAddComponent gives the component of that type, adding one if missing.
 */
using UnityEngine;

namespace Nirvana
{
    public static class GameObjectExtensions
    {
        public static T GetOrAddComponent<T>(this GameObject go) where T : Component
        {
            T component = go.GetComponent<T>();
            return component != null ? component : go.AddComponent<T>();
        }
    }
}
