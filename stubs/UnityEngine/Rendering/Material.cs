// Stand-in for Unity's Material and MaterialPropertyBlock (engine API): keep properties by id, keywords and tags; render nothing.
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Material : Object
    {
        internal readonly Dictionary<int, object> props = new Dictionary<int, object>();
        readonly List<string> keywords = new List<string>();
        readonly Dictionary<string, string> tags = new Dictionary<string, string>();
        int queue = -1;

        public Material(Shader shader) { this.shader = shader; name = ""; }
        public Material(Material source) { shader = source.shader; name = source.name; CopyPropertiesFromMaterial(source); }

        public Shader shader { get; set; }
        public bool enableInstancing { get; set; }
        /// <summary>
        /// Always one pass. Unity counts the passes of the shader.
        /// </summary>
        public int passCount { get { return 1; } }
        public int renderQueue
        {
            get { return queue >= 0 ? queue : (shader != null ? shader.renderQueue : 2000); }
            set { queue = value; }
        }

        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
        public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }

        public string[] shaderKeywords { get { return keywords.ToArray(); } set { keywords.Clear(); if (value != null) foreach (var k in value) EnableKeyword(k); } }
        public void EnableKeyword(string keyword) { if (!keywords.Contains(keyword)) keywords.Add(keyword); }
        public void DisableKeyword(string keyword) { keywords.Remove(keyword); }
        public bool IsKeywordEnabled(string keyword) { return keywords.Contains(keyword); }

        /// <summary>
        /// True only after a value has been set on this material. Unity asks whether the shader
        /// declares the property, whether or not it was set.
        /// </summary>
        public bool HasProperty(string name) { return props.ContainsKey(Shader.PropertyToID(name)); }
        public bool HasProperty(int id) { return props.ContainsKey(id); }

        public void SetFloat(string name, float value) { props[Shader.PropertyToID(name)] = value; }
        public void SetFloat(int id, float value) { props[id] = value; }
        public float GetFloat(string name) { return Shader.GetValue<float>(props, Shader.PropertyToID(name)); }
        public float GetFloat(int id) { return Shader.GetValue<float>(props, id); }
        public void SetInt(string name, int value) { SetFloat(name, value); }
        public void SetInt(int id, int value) { SetFloat(id, value); }
        public int GetInt(string name) { return (int)GetFloat(name); }
        public int GetInt(int id) { return (int)GetFloat(id); }
        public void SetColor(string name, Color value) { props[Shader.PropertyToID(name)] = value; }
        public void SetColor(int id, Color value) { props[id] = value; }
        public Color GetColor(string name) { return GetColor(Shader.PropertyToID(name)); }
        public Color GetColor(int id) { object v; return props.TryGetValue(id, out v) && v is Vector4 ? (Color)(Vector4)v : Shader.GetValue<Color>(props, id); }
        public void SetVector(string name, Vector4 value) { props[Shader.PropertyToID(name)] = value; }
        public void SetVector(int id, Vector4 value) { props[id] = value; }
        public Vector4 GetVector(string name) { return GetVector(Shader.PropertyToID(name)); }
        public Vector4 GetVector(int id) { object v; return props.TryGetValue(id, out v) && v is Color ? (Vector4)(Color)v : Shader.GetValue<Vector4>(props, id); }
        public void SetTexture(string name, Texture value) { props[Shader.PropertyToID(name)] = value; }
        public void SetTexture(int id, Texture value) { props[id] = value; }
        public Texture GetTexture(string name) { return Shader.GetValue<Texture>(props, Shader.PropertyToID(name)); }
        public Texture GetTexture(int id) { return Shader.GetValue<Texture>(props, id); }
        public void SetMatrix(string name, Matrix4x4 value) { props[Shader.PropertyToID(name)] = value; }
        public void SetMatrix(int id, Matrix4x4 value) { props[id] = value; }
        public Matrix4x4 GetMatrix(string name) { return Shader.GetValue<Matrix4x4>(props, Shader.PropertyToID(name)); }
        public void SetFloatArray(string name, float[] values) { props[Shader.PropertyToID(name)] = (float[])values.Clone(); }
        public float[] GetFloatArray(string name) { return Shader.GetValue<float[]>(props, Shader.PropertyToID(name)); }
        public void SetVectorArray(string name, Vector4[] values) { props[Shader.PropertyToID(name)] = (Vector4[])values.Clone(); }
        public void SetVectorArray(int id, Vector4[] values) { props[id] = (Vector4[])values.Clone(); }
        public Vector4[] GetVectorArray(string name) { return Shader.GetValue<Vector4[]>(props, Shader.PropertyToID(name)); }

        public void SetTextureOffset(string name, Vector2 value) { var st = ST(name); props[Shader.PropertyToID(name + "_ST")] = new Vector4(st.x, st.y, value.x, value.y); }
        public void SetTextureScale(string name, Vector2 value) { var st = ST(name); props[Shader.PropertyToID(name + "_ST")] = new Vector4(value.x, value.y, st.z, st.w); }
        public Vector2 GetTextureOffset(string name) { var st = ST(name); return new Vector2(st.z, st.w); }
        public Vector2 GetTextureScale(string name) { var st = ST(name); return new Vector2(st.x, st.y); }
        Vector4 ST(string name) { object v; return props.TryGetValue(Shader.PropertyToID(name + "_ST"), out v) ? (Vector4)v : new Vector4(1, 1, 0, 0); }

        public void CopyPropertiesFromMaterial(Material mat)
        {
            props.Clear();
            foreach (var kv in mat.props) props[kv.Key] = kv.Value is System.Array ? ((System.Array)kv.Value).Clone() : kv.Value;
            shaderKeywords = mat.shaderKeywords;
            queue = mat.queue;
            enableInstancing = mat.enableInstancing;
            tags.Clear();
            foreach (var kv in mat.tags) tags[kv.Key] = kv.Value;
        }

        /// <summary>
        /// Only checks the pass index against the fixed count of one. Unity also activates the pass
        /// for immediate drawing.
        /// </summary>
        public bool SetPass(int pass) { return pass >= 0 && pass < passCount; }
        public void SetOverrideTag(string tag, string val) { tags[tag] = val; }
        /// <summary>
        /// searchFallbacks is ignored, and only tags set with SetOverrideTag are found. Unity also
        /// reads the tags declared in the shader.
        /// </summary>
        public string GetTag(string tag, bool searchFallbacks, string defaultValue = "") { string v; return tags.TryGetValue(tag, out v) ? v : defaultValue; }
    }

    public sealed partial class MaterialPropertyBlock
    {
        internal readonly Dictionary<int, object> props = new Dictionary<int, object>();

        public bool isEmpty { get { return props.Count == 0; } }
        public void Clear() { props.Clear(); }
        public void SetFloat(string name, float value) { props[Shader.PropertyToID(name)] = value; }
        public void SetFloat(int id, float value) { props[id] = value; }
        public float GetFloat(string name) { return Shader.GetValue<float>(props, Shader.PropertyToID(name)); }
        public float GetFloat(int id) { return Shader.GetValue<float>(props, id); }
        public void SetInt(string name, int value) { SetFloat(name, value); }
        public void SetColor(string name, Color value) { props[Shader.PropertyToID(name)] = value; }
        public void SetColor(int id, Color value) { props[id] = value; }
        public Color GetColor(string name) { return Shader.GetValue<Color>(props, Shader.PropertyToID(name)); }
        public void SetVector(string name, Vector4 value) { props[Shader.PropertyToID(name)] = value; }
        public void SetVector(int id, Vector4 value) { props[id] = value; }
        public Vector4 GetVector(string name) { return Shader.GetValue<Vector4>(props, Shader.PropertyToID(name)); }
        public void SetTexture(string name, Texture value) { props[Shader.PropertyToID(name)] = value; }
        public void SetTexture(int id, Texture value) { props[id] = value; }
        public Texture GetTexture(string name) { return Shader.GetValue<Texture>(props, Shader.PropertyToID(name)); }
        public void SetMatrix(string name, Matrix4x4 value) { props[Shader.PropertyToID(name)] = value; }
        public void SetFloatArray(string name, float[] values) { props[Shader.PropertyToID(name)] = (float[])values.Clone(); }
        public void SetVectorArray(string name, Vector4[] values) { props[Shader.PropertyToID(name)] = (Vector4[])values.Clone(); }
        internal void CopyFrom(MaterialPropertyBlock other) { props.Clear(); foreach (var kv in other.props) props[kv.Key] = kv.Value; }
    }
}
