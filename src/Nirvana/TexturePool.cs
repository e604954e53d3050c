/*
 * Shares textures loaded from the asset bundles: each Load of an AssetID counts a user and hands
 * the texture to the callback once loaded (at most maxLoadingCount loads run at a time); Free
 * drops a user, and a texture nobody uses is released after DefaultReleaseAfterFree seconds, at
 * once when asked, or by ClearAllUnused.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Nirvana
{
    public sealed class TexturePool : Singleton<TexturePool>
    {
        /// <summary>
        /// The state of one AssetID. wait stays null until its load starts, and callbacks holds the
        /// Load callers still waiting for the texture.
        /// </summary>
        private sealed class Entry
        {
            public AssetID assetId;
            public Texture texture;
            public int refCount;
            public float releaseTime;
            public WaitLoadObject wait;
            public readonly List<Action<Texture>> callbacks = new List<Action<Texture>>();
        }

        /// <summary>
        /// entries holds every AssetID that is queued, loading or loaded. textures holds only
        /// loaded ones, so Free and the release sweeps see only those.
        /// </summary>
        private readonly Dictionary<AssetID, Entry> entries = new Dictionary<AssetID, Entry>();
        private readonly Dictionary<Texture, Entry> textures = new Dictionary<Texture, Entry>();
        /// <summary>
        /// Entries can stay queued here after a sync Load started them or after they were released;
        /// Update skips both kinds.
        /// </summary>
        private readonly Queue<Entry> pending = new Queue<Entry>();
        private readonly List<Entry> loading = new List<Entry>();
        private int maxLoadingCount = 4;

        public TexturePool()
        {
            DefaultReleaseAfterFree = 30f;
            // The pool's loading, completion and timed release all run from Scheduler.Update once
            // Instance first creates it.
            Scheduler.AddFrameListener(Update);
        }

        public float DefaultReleaseAfterFree { get; set; }

        public void SetMaxLoadingCount(int count)
        {
            // Kept at 1 or more, so Update can always start a queued load.
            maxLoadingCount = Mathf.Max(1, count);
        }

        /// <summary>
        /// Each call counts one user and queues one callback, even when the texture is already
        /// loaded or loading.
        /// </summary>
        public void Load(AssetID assetId, Action<Texture> complete, bool isSync = false)
        {
            Entry entry;
            if (!entries.TryGetValue(assetId, out entry))
            {
                entry = new Entry { assetId = assetId };
                entries.Add(assetId, entry);
                pending.Enqueue(entry);
            }

            entry.refCount++;
            entry.callbacks.Add(complete);
            // A sync request starts the load at once, outside the maxLoadingCount limit. The entry
            // stays in pending, and Update later skips it because wait is set.
            if (isSync && entry.wait == null)
            {
                StartLoad(entry);
            }

            // A loaded texture answers at once, and so does a sync load that finished inside
            // StartLoad; otherwise the callback waits for Update to see the load end. When isSync
            // is false, wait is never read here.
            if (entry.texture != null || (isSync && !entry.wait.keepWaiting))
            {
                Finish(entry);
            }
        }

        /// <summary>
        /// Undoes one Load. The count stops at 0, so extra Frees do no harm to the count.
        /// </summary>
        public void Free(Texture texture, bool destroy = false)
        {
            Entry entry;
            if (texture == null || !textures.TryGetValue(texture, out entry))
            {
                Debug.LogWarningFormat("[TexturePool] Free a texture not from the pool: {0}", texture);
                return;
            }

            entry.refCount = Mathf.Max(0, entry.refCount - 1);
            if (entry.refCount > 0)
            {
                return;
            }

            // If destroy is set the texture goes now; otherwise it is marked for the sweep. For
            // example, a Free at Time.time 100 with the default 30 lets the first Update at 130 or
            // later release it, unless a Load in between raised the count again.
            if (destroy)
            {
                Release(entry);
            }
            else
            {
                entry.releaseTime = Time.time + DefaultReleaseAfterFree;
            }
        }

        public void ClearAllUnused()
        {
            // Copied because Release removes from textures while the loop runs.
            foreach (Entry entry in new List<Entry>(textures.Values))
            {
                if (entry.refCount == 0)
                {
                    Release(entry);
                }
            }
        }

        /// <summary>
        /// Releases queued and loading entries too; their waiting callbacks are dropped without
        /// being called.
        /// </summary>
        public void Clear()
        {
            foreach (Entry entry in new List<Entry>(entries.Values))
            {
                Release(entry);
            }

            pending.Clear();
            loading.Clear();
        }

        private void StartLoad(Entry entry)
        {
            entry.wait = AssetManager.LoadObject(entry.assetId, typeof(Texture));
            loading.Add(entry);
        }

        /// <summary>
        /// This also serves entries that are already loaded, where it only hands out the texture.
        /// </summary>
        private void Finish(Entry entry)
        {
            loading.Remove(entry);
            if (entry.texture == null)
            {
                entry.texture = entry.wait.GetObject<Texture>();
                if (entry.texture == null)
                {
                    // A failed load forgets the AssetID, so a later Load starts afresh; the
                    // waiting callbacks still run, with null.
                    entries.Remove(entry.assetId);
                }
                else
                {
                    textures[entry.texture] = entry;
                }
            }

            // The list is copied and cleared before the calls, so a callback that Loads the same
            // AssetID adds to a fresh list and is not called twice.
            Action<Texture>[] callbacks = entry.callbacks.ToArray();
            entry.callbacks.Clear();
            foreach (Action<Texture> callback in callbacks)
            {
                if (callback != null)
                {
                    callback(entry.texture);
                }
            }
        }

        /// <summary>
        /// Destroys the texture, so any user still holding it loses it.
        /// </summary>
        private void Release(Entry entry)
        {
            entries.Remove(entry.assetId);
            loading.Remove(entry);
            if (entry.texture != null)
            {
                textures.Remove(entry.texture);
                UnityEngine.Object.Destroy(entry.texture);
            }
        }

        private void Update()
        {
            // Loads start in request order until maxLoadingCount run at once; for example, with 4
            // allowed and 3 loading, one more starts this frame.
            while (pending.Count > 0 && loading.Count < maxLoadingCount)
            {
                Entry entry = pending.Dequeue();
                Entry current;
                // This skips entries already started by a sync Load and entries that were released
                // or replaced under the same AssetID.
                if (entry.wait == null && entries.TryGetValue(entry.assetId, out current) && current == entry)
                {
                    StartLoad(entry);
                }
            }

            // Iterates over a copy because Finish removes from loading.
            foreach (Entry entry in loading.ToArray())
            {
                if (!entry.wait.keepWaiting)
                {
                    Finish(entry);
                }
            }

            // Releases loaded textures that have no users and whose release time has passed.
            foreach (Entry entry in new List<Entry>(textures.Values))
            {
                if (entry.refCount == 0 && entry.releaseTime <= Time.time)
                {
                    Release(entry);
                }
            }
        }
    }
}
