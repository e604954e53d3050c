// Sky, weather, post effects, shadows and transforms: each job run by the player loop or from Lua.
using System;
using System.Reflection;
using LuaInterface;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test starts the game host with StartGame, builds components on new GameObjects, advances
/// frames with EngineHost.Step or Steps, and registers wrap types in the shared Lua state so the
/// same members can be driven from scripts as well as from C#.
/// </summary>
public class SkyWeatherEffectsTests : HostTest
{
    // Sees which command buffers are attached to its camera while it renders.
    public class BufferProbe : MonoBehaviour
    {
        /// <summary>
        /// Replaced on every render with the buffers attached at that moment, so it shows the
        /// latest frame; it stays null until the camera has rendered once with the probe on it.
        /// </summary>
        public CommandBuffer[] Seen;
        /// <summary>
        /// Reading during OnPreRender catches buffers that are attached only around rendering; the
        /// weather test compares this with the camera's own list after the frame, which is empty.
        /// </summary>
        void OnPreRender() { Seen = GetComponent<Camera>().GetCommandBuffers(CameraEvent.BeforeImageEffectsOpaque); }
    }

    /// <summary>
    /// Components added while the object is inactive can have their fields set before Awake and
    /// OnEnable run; activating the object afterwards fires those callbacks with the values already
    /// in place.
    /// </summary>
    static GameObject Inactive(string name)
    {
        var go = new GameObject(name);
        go.SetActive(false);
        return go;
    }

    /// <summary>
    /// Looks up public or non-public instance fields on the runtime type; private fields declared
    /// on a base class are not found, and an unknown name makes GetField return null, so the
    /// SetValue call throws.
    /// </summary>
    static void SetField(object o, string field, object value)
    {
        o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(o, value);
    }

    /// <summary>
    /// Uses the same lookup as SetField; the cast throws InvalidCastException when the field holds
    /// a value of another type.
    /// </summary>
    static T GetField<T>(object o, string field)
    {
        return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
    }

    /// <summary>
    /// Registers the wraps inside the global module, so bound types become Lua globals. It returns
    /// the game's shared state, so these registrations and any globals set later stay for the rest
    /// of the test.
    /// </summary>
    static LuaState Bind(params Action<LuaState>[] registers)
    {
        var L = GameRoot.Instance.LuaState;
        L.BeginModule(null);
        foreach (var r in registers) r(L);
        L.EndModule();
        return L;
    }

    /// <summary>
    /// The tolerance is 1e-3 on either side, inclusive.
    /// </summary>
    static void Near(float expected, float actual) { Assert.InRange(actual, expected - 1e-3f, expected + 1e-3f); }
    /// <summary>
    /// Vectors match when their distance is under 1e-2; the message shows both values.
    /// </summary>
    static void Near(Vector3 expected, Vector3 actual) { Assert.True((expected - actual).magnitude < 1e-2f, expected + " != " + actual); }

    [Fact]
    public void SkyBakesItsGradientIntoTheSkyboxAndBlends()
    {
        StartGame();
        var go = Inactive("Sky");
        var sky = go.AddComponent<Sky>();
        sky.SkyboxShader = Shader.Find("Skybox/Gradient");
        go.SetActive(true);
        // One frame after activation the sky has built its material and put it into
        // RenderSettings.skybox.
        EngineHost.Step();

        var mat = RenderSettings.skybox;
        Assert.Same(sky.SkyboxShader, mat.shader);
        // The gradient is baked into a texture 32 rows high. Row 0 matches the gradient at 0 and
        // row 31 matches it at 1, so the gradient runs from the bottom row to the top.
        var tex = (Texture2D)mat.GetTexture("_MainTex");
        Assert.Equal(32, tex.height);
        Near(sky.SkyGradient.Evaluate(0).b, tex.GetPixel(0, 0).b);
        Near(sky.SkyGradient.Evaluate(1).b, tex.GetPixel(0, 31).b);
        // A fresh sky has the sun keyword on, the moon set to its off variant, and no blend.
        Assert.True(mat.IsKeywordEnabled("SUN_ON"));
        Assert.True(mat.IsKeywordEnabled("MOON_OFF"));
        Assert.False(mat.IsKeywordEnabled("BLEND_ON"));

        var night = new Gradient { colorKeys = new[] { new GradientColorKey(Color.black, 0), new GradientColorKey(Color.blue, 1) } };
        // Blending to the night gradient at 0.25 shows up after a step as BLEND_ON with
        // _BlendFactor 0.25. The top row of _BlendTex is Color.blue, which is night's key at 1, so
        // its blue is 1.
        sky.StartBlending(night);
        sky.UpdateBlending(0.25f);
        EngineHost.Step();
        Assert.True(mat.IsKeywordEnabled("BLEND_ON"));
        Near(0.25f, mat.GetFloat("_BlendFactor"));
        Near(1f, ((Texture2D)mat.GetTexture("_BlendTex")).GetPixel(0, 31).b);

        // A Sky added with no skybox shader disables itself within one frame.
        var bare = new GameObject("Bare").AddComponent<Sky>();
        EngineHost.Step();
        Assert.False(bare.enabled);
    }

