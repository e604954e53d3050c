// Stand-in for Unity's BoneWeight (engine API): up to four bone indices and weights of a vertex.
using System;

namespace UnityEngine
{
    public partial struct BoneWeight : IEquatable<BoneWeight>
    {
        public float weight0 { get; set; }
        public float weight1 { get; set; }
        public float weight2 { get; set; }
        public float weight3 { get; set; }
        public int boneIndex0 { get; set; }
        public int boneIndex1 { get; set; }
        public int boneIndex2 { get; set; }
        public int boneIndex3 { get; set; }

        public static bool operator ==(BoneWeight a, BoneWeight b) { return a.Equals(b); }
        public static bool operator !=(BoneWeight a, BoneWeight b) { return !a.Equals(b); }
        public bool Equals(BoneWeight o)
        {
            return boneIndex0 == o.boneIndex0 && boneIndex1 == o.boneIndex1 && boneIndex2 == o.boneIndex2 && boneIndex3 == o.boneIndex3
                && weight0 == o.weight0 && weight1 == o.weight1 && weight2 == o.weight2 && weight3 == o.weight3;
        }
        public override bool Equals(object other) { return other is BoneWeight && Equals((BoneWeight)other); }
        public override int GetHashCode() { return boneIndex0 ^ (boneIndex1 << 8) ^ (boneIndex2 << 16) ^ (boneIndex3 << 24) ^ weight0.GetHashCode(); }
    }
}
