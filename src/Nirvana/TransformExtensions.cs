/*
 * Extensions of Transform used across the game.
 */
using UnityEngine;

namespace Nirvana
{
    public static class TransformExtensions
    {
        public static void SetLocalPosition(this Transform transform, float x, float y, float z)
        {
            transform.localPosition = new Vector3(x, y, z);
        }
    }
}
