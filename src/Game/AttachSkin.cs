/*
 * Dresses a skeleton: AttachMesh puts a copy of a skinned-mesh prefab under this object with its
 * renderers' bones matched by name to this skeleton's, and a root bone that SetRootBone can
 * override; ClearMeshes takes the copy of that prefab off again.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Game
{
    public class AttachSkin : MonoBehaviour
    {
        /// <summary>
        /// Maps each attached prefab to its one live copy under this object; the key is the prefab
        /// passed in, not the copy.
        /// </summary>
        private readonly Dictionary<GameObject, GameObject> attached = new Dictionary<GameObject, GameObject>();

        /// <summary>
        /// Holds the latest copy made by AttachMesh, not the prefab passed in.
        /// </summary>
        public GameObject AttachPrefab { get; private set; }

        public Transform AttachRootBone { get; private set; }

        public void AttachMesh(GameObject prefab)
        {
            // Removes an earlier copy of the same prefab, so attaching it again replaces rather
            // than stacks copies.
            ClearMeshes(prefab);
            Dictionary<string, Transform> bones = new Dictionary<string, Transform>();
            // Names are collected before the copy is made, so only this skeleton's transforms
            // (this object included) count; with duplicate names the first found wins.
            foreach (Transform bone in GetComponentsInChildren<Transform>(true))
            {
                if (!bones.ContainsKey(bone.name))
                {
                    bones[bone.name] = bone;
                }
            }

            GameObject copy = Instantiate(prefab, transform, false);
            foreach (SkinnedMeshRenderer renderer in copy.GetComponentsInChildren<SkinnedMeshRenderer>(true))
            {
                Transform[] mapped = new Transform[renderer.bones.Length];
                for (int i = 0; i < mapped.Length; i++)
                {
                    Transform own;
                    // A bone with no namesake here, or a null slot, keeps the copy's own
                    // transform.
                    mapped[i] = renderer.bones[i] != null && bones.TryGetValue(renderer.bones[i].name, out own) ? own : renderer.bones[i];
                }

                renderer.bones = mapped;
                Transform root;
                // An override from SetRootBone wins; otherwise the root bone is matched by name
                // like the bones.
                renderer.rootBone = AttachRootBone != null ? AttachRootBone
                    : (renderer.rootBone != null && bones.TryGetValue(renderer.rootBone.name, out root) ? root : renderer.rootBone);
            }

            attached[prefab] = copy;
            AttachPrefab = copy;
        }

        public void ClearMeshes(GameObject prefab)
        {
            GameObject copy;
            // A null or never-attached prefab does nothing.
            if (prefab != null && attached.TryGetValue(prefab, out copy))
            {
                attached.Remove(prefab);
                if (AttachPrefab == copy)
                {
                    AttachPrefab = null;
                }

                // Unity's Destroy takes effect at the end of the frame, so the copy is still
                // present for the rest of this one.
                Destroy(copy);
            }
        }

        /// <summary>
        /// Applies to copies already attached and, through AttachRootBone, to ones attached later.
        /// </summary>
        public void SetRootBone(Transform rootBone)
        {
            AttachRootBone = rootBone;
            foreach (GameObject copy in attached.Values)
            {
                foreach (SkinnedMeshRenderer renderer in copy.GetComponentsInChildren<SkinnedMeshRenderer>(true))
                {
                    renderer.rootBone = rootBone;
                }
            }
        }

        public void ResetRootBone()
        {
            // Points every current renderer at this object, then clears the override so later
            // AttachMesh calls match root bones by name again.
            SetRootBone(transform);
            AttachRootBone = null;
        }
    }
}
