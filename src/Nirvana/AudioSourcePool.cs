/*
 * Reuses AudioSource objects kept under one root: Alloc hands out a free (or new) source, Free
 * stops it and keeps it for the next sound.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Nirvana
{
    /// <summary>
    /// Freed sources are deactivated and pushed on a stack. Alloc pops them back and reactivates
    /// them, and creates a new child of root only when the stack holds no live source. The root is
    /// a new GameObject placed under the given parent.
    /// </summary>
    public sealed class AudioSourcePool
    {
        private readonly Transform root;
        private readonly Stack<AudioSource> free = new Stack<AudioSource>();

        public AudioSourcePool(Transform parent, string name)
        {
            root = new GameObject(name).transform;
            root.SetParent(parent, false);
        }

        public AudioSource Alloc()
        {
            while (free.Count > 0)
            {
                AudioSource pooled = free.Pop();
                // Skips sources whose objects were destroyed while pooled; Unity's overloaded null
                // check reports those as null.
                if (pooled != null)
                {
                    pooled.gameObject.SetActive(true);
                    return pooled;
                }
            }

            GameObject go = new GameObject("AudioSource");
            go.transform.SetParent(root, false);
            AudioSource source = go.AddComponent<AudioSource>();
            // Stops a new source from playing on its own when its object becomes active.
            source.playOnAwake = false;
            return source;
        }

        public void Free(AudioSource source)
        {
            if (source == null)
            {
                return;
            }

            source.Stop();
            source.clip = null;
            source.gameObject.SetActive(false);
            free.Push(source);
        }
    }
}