    [Fact]
    public void BackgroundDomeCrossFadesFogAndSkyFromLuaAndCloudFeedsItsMaterial()
    {
        StartGame();
        var domeMesh = new GameObject("SkyDome");
        // The mesh name "dome" is what identifies the dome's DrawMesh entry in Graphics.Calls.
        domeMesh.AddComponent<MeshFilter>().sharedMesh = new Mesh { name = "dome" };
        var go = Inactive("Background");
        var dome = go.AddComponent<BackgroundDome>();
        var day = new Texture2D(2, 2) { name = "day" };
        var night = new Texture2D(2, 2) { name = "night" };
        dome.SkyDome = domeMesh;
        dome.Shader = Shader.Find("Sky/Dome");
        dome.texture = day;
        dome.preTexture = night;
        // The draw layer set here is the "layer 3" expected at the end of the recorded DrawMesh
        // call.
        dome.DrawLayer = 3;
        var cloud = go.AddComponent<Cloud>();
        cloud.SkyDome = domeMesh;
        cloud.CloudShader = Shader.Find("Sky/Cloud");
        cloud.CloudTexture = day;
        cloud.EnableLightColor = true;
        cloud.LightTransform = new GameObject("Light").transform;
        go.SetActive(true);
        // These fog values are the ones RecoverSceneAtmosphere brings back later, so they must be
        // set before the change is made from Lua.
        RenderSettings.fogColor = Color.white;
        RenderSettings.fogStartDistance = 10;
        RenderSettings.fogEndDistance = 100;

        var L = Bind(BackgroundDomeWrap.Register);
        L["dome"] = dome;
        // The Lua table with r, g, b and a fields arrives as a Color; the other two arguments
        // become the fog start and end distances.
        L.DoString("dome:ChangeSceneAtmosphere({r = 1, g = 0, b = 0, a = 1}, 20, 200)");
        // Sixty frames let the cross-fade finish: the fog takes the new values, preTexture becomes
        // the shown texture, and the material's _Transparency reaches at least 1.
        Steps(60);
        Assert.Equal(Color.red, RenderSettings.fogColor);
        Assert.Equal(20f, RenderSettings.fogStartDistance);
        Assert.Equal(200f, RenderSettings.fogEndDistance);
        Assert.Same(night, dome.texture);
        // The dome's material is private, so the test reads it by reflection.
        var mat = GetField<Material>(dome, "_material");
        Assert.Same(night, mat.mainTexture);
        Assert.True(mat.GetFloat("_Transparency") >= 1f);
        Assert.Contains(Graphics.Calls, c => c.StartsWith("DrawMesh dome") && c.EndsWith("layer 3"));

        // Recovering restores the white fog and start distance 10 recorded before, and the
        // material shows the day texture again.
        L.DoString("dome:RecoverSceneAtmosphere()");
        Steps(60);
        Assert.Equal(Color.white, RenderSettings.fogColor);
        Assert.Equal(10f, RenderSettings.fogStartDistance);
        Assert.Same(day, mat.mainTexture);

        // The cloud reports _AlphaSaturation 1.5 although the test never sets it.
        var cloudMat = GetField<Material>(cloud, "_material");
        Near(1.5f, cloudMat.GetFloat("_AlphaSaturation"));
        // EnableLightColor turns the LIGHT_COLOR keyword on. The light's transform is unrotated,
        // so its forward is (0, 0, 1) and _LightDir reads (0, 0, -1), the opposite of it.
        Assert.True(cloudMat.IsKeywordEnabled("LIGHT_COLOR"));
        Near(new Vector3(0, 0, -1), cloudMat.GetVector("_LightDir"));
    }

