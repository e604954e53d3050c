/*
 * Shader property ids for a layer's temporary render targets, handed out in order and reused after
 * Reset.
 */
using System.Collections.Generic;
using UnityEngine;

namespace YYPostProcessing {
    public sealed class YYTargetPool {
        private readonly List<int> pool = new List<int>();
        private int current;

        public int Get() {
            if (current == pool.Count) {
                pool.Add(Shader.PropertyToID("_TargetPool" + current));
            }
            return pool[current++];
        }

        public void Reset() {
            current = 0;
        }
    }
}
