/*
 * A camera's post-process layer. It keeps its own settings of every effect kind (the bundles);
 * each frame before culling the volume system resets them and blends in, by ascending priority,
 * the profiles of the enabled volumes on volumeLayer: global ones by their weight, local ones by
 * weight and how far inside their blend distance the trigger (volumeTrigger, else the camera) is.
 * Render runs the effects that are on for the context, each into a pooled temporary target through
 * the renderer its settings' YYPostProcess attribute names (a plain copy when they name none).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Rendering;

namespace YYPostProcessing {
    /// <summary>
    /// OnPreCull and OnRenderImage read the Camera on this same GameObject, so the layer works per
    /// camera, and each camera with a layer blends and renders on its own.
    /// </summary>
    public class WGPostProcessLayer : MonoBehaviour {
        public Transform volumeTrigger;

        public LayerMask volumeLayer;

        /// <summary>
        /// Static, so every layer shares one scan of the assembly that defines
        /// YYPostProcessEffectSettings, done on the first OnInitBundles; only concrete subclasses
        /// get a bundle.
        /// </summary>
        private static List<Type> effectTypes;
        /// <summary>
        /// One bundle per effect settings type; Release empties it, and OnInitBundles or the lazy
        /// check in UpdateVolumeSystem fills it again.
        /// </summary>
        private Dictionary<Type, YYPostProcessBundle> bundles = new Dictionary<Type, YYPostProcessBundle>();
        private readonly YYTargetPool targetPool = new YYTargetPool();
        private readonly YYLayerRenderEffect renderEffect = new YYLayerRenderEffect();

        private void OnEnable() {
            OnInitBundles();
        }

        private void OnDisable() {
            Release();
        }

        private void OnPreCull() {
            UpdateVolumeSystem(GetComponent<Camera>(), null);
        }

        private void OnRenderImage(RenderTexture source, RenderTexture destination) {
            // A fresh command buffer is built each frame, filled by Render, then executed at once
            // on the graphics device.
            var context = new YYPostProcessRenderContext { camera = GetComponent<Camera>(), command = new CommandBuffer { name = "PostProcessing" }, source = source, destination = destination };
            Render(context);
            Graphics.ExecuteCommandBuffer(context.command);
        }

        public YYLayerRenderEffect GetYYLayerRenderEffect() {
            return renderEffect;
        }

        public YYTargetPool GetTargetPool() {
            return targetPool;
        }

        public void OnInitBundles() {
            // Release first, so bundles from an earlier call are freed before their dictionary
            // entries are replaced.
            Release();
            if (effectTypes == null) {
                effectTypes = typeof(YYPostProcessEffectSettings).Assembly.GetTypes()
                    .Where(t => t.IsSubclassOf(typeof(YYPostProcessEffectSettings)) && !t.IsAbstract).ToList();
            }
            foreach (var type in effectTypes) {
                bundles[type] = new YYPostProcessBundle(type);
            }
        }

        public Dictionary<Type, YYPostProcessBundle> GetBundles() {
            return bundles;
        }

        public YYPostProcessBundle GetBundle(Type type) {
            YYPostProcessBundle bundle;
            return bundles.TryGetValue(type, out bundle) ? bundle : null;
        }

        public void Release() {
            foreach (var bundle in bundles.Values) {
                bundle.Release();
            }
            bundles.Clear();
            targetPool.Reset();
            renderEffect.effects.Clear();
        }

        public void UpdateVolumeSystem(Camera cam, CommandBuffer cmd) {
            // Refills bundles if UpdateVolumeSystem runs after Release, for example while the
            // layer is disabled.
            if (bundles.Count == 0) {
                OnInitBundles();
            }
            foreach (var bundle in bundles.Values) {
                // Each frame's blend starts from the bundles' reset state, not from the previous
                // frame's blended values.
                bundle.Reset();
            }
            // The blend position is volumeTrigger if set, else the camera, else this object's own
            // transform.
            Vector3 trigger = volumeTrigger != null ? volumeTrigger.position : (cam != null ? cam.transform.position : transform.position);
            // A volume on layer 8 passes only if volumeLayer has bit 256 set; OrderBy is stable,
            // so volumes of equal priority keep their enable order, and later ones blend over
            // earlier ones.
            var volumes = WGPostProcessVolume.Volumes
                .Where(v => v != null && v.isActiveAndEnabled && (volumeLayer.value & (1 << v.gameObject.layer)) != 0 && v.ProfileRef != null && v.weight > 0f)
                .OrderBy(v => v.priority).ToList();
            foreach (var volume in volumes) {
                // A weight above 1 counts as 1.
                float factor = Mathf.Clamp01(volume.weight);
                if (!volume.isGlobal) {
                    float distance = volume.DistanceTo(trigger);
                    // Local volumes beyond blendDistance are skipped; with a blendDistance of zero
                    // or less, only a trigger at distance 0 (inside or on a collider) counts, and
                    // a volume without box or sphere colliders is never reached.
                    if (distance > Mathf.Max(volume.blendDistance, 0f)) {
                        continue;
                    }
                    if (volume.blendDistance > 0f) {
                        // Fades linearly across the blend distance: blendDistance 4, distance 1
                        // and weight 1 give a factor of 0.75.
                        factor *= 1f - distance / volume.blendDistance;
                    }
                }
                Blend(volume.ProfileRef, factor);
            }
        }

        private void Blend(YYPostProcessProfile profile, float factor) {
            foreach (var settings in profile.settings) {
                // Null or inactive settings, and settings types without a bundle, are skipped.
                var bundle = settings == null || !settings.active ? null : GetBundle(settings.GetType());
                if (bundle == null) {
                    continue;
                }
                // Parameters are matched by index, so source and target must list the same
                // parameters in the same order.
                var target = bundle.settings.parameters;
                var source = settings.parameters;
                for (int i = 0; i < source.Count; i++) {
                    // Only overriding parameters blend; once one does, the bundle's parameter is
                    // marked overriding too, and Interp moves it from its current value towards
                    // the volume's by factor.
                    if (source[i].overrideState) {
                        target[i].overrideState = true;
                        target[i].Interp(target[i], source[i], factor);
                    }
                }
            }
        }

        public void Render(YYPostProcessRenderContext context) {
            // The record of effects and the pooled target ids start fresh every frame.
            renderEffect.effects.Clear();
            targetPool.Reset();
            var cmd = context.command;
            // The chain starts at the source texture, or at the camera target when there is none.
            var last = context.source != null ? new RenderTargetIdentifier(context.source) : new RenderTargetIdentifier(BuiltinRenderTextureType.CameraTarget);
            var temps = new List<int>();
            foreach (var bundle in bundles.Values) {
                if (!bundle.settings.IsEnabledAndSupported(context)) {
                    continue;
                }
                renderEffect.effects.Add(bundle.settings);
                // Without a command buffer, Render only records which effects are on and draws
                // nothing.
                if (cmd == null) {
                    continue;
                }
                // Each effect writes to its own pooled temporary target, which then becomes the
                // input of the next one.
                int target = targetPool.Get();
                temps.Add(target);
                // Temporaries match the camera's pixel size, or the screen's when the context has
                // no camera.
                cmd.GetTemporaryRT(target, context.camera != null ? context.camera.pixelWidth : Screen.width, context.camera != null ? context.camera.pixelHeight : Screen.height);
                if (bundle.renderer != null) {
                    bundle.renderer.Render(context, bundle.settings, last, new RenderTargetIdentifier(target));
                } else {
                    cmd.Blit(last, new RenderTargetIdentifier(target));
                }
                last = new RenderTargetIdentifier(target);
            }
            if (cmd == null) {
                return;
            }
            // The last output is copied to the destination (or the camera target); with no effect
            // on, this copies the source straight across.
            cmd.Blit(last, context.destination != null ? new RenderTargetIdentifier(context.destination) : new RenderTargetIdentifier(BuiltinRenderTextureType.CameraTarget));
            // Temporaries are released only after the final copy has been queued, since that copy
            // reads from the last of them.
            foreach (int target in temps) {
                cmd.ReleaseTemporaryRT(target);
            }
        }
    }
}