    [Fact]
    public void WeatherPlacesTheSunAndBuildsTheCloudBufferPerCamera()
    {
        StartGame();
        var cam = Camera.main;
        // The sun's position below is checked against this camera position.
        cam.transform.position = new Vector3(1, 2, 3);
        cam.gameObject.AddComponent<YYWeatherCamera>();
        var probe = cam.gameObject.AddComponent<BufferProbe>();

        var sunGo = new GameObject("Sun");
        var sun = sunGo.AddComponent<YYCelestialObject>();
        sun.LightPower = 2;
        sunGo.AddComponent<MeshFilter>().sharedMesh = new Mesh { name = "SunMesh" };
        sunGo.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Sun")) { name = "SunMat" };
        var light = sunGo.AddComponent<Light>();

        var weather = Inactive("Weather");
        weather.AddComponent<YYCommandBufferManager>();
        // The light manager gets the sun through its Suns list; the day-night cycle, the sky
        // sphere and the clouds all read profiles created with default values.
        weather.AddComponent<YYLightManager>().Suns.Add(sun);
        var cycle = weather.AddComponent<YYDayNightCycleManager>();
        cycle.DayNightProfile = ScriptableObject.CreateInstance<YYDayNightCycleProfile>();
        cycle.hour = 12;
        var sky = weather.AddComponent<YYSkySphere>();
        sky.yYSkyProfile = ScriptableObject.CreateInstance<YYSkyProfile>();
        sky.yYSkyProfile.AtmosphereProfile = ScriptableObject.CreateInstance<YYAtmosphereProfile>();
        var clouds = weather.AddComponent<YYFullScreenClouds>();
        clouds.Material = new Material(Shader.Find("Clouds")) { name = "CloudMat" };
        weather.SetActive(true);
        // One step with the hour at 12 places and lights the sun and sets the global sky values.
        EngineHost.Step();

        // At noon the sun faces straight down, with intensity equal to its LightPower of 2.
        Near(new Vector3(0, -1, 0), sun.transform.forward);
        Near(2f, light.intensity);
        // The sun sits 288 above the camera's (1, 2, 3) and is scaled to 360 on each axis.
        Near(new Vector3(1, 290, 3), sun.transform.position);
        Near(new Vector3(360, 360, 360), sun.transform.localScale);
        Vector4 mie = Shader.GetGlobalVector("_WeatherMakerSkyMie");
        Near(0.2458f, mie.x);
        Near(1.5776f, mie.y);
        Near(-1.52f, mie.z);

        // Exactly one buffer is attached while the camera renders. It first draws the sun's mesh
        // with its material, then renders the clouds into a temporary 80x45 target, which is a
        // sixteenth of the 1280x720 screen, with the cloud material.
        var buffer = Assert.Single(probe.Seen);
        Assert.Equal("WeatherMakerFullScreenCloudsScript", buffer.name);
        Assert.StartsWith("DrawMesh SunMesh SunMat", buffer.Commands[0]);
        Assert.Contains(buffer.Commands, c => c.StartsWith("GetTemporaryRT _WeatherMakerCloudsTexture 80x45"));
        Assert.Contains(buffer.Commands, c => c.StartsWith("Blit CameraTarget -> _WeatherMakerCloudsTexture with CloudMat"));
        // After the frame the camera's list is empty again, so the buffer is attached only for
        // rendering.
        Assert.Empty(cam.GetCommandBuffers(CameraEvent.BeforeImageEffectsOpaque));

        var L = Bind(YYCelestialObjectWrap.Register);
        L["sun"] = sun;
        // Player.Lua joins the returned values with a tab; a gradient lookup of 1.0 is scaled to
        // 100 and rounded to give "100".
        Assert.Equal("true\t100", Player.Lua("sun.OrbitTypeIsPerspective, math.floor(sun:GetGradientLookup() * 100 + 0.5)"));
        // Setting the multiplier after the noon check halves the sun's later intensities.
        L.DoString("sun.LightMultiplier = 0.5");

        // At hour 6 the sun faces the horizon along (0, 0, 1) and gives no light. Disabling the
        // clouds leaves no buffer attached at render time.
        cycle.hour = 6;
        clouds.enabled = false;
        EngineHost.Step();
        Near(new Vector3(0, 0, 1), sun.transform.forward);
        Near(0f, light.intensity);
        Assert.Empty(probe.Seen);
        // At hour 9 the sun is halfway up, and the intensity √0.5 ≈ 0.707 matches 2 × 0.5 × sin
        // 45°, which is LightPower times LightMultiplier times the sun's height.
        cycle.hour = 9;
        EngineHost.Step();
        Near(Mathf.Sqrt(0.5f), light.intensity);
    }

