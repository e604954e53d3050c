// Stand-in for the post-processing package's PostProcessLayer (UnityEngine.Rendering.PostProcessing): keeps its settings and bundles; its passes are recorded into the command buffer.
using System;
using System.Collections.Generic;

namespace UnityEngine.Rendering.PostProcessing
{
    public enum PostProcessEvent { BeforeTransparent = 0, BeforeStack = 1, AfterStack = 2 }

    public partial class PostProcessResources { }
    public partial class PostProcessDebugLayer { }
    public sealed partial class TemporalAntialiasing { }
    public sealed partial class SubpixelMorphologicalAntialiasing { }
    public sealed partial class FastApproximateAntialiasing { }
    public sealed partial class Fog
    {
        public bool enabled = true;
        public bool excludeSkybox = true;
    }

    public sealed partial class PostProcessBundle
    {
        public PostProcessBundle(Type settingsType) { this.settingsType = settingsType; }
        public Type settingsType { get; private set; }
        public bool enabled { get; set; }
    }

    public sealed partial class PostProcessRenderContext
    {
        public Camera camera { get; set; }
        public CommandBuffer command { get; set; }
        public RenderTargetIdentifier source { get; set; }
        public RenderTargetIdentifier destination { get; set; }
    }

    public sealed partial class PostProcessLayer : MonoBehaviour
    {
        public enum Antialiasing { None = 0, FastApproximateAntialiasing = 1, SubpixelMorphologicalAntialiasing = 2, TemporalAntialiasing = 3 }

        [Serializable]
        public sealed partial class SerializedBundleRef
        {
            public string assemblyQualifiedName;
            public PostProcessBundle bundle;
        }

        readonly Dictionary<Type, PostProcessBundle> bundles = new Dictionary<Type, PostProcessBundle>();

        public Transform volumeTrigger;
        public LayerMask volumeLayer;
        public bool stopNaNPropagation = true;
        public bool finalBlitToCameraTarget;
        public Antialiasing antialiasingMode;
        public TemporalAntialiasing temporalAntialiasing = new TemporalAntialiasing();
        public SubpixelMorphologicalAntialiasing subpixelMorphologicalAntialiasing = new SubpixelMorphologicalAntialiasing();
        public FastApproximateAntialiasing fastApproximateAntialiasing = new FastApproximateAntialiasing();
        public Fog fog = new Fog();
        public PostProcessDebugLayer debugLayer = new PostProcessDebugLayer();
        public bool breakBeforeColorGrading;

        public Dictionary<PostProcessEvent, List<SerializedBundleRef>> sortedBundles { get; private set; }
        public bool haveBundlesBeenInited { get; private set; }
        public DepthTextureMode cameraDepthFlags
        {
            get
            {
                var f = DepthTextureMode.None;
                if (antialiasingMode == Antialiasing.TemporalAntialiasing) f |= DepthTextureMode.Depth | DepthTextureMode.MotionVectors;
                if (fog.enabled) f |= DepthTextureMode.Depth;
                return f;
            }
        }

        public void Init(PostProcessResources resources)
        {
            if (!haveBundlesBeenInited) InitBundles();
        }

        /// <summary>
        /// Unlike the package, which creates a bundle for each known effect settings type and sorts
        /// them by event, this stub only makes an empty list for each event.
        /// </summary>
        public void InitBundles()
        {
            if (haveBundlesBeenInited) return;
            sortedBundles = new Dictionary<PostProcessEvent, List<SerializedBundleRef>>();
            foreach (PostProcessEvent evt in Enum.GetValues(typeof(PostProcessEvent))) sortedBundles[evt] = new List<SerializedBundleRef>();
            haveBundlesBeenInited = true;
        }

        public PostProcessBundle GetBundle(Type settingsType)
        {
            PostProcessBundle b;
            return bundles.TryGetValue(settingsType, out b) ? b : null;
        }

        /// <summary>
        /// Empty in this stub, whereas the package clears temporal history such as the TAA buffers.
        /// </summary>
        public void ResetHistory() { }

        public bool HasOpaqueOnlyEffects(PostProcessRenderContext context) { return HasActiveEffects(PostProcessEvent.BeforeTransparent, context); }
        public bool HasActiveEffects(PostProcessEvent evt, PostProcessRenderContext context)
        {
            List<SerializedBundleRef> list;
            if (sortedBundles == null || !sortedBundles.TryGetValue(evt, out list)) return false;
            foreach (var r in list) if (r.bundle != null && r.bundle.enabled) return true;
            return false;
        }

        /// <summary>
        /// Only records a text entry, whereas the package renders the ambient occlusion map into
        /// destination.
        /// </summary>
        public void BakeMSVOMap(CommandBuffer cmd, Camera camera, RenderTargetIdentifier destination, RenderTargetIdentifier? depthMap, bool invert, bool isMSAA = false)
        {
            cmd.Commands.Add("BakeMSVOMap " + (camera == null ? "null" : camera.name) + " -> " + destination + (depthMap.HasValue ? " depth " + depthMap.Value : ""));
        }

        public void UpdateVolumeSystem(Camera cam, CommandBuffer cmd)
        {
            if (cmd != null) cmd.Commands.Add("UpdateVolumeSystem " + (cam == null ? "null" : cam.name));
        }

        /// <summary>
        /// Both methods only blit source to destination here, where the package runs its effect
        /// stack.
        /// </summary>
        public void RenderOpaqueOnly(PostProcessRenderContext context) { if (context.command != null) context.command.Blit(context.source, context.destination); }
        public void Render(PostProcessRenderContext context) { if (context.command != null) context.command.Blit(context.source, context.destination); }
    }
}
