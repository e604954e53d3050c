/*
 * Snapshots the bone arrays and root bones of every active SkinnedMeshRenderer under this object
 * on Awake, and writes those snapshots back on request, so meshes rebound to other bones can be
 * returned to their original binding.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Game
{
    public sealed class AttachSkinObject : MonoBehaviour
    {
        /// <summary>
        /// 骨骼
        /// </summary>
        private struct Bone
        {
            public SkinnedMeshRenderer mesh;

            public Transform[] bones;

            public Transform rootBone;
            
            /// <summary>
            /// Copies the transforms into a fresh array element by element, so later edits to the
            /// array passed in leave the saved binding unchanged.
            /// </summary>
            public Bone(SkinnedMeshRenderer mesh, Transform[] transforms, Transform rootBone)
            {
                this.mesh = mesh;
                this.rootBone = rootBone;
                this.bones = new Transform[transforms.Length];
                for (int i = 0; i < transforms.Length; i++)
                {
                    bones[i] = transforms[i];
                }
            }
        }
        
        /// <summary>
        /// 骨骼列表
        /// </summary>
        private List<Bone> boneList;

        private void Awake()
        {
            // Only renderers active at Awake are recorded, because GetComponentsInChildren is
            // called without includeInactive.
            if (boneList == null)
            {
                boneList = new List<Bone>();
                var renderers = GetComponentsInChildren<SkinnedMeshRenderer>();
                foreach (var mesh in renderers)
                {
                    boneList.Add(new Bone(mesh, mesh.bones, mesh.rootBone));
                }
            }
        }

        /// <summary>
        /// 重置骨骼
        /// </summary>
        public void ResetBone()
        {
            // Needs Awake to have run first, otherwise boneList is null; restores each saved bone
            // array and root bone.
            foreach (var bone in boneList)
            {
                var mesh = bone.mesh;
                mesh.bones = bone.bones;
                mesh.rootBone = bone.rootBone;
            }
        }
    }
}