    [Fact]
    public void PostEffectsSetTheirMaterialsAndBlitTheCameraImage()
    {
        StartGame();
        var camGo = Camera.main.gameObject;
        var wave = camGo.AddComponent<YYWaveEffect>();
        var fog = camGo.AddComponent<HightFogEffect>();
        // Adding the effects asks the main camera for a depth texture.
        Assert.Equal(DepthTextureMode.Depth, Camera.main.depthTextureMode);
        // With no shader yet, both copy the image through to the screen.
        Graphics.Calls.Clear();
        EngineHost.Step();
        // Two effects with no shader each copy the image straight to the screen, which makes two
        // Blit calls.
        Assert.Equal(2, Graphics.Calls.FindAll(c => c.StartsWith("Blit") && c.EndsWith("-> screen")).Count);
        wave.shader = Shader.Find("Hidden/Wave");
        fog.shader = Shader.Find("Hidden/HightFog");

        var L = Bind(PostEffectBaseWrap.Register, YYWaveEffectWrap.Register, HightFogEffectWrap.Register);
        L["wave"] = wave;
        L["fog"] = fog;
        // Fields set from Lua reach the wave material on the next render, as _WaveStrength and
        // _TotalFactor.
        L.DoString("wave.waveStrength = 0.5; wave.totalFactor = 10");
        EngineHost.Step();
        Near(0.5f, wave._Material.GetFloat("_WaveStrength"));
        Near(10f, wave._Material.GetFloat("_TotalFactor"));
        Assert.Contains(Graphics.Calls, c => c.StartsWith("Blit") && c.Contains("-> screen with"));

        // _Keep is a property the fog never sets; finding it on the new material shows that
        // SetHightFog builds a copy of the old material before applying its arguments.
        var before = fog._Material;
        before.SetFloat("_Keep", 7);
        // Argument order: density, fog color as a Lua table, two numbers of which only the second
        // (fog end 50) is checked, one more number, the flow direction table, then two more
        // numbers.
        L.DoString("fog:SetHightFog(0.3, {r = 0, g = 1, b = 0, a = 1}, 5, 50, 2, {x = 1, y = 0, z = 0}, 0.4, 0.6)");
        var after = fog._Material;
        Assert.NotSame(before, after);
        Near(0.3f, after.GetFloat("_FogDensity"));
        Assert.Equal(Color.green, after.GetColor("_FogColor"));
        Near(50f, after.GetFloat("_FogEnd"));
        Near(new Vector3(1, 0, 0), after.GetVector("_3DTexFlowDir"));
        Near(7f, after.GetFloat("_Keep"));
        // Lua reads the replacement material through the wrap, not the earlier instance.
        Assert.Same(after, L.DoString<Material>("return fog._Material"));
    }

