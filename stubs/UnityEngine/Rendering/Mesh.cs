// Stand-in for Unity's Mesh (engine API): keeps vertex and index data, recalculates bounds and normals, combines meshes; uploads nothing.
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public enum MeshTopology { Triangles = 0, Quads = 2, Lines = 3, LineStrip = 4, Points = 5 }

    public partial struct CombineInstance
    {
        public Mesh mesh { get; set; }
        public int subMeshIndex { get; set; }
        public Matrix4x4 transform { get; set; }
    }

    public sealed partial class Mesh : Object
    {
        Vector3[] verts = new Vector3[0], norms = new Vector3[0];
        Vector4[] tans = new Vector4[0];
        Vector2[][] uvs = { new Vector2[0], new Vector2[0], new Vector2[0], new Vector2[0] };
        Color[] cols = new Color[0];
        Matrix4x4[] binds = new Matrix4x4[0];
        BoneWeight[] weights = new BoneWeight[0];
        List<int[]> subs = new List<int[]> { new int[0] };
        List<MeshTopology> topo = new List<MeshTopology> { MeshTopology.Triangles };

        public Mesh() { name = ""; }

        static T[] Copy<T>(T[] a) { return (T[])a.Clone(); }
        static T[] Arr<T>(T[] a) { return a == null ? new T[0] : (T[])a.Clone(); }

        /// <summary>
        /// Only stored here: Unity rejects more than 65535 vertices while the format is UInt16, but
        /// this stub takes any count.
        /// </summary>
        public IndexFormat indexFormat { get; set; }
        public bool isReadable { get { return true; } }
        public Bounds bounds { get; set; }
        public int vertexCount { get { return verts.Length; } }
        public Vector3[] vertices { get { return Copy(verts); } set { verts = Arr(value); } }
        public Vector3[] normals { get { return Copy(norms); } set { norms = Arr(value); } }
        public Vector4[] tangents { get { return Copy(tans); } set { tans = Arr(value); } }
        public Vector2[] uv { get { return Copy(uvs[0]); } set { uvs[0] = Arr(value); } }
        public Vector2[] uv2 { get { return Copy(uvs[1]); } set { uvs[1] = Arr(value); } }
        public Vector2[] uv3 { get { return Copy(uvs[2]); } set { uvs[2] = Arr(value); } }
        public Vector2[] uv4 { get { return Copy(uvs[3]); } set { uvs[3] = Arr(value); } }
        public Color[] colors { get { return Copy(cols); } set { cols = Arr(value); } }
        public Color32[] colors32
        {
            get { var r = new Color32[cols.Length]; for (int i = 0; i < r.Length; i++) r[i] = cols[i]; return r; }
            set { cols = new Color[value == null ? 0 : value.Length]; for (int i = 0; i < cols.Length; i++) cols[i] = value[i]; }
        }
        public Matrix4x4[] bindposes { get { return Copy(binds); } set { binds = Arr(value); } }
        public BoneWeight[] boneWeights { get { return Copy(weights); } set { weights = Arr(value); } }
        public void GetBoneWeights(List<BoneWeight> boneWeights) { boneWeights.Clear(); boneWeights.AddRange(weights); }

        public int subMeshCount
        {
            get { return subs.Count; }
            set
            {
                while (subs.Count < value) { subs.Add(new int[0]); topo.Add(MeshTopology.Triangles); }
                if (value >= 1 && subs.Count > value) { subs.RemoveRange(value, subs.Count - value); topo.RemoveRange(value, topo.Count - value); }
            }
        }
        public int[] triangles
        {
            get { var r = new List<int>(); for (int i = 0; i < subs.Count; i++) if (topo[i] == MeshTopology.Triangles) r.AddRange(subs[i]); return r.ToArray(); }
            set { subMeshCount = 1; SetTriangles(value, 0); }
        }
        public void SetTriangles(int[] triangles, int submesh, bool calculateBounds = true) { SetIndices(triangles, MeshTopology.Triangles, submesh, calculateBounds); }
        public void SetTriangles(List<int> triangles, int submesh, bool calculateBounds = true) { SetTriangles(triangles.ToArray(), submesh, calculateBounds); }
        public int[] GetTriangles(int submesh) { return topo[submesh] == MeshTopology.Triangles ? Copy(subs[submesh]) : new int[0]; }
        /// <summary>
        /// Unlike Unity, which reports indices that point past vertexCount, this stub stores any
        /// indices unchecked.
        /// </summary>
        public void SetIndices(int[] indices, MeshTopology topology, int submesh, bool calculateBounds = true)
        {
            if (submesh >= subs.Count) subMeshCount = submesh + 1;
            subs[submesh] = Arr(indices); topo[submesh] = topology;
            if (calculateBounds) RecalculateBounds();
        }
        public int[] GetIndices(int submesh) { return Copy(subs[submesh]); }
        public MeshTopology GetTopology(int submesh) { return topo[submesh]; }

        public void SetVertices(List<Vector3> inVertices) { verts = inVertices.ToArray(); }
        public void SetNormals(List<Vector3> inNormals) { norms = inNormals.ToArray(); }
        public void SetUVs(int channel, List<Vector2> uvList) { uvs[channel] = uvList.ToArray(); }
        public void SetColors(List<Color> inColors) { cols = inColors.ToArray(); }

        public void Clear() { Clear(true); }
        public void Clear(bool keepVertexLayout)
        {
            verts = new Vector3[0]; norms = new Vector3[0]; tans = new Vector4[0]; cols = new Color[0]; weights = new BoneWeight[0];
            for (int i = 0; i < uvs.Length; i++) uvs[i] = new Vector2[0];
            subs = new List<int[]> { new int[0] }; topo = new List<MeshTopology> { MeshTopology.Triangles };
            bounds = new Bounds();
        }

        public void RecalculateBounds()
        {
            if (verts.Length == 0) { bounds = new Bounds(); return; }
            var b = new Bounds(verts[0], Vector3.zero);
            for (int i = 1; i < verts.Length; i++) b.Encapsulate(verts[i]);
            bounds = b;
        }

        public void RecalculateNormals()
        {
            var n = new Vector3[verts.Length];
            var t = triangles;
            for (int i = 0; i + 2 < t.Length; i += 3)
            {
                var f = Vector3.Cross(verts[t[i + 1]] - verts[t[i]], verts[t[i + 2]] - verts[t[i]]);
                n[t[i]] += f; n[t[i + 1]] += f; n[t[i + 2]] += f;
            }
            for (int i = 0; i < n.Length; i++) n[i] = n[i].normalized;
            norms = n;
        }

        public void MarkDynamic() { }
        /// <summary>
        /// Empty in this stub, so isReadable stays true. In Unity, passing true frees the CPU-side
        /// copy and makes the mesh unreadable.
        /// </summary>
        public void UploadMeshData(bool markNoLongerReadable) { }

        /// <summary>
        /// Unlike Unity, which combines every vertex channel the sources have, this stub keeps only
        /// positions, normals, the first UV set and colours. It drops tangents, the other UV sets,
        /// bone weights and bind poses.
        /// </summary>
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes = true, bool useMatrices = true)
        {
            var v = new List<Vector3>(); var nm = new List<Vector3>(); var u = new List<Vector2>(); var c = new List<Color>();
            var sm = new List<int[]>(); var merged = new List<int>();
            foreach (var ci in combine)
            {
                var m = ci.mesh;
                if (m == null) continue;
                int start = v.Count;
                var mat = useMatrices ? ci.transform : Matrix4x4.identity;
                foreach (var p in m.verts) v.Add(mat.MultiplyPoint3x4(p));
                for (int i = 0; i < m.verts.Length; i++)
                {
                    nm.Add(i < m.norms.Length ? mat.MultiplyVector(m.norms[i]).normalized : Vector3.zero);
                    u.Add(i < m.uvs[0].Length ? m.uvs[0][i] : Vector2.zero);
                    c.Add(i < m.cols.Length ? m.cols[i] : Color.white);
                }
                var idx = m.GetIndices(ci.subMeshIndex);
                for (int i = 0; i < idx.Length; i++) idx[i] += start;
                if (mergeSubMeshes) merged.AddRange(idx); else sm.Add(idx);
            }
            Clear();
            verts = v.ToArray(); norms = nm.ToArray(); uvs[0] = u.ToArray(); cols = c.ToArray();
            if (mergeSubMeshes) sm.Add(merged.ToArray());
            subMeshCount = System.Math.Max(1, sm.Count);
            for (int i = 0; i < sm.Count; i++) subs[i] = sm[i];
            RecalculateBounds();
        }
    }
}
