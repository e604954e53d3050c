// Stand-in for Unity's Graphics (engine API): Blit and CopyTexture copy pixels; draw calls are recorded as text, nothing is drawn.
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public static partial class Graphics
    {
        // Text of each draw call made, a command buffer's commands when it is executed, oldest first (kept to the last 1024).
        public static readonly List<string> Calls = new List<string>();

        internal static void Record(string call)
        {
            if (Calls.Count >= 1024) Calls.RemoveRange(0, 512);
            Calls.Add(call);
        }

        static string N(Object o) { return o == null ? "null" : o.name; }

        public static void Blit(Texture source, RenderTexture dest) { Blit(source, dest, null, -1); }
        public static void Blit(Texture source, Material mat, int pass = -1) { Blit(source, null, mat, pass); }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass = -1)
        {
            Record("Blit " + N(source) + " -> " + (dest == null ? "screen" : dest.name) + (mat == null ? "" : " with " + mat.name + " pass " + pass));
            // The material and pass only go into the recorded text. Pixels are copied with nearest
            // sampling, and nothing is copied when dest is null. Unity instead draws the source
            // through the material's shader, to the screen when dest is null.
            if (source != null && dest != null && !ReferenceEquals(source, dest)) Texture.CopyNearest(source, dest);
            RenderTexture.active = dest;
        }

        public static void CopyTexture(Texture src, Texture dst)
        {
            Record("CopyTexture " + N(src) + " -> " + N(dst));
            Texture.CopyNearest(src, dst);
        }

        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera = null, int submeshIndex = 0, MaterialPropertyBlock properties = null)
        {
            // Only a line of text is recorded. Unity would queue the mesh for rendering this
            // frame. The camera, submesh and property block arguments are ignored here.
            Record("DrawMesh " + N(mesh) + " " + N(material) + " at " + position + " layer " + layer);
        }
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera = null, int submeshIndex = 0, MaterialPropertyBlock properties = null)
        {
            Record("DrawMesh " + N(mesh) + " " + N(material) + " at " + matrix.GetColumn(3) + " layer " + layer);
        }
        public static void DrawMeshNow(Mesh mesh, Matrix4x4 matrix, int materialIndex = 0) { Record("DrawMeshNow " + N(mesh)); }
        public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices, int count = 1023, MaterialPropertyBlock properties = null)
        {
            Record("DrawMeshInstanced " + N(mesh) + " " + N(material) + " count " + Mathf.Min(count, matrices.Length));
        }
        public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, List<Matrix4x4> matrices, MaterialPropertyBlock properties = null)
        {
            Record("DrawMeshInstanced " + N(mesh) + " " + N(material) + " count " + matrices.Count);
        }
        public static void DrawTexture(Rect screenRect, Texture texture, Material mat = null) { Record("DrawTexture " + N(texture) + " " + screenRect); }
        public static void SetRenderTarget(RenderTexture rt) { RenderTexture.active = rt; }
        /// <summary>
        /// Every command is logged, but only the stored global float, vector, matrix and texture
        /// values take effect. Blits, draws, temporary targets and render-target changes are not
        /// carried out, unlike Unity, which runs each command.
        /// </summary>
        public static void ExecuteCommandBuffer(CommandBuffer buffer) { Record("ExecuteCommandBuffer " + buffer.name); buffer.Commands.ForEach(Record); buffer.Execute(); }
    }
}

namespace UnityEngine.Rendering
{
    public enum BlendMode { Zero = 0, One = 1, DstColor = 2, SrcColor = 3, OneMinusDstColor = 4, SrcAlpha = 5, OneMinusSrcColor = 6, DstAlpha = 7, OneMinusDstAlpha = 8, SrcAlphaSaturate = 9, OneMinusSrcAlpha = 10 }
    public enum IndexFormat { UInt16 = 0, UInt32 = 1 }
    public enum BuiltinRenderTextureType { BindableTexture = -1, None = 0, CurrentActive = 1, CameraTarget = 2, Depth = 3, DepthNormals = 4, ResolvedDepth = 5 }
    public enum CameraEvent
    {
        BeforeDepthTexture = 0, AfterDepthTexture = 1, BeforeDepthNormalsTexture = 2, AfterDepthNormalsTexture = 3, BeforeGBuffer = 4, AfterGBuffer = 5,
        BeforeLighting = 6, AfterLighting = 7, BeforeFinalPass = 8, AfterFinalPass = 9, BeforeForwardOpaque = 10, AfterForwardOpaque = 11,
        BeforeImageEffectsOpaque = 12, AfterImageEffectsOpaque = 13, BeforeSkybox = 14, AfterSkybox = 15, BeforeForwardAlpha = 16, AfterForwardAlpha = 17,
        BeforeImageEffects = 18, AfterImageEffects = 19, AfterEverything = 20, BeforeReflections = 21, AfterReflections = 22,
    }

    public partial struct RenderTargetIdentifier
    {
        public readonly BuiltinRenderTextureType type;
        public readonly int nameID;
        public readonly Texture texture;

        public RenderTargetIdentifier(BuiltinRenderTextureType type) { this.type = type; nameID = -1; texture = null; }
        public RenderTargetIdentifier(int nameID) { type = BuiltinRenderTextureType.None; this.nameID = nameID; texture = null; }
        public RenderTargetIdentifier(string name) : this(Shader.PropertyToID(name)) { }
        public RenderTargetIdentifier(Texture tex) { type = BuiltinRenderTextureType.None; nameID = -1; texture = tex; }