    [Fact]
    public void GreyAndDepthEffectsChangeTheCameraAndRestoreIt()
    {
        StartGame();
        var cam = Camera.main;
        var grey = cam.gameObject.AddComponent<YYPPGrey.YYPPGrey>();
        grey.shader = Shader.Find("Hidden/Grey");
        // Layer 8 is moved from the main camera to a helper camera the effect creates.
        grey.tempCameraLayers = 1 << 8;
        EngineHost.Step();
        // The helper is found by a name built from the effect's and the camera's instance IDs. It
        // draws one step above the main camera and clears only depth, so it renders layer 8 over
        // the main image.
        var helper = GameObject.Find("Camera id" + grey.GetInstanceID() + " for " + cam.GetInstanceID()).GetComponent<Camera>();
        Assert.Equal(cam.depth + 1, helper.depth);
        Assert.Equal(CameraClearFlags.Depth, helper.clearFlags);
        Assert.Equal(1 << 8, helper.cullingMask);
        Assert.Equal(0, cam.cullingMask & (1 << 8));
        // Disabling destroys the helper, which Unity's == then reports as null, and the main
        // camera's mask goes back to -1, meaning every layer.
        grey.enabled = false;
        Assert.True(helper == null);
        Assert.Equal(-1, cam.cullingMask);

        // On its own object, YYCameraDepth still targets the main camera: it renders into an HDR
        // color texture, publishes its depth texture as _YYDepthTexture, and sets _DepthType to 1.
        // Disabling sets _DepthType to 0 and clears the target.
        var depth = new GameObject("Depth").AddComponent<YYCameraDepth>();
        Assert.Same(depth.colorRT, cam.targetTexture);
        Assert.Equal(RenderTextureFormat.DefaultHDR, depth.colorRT.format);
        Assert.Same(depth.depthRT, Shader.GetGlobalTexture("_YYDepthTexture"));
        Assert.Equal(1f, Shader.GetGlobalFloat("_DepthType"));
        depth.enabled = false;
        Assert.Equal(0f, Shader.GetGlobalFloat("_DepthType"));
        Assert.Null(cam.targetTexture);
    }

    [Fact]
    public void CameraSnapshotShowsABlurredStillAndGivesTheSceneBack()
    {
        StartGame();
        var main = Camera.main;
        var background = GameObject.Find("GameRoot/UILayer/SnapShotBackground");
        ((RectTransform)background.transform).sizeDelta = new Vector2(200, 100);
        var go = Inactive("SnapshotCamera");
        var snapCam = go.AddComponent<Camera>();
        snapCam.enabled = false;
        var snap = go.AddComponent<CameraSnapshot>();
        // The blur shader is a private serialized field and is set by reflection.
        SetField(snap, "blurPassShader", Shader.Find("Hidden/Blur"));
        go.SetActive(true);

        var L = Bind(CameraSnapshotWrap.Register);
        L["snap"] = snap;
        // SnapShot swaps cameras: the main camera goes off, the snapshot camera renders into a
        // texture named CameraSnapshot, and the background RawImage shows that texture.
        L.DoString("snap:SnapShot()");
        Assert.False(main.enabled);
        Assert.True(snapCam.enabled);
        Assert.Equal("CameraSnapshot", snapCam.targetTexture.name);
        Assert.Equal(200, snapCam.targetTexture.width);
        var image = background.GetComponent<RawImage>();
        Assert.Same(snapCam.targetTexture, image.texture);

        // The first frame blurs the capture back into the snapshot texture with pass 0; the x
        // offset is 3 / 2 / 512 ≈ 0.00293.
        EngineHost.Step();
        Assert.Contains(Graphics.Calls, c => c.StartsWith("Blit") && c.Contains("-> CameraSnapshot with") && c.EndsWith("pass 0"));
        Near(3f / 2f / 512f, GetField<Material>(snap, "blurPassMaterial").GetVector("_Offsets").x);
        Assert.True(snapCam.enabled);
        // The second frame turns the snapshot camera off, so the blurred still stays on screen
        // without more rendering.
        EngineHost.Step();
        Assert.False(snapCam.enabled);

        // DelSnapShotImg turns the main camera back on, drops the target texture and hides the
        // image.
        L.DoString("snap:DelSnapShotImg()");
        Assert.True(main.enabled);
        Assert.Null(snapCam.targetTexture);
        Assert.False(image.enabled);
    }

