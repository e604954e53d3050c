/*
 * Extensions of GameObject used across the game.
 */
using UnityEngine;

namespace Nirvana
{
    public static class GameObjectExtensions
    {
        /// <summary>
        /// Returns the component of type T on the object, adding one when it has none.
        /// </summary>
        public static T GetOrAddComponent<T>(this GameObject go) where T : Component
        {
            T component = go.GetComponent<T>();
            if (component == null)
            {
                component = go.AddComponent<T>();
            }

            return component;
        }
    }
}
