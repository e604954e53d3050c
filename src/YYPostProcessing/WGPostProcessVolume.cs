/*
 * A post-process volume: a profile (shared, or the volume's own copy once profile is read) that
 * layers blend in. Global volumes apply everywhere; local ones within blendDistance of their box
 * and sphere colliders. Enabled volumes are listed for the layers.
 */
using System.Collections.Generic;
using UnityEngine;

namespace YYPostProcessing {
    /// <summary>
    /// Registers itself in Volumes while enabled, and each layer's UpdateVolumeSystem filters and
    /// blends that list.
    /// </summary>
    public sealed class WGPostProcessVolume : MonoBehaviour {
        internal static readonly List<WGPostProcessVolume> Volumes = new List<WGPostProcessVolume>();

        public YYPostProcessProfile sharedProfile;

        public bool isGlobal;

        /// <summary>
        /// Used only when isGlobal is false.
        /// </summary>
        public float blendDistance;

        /// <summary>
        /// Layers skip a weight of zero or less and treat any weight above 1 as 1.
        /// </summary>
        public float weight = 1f;

        /// <summary>
        /// Blended in ascending order, so a higher priority is applied later and overrides lower
        /// ones.
        /// </summary>
        public float priority;

        private YYPostProcessProfile internalProfile;

        public YYPostProcessProfile profile {
            get {
                // On first read, sharedProfile's settings are copied with Instantiate, so edits
                // made through profile leave the shared asset untouched; with no sharedProfile the
                // copy is empty.
                if (internalProfile == null) {
                    internalProfile = ScriptableObject.CreateInstance<YYPostProcessProfile>();
                    if (sharedProfile != null) {
                        foreach (var settings in sharedProfile.settings) {
                            internalProfile.settings.Add(Instantiate(settings));
                        }
                    }
                }
                return internalProfile;
            }
            set {
                // Assigning null drops the copy, and ProfileRef then falls back to sharedProfile.
                internalProfile = value;
            }
        }

        internal YYPostProcessProfile ProfileRef {
            get { return internalProfile != null ? internalProfile : sharedProfile; }
        }

        public bool HasInstantiatedProfile() {
            return internalProfile != null;
        }

        private void OnEnable() {
            Volumes.Add(this);
        }

        private void OnDisable() {
            Volumes.Remove(this);
        }

        // Distance from a point to the nearest enabled box or sphere collider (infinite without one).
        internal float DistanceTo(Vector3 point) {
            // Stays infinite when no enabled box or sphere collider exists; any other collider
            // type is ignored.
            float best = float.PositiveInfinity;
            foreach (var collider in GetComponents<Collider>()) {
                if (!collider.enabled) {
                    continue;
                }
                var box = collider as BoxCollider;
                var sphere = collider as SphereCollider;
                if (box != null) {
                    // The point is moved into local space, clamped to the box's half size and
                    // moved back: a box of size 2 at the origin with unit scale gives distance 2
                    // for the point (3, 0, 0), and 0 for any point inside.
                    Vector3 local = transform.InverseTransformPoint(point) - box.center, half = box.size * 0.5f;
                    var closest = new Vector3(Mathf.Clamp(local.x, -half.x, half.x), Mathf.Clamp(local.y, -half.y, half.y), Mathf.Clamp(local.z, -half.z, half.z));
                    best = Mathf.Min(best, Vector3.Distance(point, transform.TransformPoint(closest + box.center)));
                } else if (sphere != null) {
                    Vector3 scale = transform.lossyScale;
                    // The radius is scaled by the largest absolute axis scale: radius 1 at scale
                    // (2, 1, 1) becomes 2, so a point 5 units from the centre is 3 away; points
                    // inside give 0.
                    float radius = sphere.radius * Mathf.Max(Mathf.Abs(scale.x), Mathf.Max(Mathf.Abs(scale.y), Mathf.Abs(scale.z)));
                    best = Mathf.Min(best, Mathf.Max(0f, Vector3.Distance(point, transform.TransformPoint(sphere.center)) - radius));
                }
            }
            return best;
        }
    }
}