    [Fact]
    public void GuideMaskShrinksOntoTheRectFromLua()
    {
        StartGame();
        var cam = new GameObject("GuideCamera").AddComponent<Camera>();
        // The perspective camera sits 500 in front of the root; the far plane of 2000 keeps the UI
        // inside its view.
        cam.transform.position = new Vector3(0, 0, -500);
        cam.farClipPlane = 2000;
        var root = new GameObject("Root", typeof(RectTransform)).GetComponent<RectTransform>();
        // The target is 200x100 at (100, 50) inside a 1000x500 root, so it spans a fifth of the
        // root each way.
        root.sizeDelta = new Vector2(1000, 500);
        var target = new GameObject("Target", typeof(RectTransform)).GetComponent<RectTransform>();
        target.SetParent(root, false);
        target.sizeDelta = new Vector2(200, 100);
        target.anchoredPosition = new Vector2(100, 50);

        var go = Inactive("Guide");
        var mat = new Material(Shader.Find("UI/GuideMask"));
        go.AddComponent<Image>().material = mat;
        var mask = go.AddComponent<GuideMask>();
        mask.uiRect = target;
        mask.rootRect = root;
        mask.cam = cam;
        // With no wait, a speed of 50 and acceleration 1, ten frames are enough for the mask to
        // close on the target.
        mask.waitTime = 0;
        mask.ChangeSpeed = 50;
        mask.Acceleration = 1;
        go.SetActive(true);

        var L = Bind(GuideMaskWrap.Register);
        L["mask"] = mask;
        L.DoString("mask:DoChangeEffect()");
        Steps(10);
        // The radius 0.28284 equals √(0.2² + 0.2²), the target's diagonal in root-relative units.
        // _Center_Y 0.6 is 0.5 + 50/500, and the two X values sit 0.05 on either side of 0.6,
        // which is 0.5 + 100/1000.
        Near(0.28284f, mat.GetFloat("_Radius"));
        Near(0.55f, mat.GetFloat("_Center_X"));
        Near(0.65f, mat.GetFloat("_Center_XR"));
        Near(0.6f, mat.GetFloat("_Center_Y"));
    }

    [Fact]
    public void BloomSettingsAreEnabledOnlyWithIntensityFromLua()
    {
        StartGame();
        var L = GameRoot.Instance.LuaState;
        L.BeginModule(null);
        // The nested module makes Lua reach the type as YYPostProcessing.WGBloom.
        L.BeginModule("YYPostProcessing");
        YYPostProcessing_WGBloomWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L["ctx"] = new YYPostProcessing.YYPostProcessRenderContext();
        // A new bloom counts as enabled and supported with its default settings.
        Assert.True(L.DoString<bool>("bloom = YYPostProcessing.WGBloom.New() return bloom:IsEnabledAndSupported(ctx)"));
        var bloom = L.DoString<YYPostProcessing.WGBloom>("return bloom");
        L["off"] = new YYPostProcessing.YYFloatParameter { value = 0 };
        // An intensity of 0 turns it off even with a null context. Restoring the intensity while
        // clearing enabled also gives false, so both conditions are needed.
        L.DoString("bloom.intensity = off");
        Assert.False(bloom.IsEnabledAndSupported(null));
        bloom.intensity.value = 2;
        bloom.enabled.value = false;
        Assert.False(L.DoString<bool>("return bloom:IsEnabledAndSupported(ctx)"));
    }

    [Fact]
    public void ShadowProjectorFollowsTheUI3DLightAndTarget()
    {
        StartGame();
        // The shadow camera is expected to cull only the layer named UI3D, which is index 9, or 1
        // << 9.
        LayerMask.SetLayerName(9, "UI3D");
        var model = Inactive("UI3DModel");
        model.AddComponent<UI3DShadow>();
        var projGo = new GameObject("Projector");
        projGo.transform.SetParent(model.transform, false);
        var projector = projGo.AddComponent<Projector>();
        projector.material = new Material(Shader.Find("Projector/Shadow"));
        var shadow = projGo.AddComponent<ShadowProjector>();
        var lightGo = new GameObject("Light");
        lightGo.transform.SetParent(model.transform, false);
        lightGo.transform.rotation = Quaternion.Euler(50, 30, 0);
        lightGo.AddComponent<Light>();
        // The light is inactive, but the projector still follows its rotation.
        lightGo.SetActive(false);
        model.SetActive(true);
        // One frame after activation the projector has an orthographic camera. It renders the UI3D
        // layer into a ShadowProjector texture, which is fed to the projector material as
        // _ShadowTex, with no replacement shader.
        EngineHost.Step();

        var lightCam = projGo.GetComponent<Camera>();
        Assert.True(lightCam.orthographic);
        Assert.Equal("ShadowProjector", lightCam.targetTexture.name);
        Assert.Same(lightCam.targetTexture, projector.material.GetTexture("_ShadowTex"));
        Assert.Equal(1 << 9, lightCam.cullingMask);
        Assert.Null(lightCam.replacementShader);
        Near(lightGo.transform.forward, projGo.transform.forward);

        var target = new GameObject("Hero").transform;
        target.position = new Vector3(4, 0, 2);
        var L = Bind(UI3DShadowWrap.Register, ShadowProjectorWrap.Register);
        L["ui3d"] = model.GetComponent<UI3DShadow>();
        L["target"] = target;
        // After SetTarget from Lua, the next frame moves the projector onto the target's position
        // while it keeps the light's direction.
        L.DoString("ui3d:SetTarget(target)");
        EngineHost.Step();
        Near(target.position, projGo.transform.position);
        Near(lightGo.transform.forward, projGo.transform.forward);
    }