        public static implicit operator RenderTargetIdentifier(BuiltinRenderTextureType type) { return new RenderTargetIdentifier(type); }
        public static implicit operator RenderTargetIdentifier(int nameID) { return new RenderTargetIdentifier(nameID); }
        public static implicit operator RenderTargetIdentifier(string name) { return new RenderTargetIdentifier(name); }
        public static implicit operator RenderTargetIdentifier(Texture tex) { return new RenderTargetIdentifier(tex); }
        public static implicit operator RenderTargetIdentifier(RenderTexture tex) { return new RenderTargetIdentifier(tex); }

        public override string ToString()
        {
            return texture != null ? texture.name : nameID >= 0 ? (Shader.IDToName(nameID) ?? nameID.ToString()) : type.ToString();
        }
    }

    // Records each command as text and the globals it sets; ExecuteCommandBuffer applies the float/vector/texture globals to Shader.
    public partial class CommandBuffer : System.IDisposable
    {
        public readonly List<string> Commands = new List<string>();
        public readonly Dictionary<string, object> Globals = new Dictionary<string, object>();

        public string name { get; set; } = "";
        /// <summary>
        /// Counts a fixed sixteen bytes per recorded command. Unity reports the buffer's real size.
        /// </summary>
        public int sizeInBytes { get { return Commands.Count * 16; } }

        public void Clear() { Commands.Clear(); Globals.Clear(); }
        public void Release() { Clear(); }
        public void Dispose() { Clear(); }

        public void Blit(Texture source, RenderTargetIdentifier dest) { Commands.Add("Blit " + (source == null ? "null" : source.name) + " -> " + dest); }
        public void Blit(Texture source, RenderTargetIdentifier dest, Material mat, int pass = -1) { Commands.Add("Blit " + (source == null ? "null" : source.name) + " -> " + dest + " with " + (mat == null ? "null" : mat.name) + " pass " + pass); }
        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest) { Commands.Add("Blit " + source + " -> " + dest); }
        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest, Material mat, int pass = -1) { Commands.Add("Blit " + source + " -> " + dest + " with " + (mat == null ? "null" : mat.name) + " pass " + pass); }
        public void SetRenderTarget(RenderTargetIdentifier rt) { Commands.Add("SetRenderTarget " + rt); }
        public void ClearRenderTarget(bool clearDepth, bool clearColor, Color backgroundColor, float depth = 1f) { Commands.Add("ClearRenderTarget " + clearDepth + " " + clearColor + " " + backgroundColor); }
        public void GetTemporaryRT(int nameID, int width, int height, int depthBuffer = 0, FilterMode filter = FilterMode.Point, RenderTextureFormat format = RenderTextureFormat.Default)
        {
            Commands.Add("GetTemporaryRT " + (Shader.IDToName(nameID) ?? nameID.ToString()) + " " + width + "x" + height);
        }
        public void ReleaseTemporaryRT(int nameID) { Commands.Add("ReleaseTemporaryRT " + (Shader.IDToName(nameID) ?? nameID.ToString())); }
        public void SetGlobalTexture(string name, RenderTargetIdentifier value) { Globals[name] = value; Commands.Add("SetGlobalTexture " + name + " " + value); }
        public void SetGlobalTexture(int nameID, RenderTargetIdentifier value) { SetGlobalTexture(Shader.IDToName(nameID) ?? nameID.ToString(), value); }
        public void SetGlobalFloat(string name, float value) { Globals[name] = value; Commands.Add("SetGlobalFloat " + name + " " + value); }
        public void SetGlobalVector(string name, Vector4 value) { Globals[name] = value; Commands.Add("SetGlobalVector " + name + " " + value); }
        public void SetGlobalMatrix(string name, Matrix4x4 value) { Globals[name] = value; Commands.Add("SetGlobalMatrix " + name); }
        public void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int submeshIndex = 0, int shaderPass = -1, MaterialPropertyBlock properties = null)
        {
            Commands.Add("DrawMesh " + (mesh == null ? "null" : mesh.name) + " " + (material == null ? "null" : material.name) + " at " + matrix.GetColumn(3));
        }
        public void DrawRenderer(Renderer renderer, Material material, int submeshIndex = 0, int shaderPass = -1)
        {
            Commands.Add("DrawRenderer " + (renderer == null ? "null" : renderer.name) + " " + (material == null ? "null" : material.name));
        }
        public void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, int shaderPass, Matrix4x4[] matrices, int count = 1023)
        {
            Commands.Add("DrawMeshInstanced " + (mesh == null ? "null" : mesh.name) + " count " + Mathf.Min(count, matrices.Length));
        }

        internal void Execute()
        {
            // Only the last value set for each name is applied, once, after all commands are
            // logged. Unity applies each set in command order, between the other commands.
            foreach (var kv in Globals)
            {
                if (kv.Value is float) Shader.SetGlobalFloat(kv.Key, (float)kv.Value);
                else if (kv.Value is Vector4) Shader.SetGlobalVector(kv.Key, (Vector4)kv.Value);
                else if (kv.Value is Matrix4x4) Shader.SetGlobalMatrix(kv.Key, (Matrix4x4)kv.Value);
                else if (kv.Value is RenderTargetIdentifier && ((RenderTargetIdentifier)kv.Value).texture != null) Shader.SetGlobalTexture(kv.Key, ((RenderTargetIdentifier)kv.Value).texture);
            }
        }
    }
}
