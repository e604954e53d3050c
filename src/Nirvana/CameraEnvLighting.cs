/*
 * Per-camera environment lighting: while its camera renders, the scene's ambient light, reflection
 * and fog settings are swapped for this component's, and put back after. It starts from the scene's
 * settings.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace Nirvana
{
    /// <summary>
    /// Two Lighting snapshots do the work. own holds this camera's settings, edited through the
    /// properties. saved holds whatever the scene had just before this camera rendered. OnPreRender
    /// captures the scene into saved and then applies own, and OnPostRender applies saved, so every
    /// other camera sees the scene's settings. Unity calls these render callbacks on components of
    /// the camera's own GameObject.
    /// </summary>
    public sealed class CameraEnvLighting : MonoBehaviour
    {
        /// <summary>
        /// A copy of the RenderSettings values that are swapped. Capture reads all of them, and
        /// Apply writes them back.
        /// </summary>
        private sealed class Lighting
        {
            public AmbientMode mode;
            public float intensity, reflectionIntensity;
            public Color light, sky, equator, ground;
            public Cubemap reflection;
            public bool fog;

            public void Capture()
            {
                mode = RenderSettings.ambientMode;
                intensity = RenderSettings.ambientIntensity;
                light = RenderSettings.ambientLight;
                sky = RenderSettings.ambientSkyColor;
                equator = RenderSettings.ambientEquatorColor;
                ground = RenderSettings.ambientGroundColor;
                reflection = RenderSettings.customReflection;
                reflectionIntensity = RenderSettings.reflectionIntensity;
                fog = RenderSettings.fog;
            }

            public void Apply()
            {
                RenderSettings.ambientMode = mode;
                RenderSettings.ambientIntensity = intensity;
                RenderSettings.ambientSkyColor = sky;
                RenderSettings.ambientEquatorColor = equator;
                RenderSettings.ambientGroundColor = ground;
                // In Unity, ambientLight and ambientSkyColor are one value. So light is written
                // only in flat mode; in other modes, writing it would overwrite the sky colour set
                // above.
                if (mode == AmbientMode.Flat)
                {
                    RenderSettings.ambientLight = light;
                }
                RenderSettings.customReflection = reflection;
                RenderSettings.reflectionIntensity = reflectionIntensity;
                RenderSettings.fog = fog;
            }
        }

        /// <summary>
        /// This camera's settings. Awake fills them from the scene, so any property never set keeps
        /// the scene's value.
        /// </summary>
        private readonly Lighting own = new Lighting();
        /// <summary>
        /// The scene settings captured before each render of this camera and restored right after
        /// it.
        /// </summary>
        private readonly Lighting saved = new Lighting();

        public AmbientMode AmbientMode { get { return own.mode; } set { own.mode = value; } }
        public float AmbientIntensity { get { return own.intensity; } set { own.intensity = value; } }
        public Color AmbientLight { get { return own.light; } set { own.light = value; } }
        public Color AmbientSkyColor { get { return own.sky; } set { own.sky = value; } }
        public Color AmbientEquatorColor { get { return own.equator; } set { own.equator = value; } }
        public Color AmbientGroundColor { get { return own.ground; } set { own.ground = value; } }
        public Cubemap CustomReflection { get { return own.reflection; } set { own.reflection = value; } }
        public float ReflectionIntensity { get { return own.reflectionIntensity; } set { own.reflectionIntensity = value; } }
        public bool Fog { get { return own.fog; } set { own.fog = value; } }

        private void Awake()
        {
            // Gives every setting a starting value; property changes made after this point
            // override the scene's values.
            own.Capture();
        }

        private void OnPreRender()
        {
            // Capture has to come before Apply, or the scene's values would be lost once own
            // overwrites them.
            saved.Capture();
            own.Apply();
        }

        private void OnPostRender()
        {
            saved.Apply();
        }
    }
}