    [Fact]
    public void TransformsFaceTurnAndLockAndTrailsClearAfterJumps()
    {
        var root = StartGame();
        // Keyword names are looked up by index: 1 and 2 give tint color and rim.
        Assert.Equal("ENABLE_TINT_COLOR", Nirvana.ShaderKeywords.GetKeywordName(1));
        Assert.Equal("ENABLE_RIM", Nirvana.ShaderKeywords.GetKeywordName(2));

        // Yawed 90 degrees, the camera faces +x, and the billboard turns to face it along (-1, 0,
        // 0).
        Camera.main.transform.rotation = Quaternion.Euler(0, 90, 0);
        var board = new GameObject("Board").AddComponent<daldarel.Billboard>();
        var look = new GameObject("Look").AddComponent<Nirvana.LookTarget>();
        var lookAt = new GameObject("LookAt").transform;
        // From the origin, the look target at (3, 0, 4) lies at distance 5, so the forward vector
        // is (0.6, 0, 0.8).
        lookAt.position = new Vector3(3, 0, 4);
        SetField(look, "target", lookAt);
        var grass = new GameObject("Grass").AddComponent<YYGrass>();
        grass.transform.position = new Vector3(1, 2, 3);
        var parent = new GameObject("Parent").transform;
        parent.rotation = Quaternion.Euler(0, 90, 0);
        var locked = new GameObject("Locked").AddComponent<LockRotation>();
        var L = Bind(LockRotationWrap.Register, TrailRendererControllerWrap.Register, YYGrassWrap.Register);
        L["grass"] = grass;
        // The same wrapped object compares equal to itself in Lua.
        Assert.True(L.DoString<bool>("return grass == grass"));
        L["locked"] = locked;
        L["parent"] = parent;
        // With a parent yawed 90 and an offset of 30, the locked yaw reads 300, because
        // eulerAngles reports -60 as 300.
        L.DoString("locked:SetParentTransform(parent) locked:SetOffY(30)");
        EngineHost.Step();
        Near(new Vector3(-1, 0, 0), board.transform.forward);
        Near(new Vector3(0.6f, 0, 0.8f), look.transform.forward);
        // The grass position is published as the first _ObstaclePositions entry, with w equal to
        // 0.
        Assert.Equal(new Vector4(1, 2, 3, 0), Shader.GetGlobalVectorArray("_ObstaclePositions")[0]);
        Near(300f, locked.transform.rotation.eulerAngles.y);

        var trails = Inactive("Trails");
        var trail = new GameObject("Trail").AddComponent<TrailRenderer>();
        trail.transform.SetParent(trails.transform, false);
        trail.AddPosition(Vector3.one);
        var controller = trails.AddComponent<TrailRendererController>();
        trails.SetActive(true);
        // Activating the controller clears the points the trail already had.
        Assert.Equal(0, trail.positionCount);
        L["trails"] = controller;
        // After a move of 1 unit, a refresh keeps the new point; after a jump of 5 units, the
        // refresh clears it.
        trail.transform.position = new Vector3(1, 0, 0);
        trail.AddPosition(Vector3.one);
        L.DoString("trails:RefreshTrailRender()");
        Assert.Equal(1, trail.positionCount);
        trail.transform.position = new Vector3(6, 0, 0);
        L.DoString("trails:RefreshTrailRender()");
        Assert.Equal(0, trail.positionCount);
    }
}
