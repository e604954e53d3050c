// Tests of the render classes behind the Lua bindings: post-process volumes, layers and profiles, quality levels, renderer wrapper, per-camera lighting, blob shadows, UI following and 3D display, driven from Lua.
using System.Linq;
using LuaInterface;
using Nirvana;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using YYPostProcessing;
using Xunit;

/// <summary>
/// Captures the scene's ambient intensity and fog flag from inside a camera's render. Unity calls
/// OnPreRender on components on a camera's GameObject just before that camera draws, so the fields
/// hold what the camera saw even if the settings are put back after the frame.
/// </summary>
public class EnvProbe : MonoBehaviour
{
    public float Intensity;
    public bool Fog;

    /// <summary>
    /// Runs for each render of the camera on the same GameObject. On an object without a camera it
    /// is not called, and the fields keep their defaults.
    /// </summary>
    private void OnPreRender()
    {
        Intensity = RenderSettings.ambientIntensity;
        Fog = RenderSettings.fog;
    }
}

public class NirvanaRenderTests : HostTest
{
    /// <summary>
    /// Registers the post-processing wrap classes inside a YYPostProcessing module, so Lua reaches
    /// constructors as YYPostProcessing.YYParameterOverride_float and the like. Objects handed in
    /// through Lua globals get their methods from the same registrations.
    /// </summary>
    private LuaState BindPost()
    {
        return Bind(L =>
        {
            L.BeginModule("YYPostProcessing");
            YYPostProcessing_YYParameterOverrideWrap.Register(L);
            YYPostProcessing_YYParameterOverride_floatWrap.Register(L);
            YYPostProcessing_YYFloatParameterWrap.Register(L);
            YYPostProcessing_YYPostProcessEffectSettingsWrap.Register(L);
            YYPostProcessing_YYWaveWrap.Register(L);
            YYPostProcessing_YYDepthOfFieldWrap.Register(L);
            YYPostProcessing_YYColorGradingWrap.Register(L);
            YYPostProcessing_YYPostProcessProfileWrap.Register(L);
            YYPostProcessing_WGPostProcessVolumeWrap.Register(L);
            YYPostProcessing_WGPostProcessLayerWrap.Register(L);
            L.EndModule();
        });
    }

    /// <summary>
    /// Sets up a global volume and a local box volume that share one profile. It then moves a
    /// trigger transform relative to the box and checks the wave strength the layer blends after
    /// each UpdateVolumeSystem call.
    /// </summary>
    [Fact]
    public void VolumesBlendTheirProfilesIntoTheLayerByPriorityWeightAndDistance()
    {
        var L = BindPost();
        var cam = new GameObject("Cam").AddComponent<Camera>();
        var layer = cam.gameObject.AddComponent<WGPostProcessLayer>();
        var profile = ScriptableObject.CreateInstance<YYPostProcessProfile>();
        profile.settings.Add(ScriptableObject.CreateInstance<YYWave>());
        var near = new GameObject("Near");
        near.transform.position = new Vector3(10, 0, 0);
        // The 2-unit box spans x 9 to 11 around the volume, so the trigger at x 14 lies 3 units
        // outside its edge.
        near.AddComponent<BoxCollider>().size = new Vector3(2, 2, 2);
        var trigger = new GameObject("Trigger").transform;
        trigger.position = new Vector3(14, 0, 0);
        L["cam"] = cam;
        L["layer"] = layer;
        L["profile"] = profile;
        L["global"] = new GameObject("Global").AddComponent<WGPostProcessVolume>();
        L["near"] = near.AddComponent<WGPostProcessVolume>();
        L["trigger"] = trigger;
        // volumeLayer 1 is a mask that covers layer 0, where both new volume objects sit. Override
        // on the shared profile turns the override on with value 2. Reading near.profile gives
        // that volume its own copy, so the value 4 lands only in the copy.
        L.DoString(@"
            layer.volumeLayer = 1
            layer.volumeTrigger = trigger
            global.sharedProfile = profile
            global.isGlobal = true
            global.weight = 0.5
            profile:GetWaveSetting().waveStrength:Override(2)
            near.sharedProfile = profile
            near.priority = 1
            near.blendDistance = 4
            near.profile:GetWaveSetting().waveStrength.value = 4
            layer:UpdateVolumeSystem(cam, nil)");
        var wave = (YYWave)layer.GetBundle(typeof(YYWave)).settings;
        // Global: 0 -> 2 at 0.5 = 1; near (3 from its box, blend 4): 1 -> 4 at 0.25 = 1.75.
        Assert.Equal(1.75f, wave.waveStrength.value, 4);
        Assert.True(wave.enabled.value);
        // The first value shows that near now owns an instantiated profile. The second shows that
        // the shared profile still carries 2, because the 4 was written to the copy.
        Assert.Equal("true\t2", Player.Lua("near:HasInstantiatedProfile(), profile:GetWaveSetting().waveStrength.value"));

        // After a rendered frame, the layer's effect list holds exactly the blended wave settings
        // object, since its enabled value came out true.
        EngineHost.Step();
        Assert.Equal(new YYPostProcessEffectSettings[] { wave }, layer.GetYYLayerRenderEffect().effects);

        // At x 15.5 the trigger is 4.5 from the box, beyond the blend distance of 4. The near
        // volume adds nothing, and only the global's 0 -> 2 at 0.5 remains.
        trigger.position = new Vector3(15.5f, 0, 0);
        L.DoString("layer:UpdateVolumeSystem(cam, nil)");
        Assert.Equal(1f, wave.waveStrength.value, 4);
        // With the global weight at 0 no volume contributes, so the enabled value falls back to
        // false and the next frame drops the effect from the list.
        L.DoString("global.weight = 0 layer:UpdateVolumeSystem(cam, nil)");
        Assert.False(wave.enabled.value);
        EngineHost.Step();
        Assert.Empty(layer.GetYYLayerRenderEffect().effects);
    }

    /// <summary>
    /// Runs a whole frame of a started game with one global bloom volume at half weight, then reads
    /// the values the layer wrote into its bloom material.
    /// </summary>
    [Fact]
    public void LayerBlitsBloomThroughAMaterialWithTheBlendedValues()
    {
        StartGame();
        var cam = new GameObject("Cam").AddComponent<Camera>();
        cam.gameObject.AddComponent<WGPostProcessLayer>().volumeLayer = 1;
        var bloom = ScriptableObject.CreateInstance<WGBloom>();
        bloom.intensity.Override(3f);
        bloom.softKnee.Override(0.9f);
        var volume = new GameObject("Global").AddComponent<WGPostProcessVolume>();
        volume.isGlobal = true;
        volume.weight = 0.5f;
        volume.sharedProfile = ScriptableObject.CreateInstance<YYPostProcessProfile>();
        volume.sharedProfile.settings.Add(bloom);
        // Clearing the recorded calls first limits the Contains check below to what this single
        // step blitted.
        Graphics.Calls.Clear();
        EngineHost.Step();
        // The bloom pass shows up as a blit into the first pooled target through the material
        // named YYBloom.
        Assert.Contains(Graphics.Calls, c => c.StartsWith("Blit ") && c.EndsWith(" -> _TargetPool0 with YYBloom pass -1"));
        // Single also checks that exactly one material of that name exists.
        var material = Resources.FindObjectsOfTypeAll<Material>().Single(m => m.name == "YYBloom");
        // Half way from the defaults: intensity 1 -> 3, soft knee 0.5 -> 0.9; threshold stays 1.
        Assert.Equal(2f, material.GetFloat("_Intensity"), 4);
        Assert.Equal(0.7f, material.GetFloat("_SoftKnee"), 4);
        Assert.Equal(1f, material.GetFloat("_Threshold"));
    }

    /// <summary>
    /// One profile holds wave, depth of field, color grading and bloom. The Lua checks cover
    /// quality switching, override flags and the two kinds of parameter interpolation.
    /// </summary>
    [Fact]
    public void ProfilesSwitchEffectsForQualityAndParametersBlendOrStep()
    {
        var L = BindPost();
        var profile = ScriptableObject.CreateInstance<YYPostProcessProfile>();
        foreach (var t in new[] { typeof(YYWave), typeof(YYDepthOfField), typeof(YYColorGrading), typeof(WGBloom) })
        {
            profile.settings.Add((YYPostProcessEffectSettings)ScriptableObject.CreateInstance(t));
        }
        L["profile"] = profile;
        L["ctx"] = new YYPostProcessRenderContext();
        L["Bloom"] = typeof(WGBloom);
        L["Wave"] = typeof(YYWave);
        // Lua evaluates the list left to right, so the first three values are read at the starting
        // quality and the rest after SetQualityChange(2). At that level depth of field and wave
        // report inactive, color grading stays active, and the wave's IsEnabledAndSupported also
        // turns false.
        Assert.Equal("true\ttrue\ttrue\tfalse\tfalse\ttrue\tfalse", Player.Lua(
            "profile:HasSettings(Bloom), profile:GetDepthOfField():IsEnabledAndSupported(ctx), profile:GetDepthOfField().active, " +
            "(function() profile:SetQualityChange(2) return profile:GetDepthOfField().active end)(), profile:GetWaveSetting().active, " +
            "profile:GetClorGrading().active, profile:GetWaveSetting():IsEnabledAndSupported(ctx)"));
        L.DoString("profile:GetClorGrading():SetAllOverridesTo(true)");
        var grading = profile.settings.OfType<YYColorGrading>().Single();
        Assert.True(grading.contrast.overrideState && grading.blueCurve.overrideState);
        // With one argument, SetAllOverridesTo leaves the enabled parameter's override on. The
        // two-argument form with false clears that one as well.
        L.DoString("profile:GetClorGrading():SetAllOverridesTo(false)");
        Assert.False(grading.contrast.overrideState);
        Assert.True(grading.enabled.overrideState);
        L.DoString("profile:GetClorGrading():SetAllOverridesTo(false, false)");
        Assert.False(grading.enabled.overrideState);

        // An override parameter's Interp jumps to the target (1 to 5 at 0.5 gives 5), while a
        // plain float parameter lerps (giving 3). mixerRedOutRedIn starts at 100. Hashes match for
        // an equal value and override flag, but New(3) without the flag hashes differently from
        // New(3, true).
        Assert.Equal("5\t3\t100\ttrue\tfalse", Player.Lua(
            "(function() local o = YYPostProcessing.YYParameterOverride_float.New() o:Interp(1, 5, 0.5) return o.value end)(), " +
            "(function() local f = YYPostProcessing.YYFloatParameter.New() f:Interp(1, 5, 0.5) return f.value end)(), " +
            "profile:GetClorGrading().mixerRedOutRedIn.value, " +
            "YYPostProcessing.YYParameterOverride_float.New(3, true):GetHash() == YYPostProcessing.YYParameterOverride_float.New(3, true):GetHash(), " +
            "YYPostProcessing.YYParameterOverride_float.New(3, true):GetHash() == YYPostProcessing.YYParameterOverride_float.New(3):GetHash()"));
    }

    /// <summary>
    /// QualityConfig keeps its level and listeners in static state. The test resets both with
    /// OnGameStop and level 0 before it starts and again in finally, so other tests never see the
    /// levels defined here.
    /// </summary>
    [Fact]
    public void QualityConfigPicksALevelAppliesItAndTellsListeners()
    {
        var L = Bind(Nirvana_QualityConfigWrap.Register);
        QualityConfig.OnGameStop();
        QualityConfig.QualityLevel = 0;
        var config = ScriptableObject.CreateInstance<QualityConfig>();
        config.Levels = new[]
        {
            new QualityLevel { Name = "High", PixelLightCount = 4, ShadowQuality = ShadowQuality.All, ShadowDistance = 150 },
            new QualityLevel { Name = "Mid", PixelLightCount = 2, ShadowQuality = ShadowQuality.HardOnly, ShadowDistance = 80 },
            new QualityLevel { Name = "Low", PixelLightCount = 0, ShadowQuality = ShadowQuality.Disable, ShadowDistance = 0, MasterTextureLimit = 1 },
        };
        // Registered as a resource so that QualityConfig.Instance can load this asset under the
        // name QualityConfig.
        EngineHost.AddResource("QualityConfig", config);
        try
        {
            // Asking for level 5 with only three levels defined clamps to 2, the last index. That
            // applies the Low entry and calls the listener once.
            L.DoString("calls = 0 node = QualityConfig.ListenQualityChanged(function() calls = calls + 1 end) QualityConfig.QualityLevel = 5");
            Assert.Equal("2\t2\t3\t1", Player.Lua("QualityConfig.QualityLevel, QualityConfig.GetMaxQualityLevel(), QualityConfig.Instance:GetLevelCount(), calls"));
            Assert.Equal(ShadowQuality.Disable, QualitySettings.shadows);
            Assert.Equal(1, QualitySettings.masterTextureLimit);
            // ShadowQuality value 1 is HardOnly. Since the current level is 2, the override takes
            // effect at once.
            L.DoString("QualityConfig.SetOverrideShadowQuality(2, 1)");
            Assert.Equal(ShadowQuality.HardOnly, QualitySettings.shadows);
            // GetLevel returns the same QualityLevel instance whether it is looked up by name or
            // by index.
            L.DoString("lowest = QualityConfig.Instance:GetLevel('Low') mid = QualityConfig.Instance:GetLevel(1)");
            Assert.Same(config.Levels[2], L["lowest"]);
            Assert.Same(config.Levels[1], L["mid"]);
            // After unlistening, the switch to level 1 leaves calls at 1 but still applies Mid's
            // light count and shadow distance.
            L.DoString("QualityConfig.UnlistenQualtiy(node) QualityConfig.QualityLevel = 1");
            Assert.Equal("1", Player.Lua("calls"));
            Assert.Equal(2, QualitySettings.pixelLightCount);
            Assert.Equal(80f, QualitySettings.shadowDistance);
        }
        finally
        {
            QualityConfig.OnGameStop();
            QualityConfig.QualityLevel = 0;
        }
    }

    /// <summary>
    /// Index 1 is first mapped to a shader keyword name, so SetKeyword(1) from Lua can turn on
    /// ENABLE_TINT_COLOR.
    /// </summary>
    [Fact]
    public void NirvanaRendererDrawsItsMaterialsWithKeywordsQueueEffectsAndPropertyBlock()
    {
        var L = Bind(Nirvana_NirvanaRendererWrap.Register);
        ShaderKeywords.SetKeywordName(1, "ENABLE_TINT_COLOR");
        var parent = new GameObject("Parent");
        var go = new GameObject("Rock");
        go.transform.SetParent(parent.transform);
        var mesh = go.AddComponent<MeshRenderer>();
        var stone = new Material(Shader.Find("Standard")) { name = "Stone" };
        mesh.sharedMaterial = stone;
        var r = go.AddComponent<NirvanaRenderer>();
        L["r"] = r;
        L["bounds"] = new[] { new Bounds(Vector3.zero, Vector3.one) };
        L.DoString("r:SetKeyword(1) r.RenderQueue = 3000 r.IsStatic = true r:SetCustomBounds(bounds)");
        // Setting a keyword and a queue makes the wrapper draw a copy of the stone material that
        // carries both. The shared material itself is left untouched.
        var drawn = mesh.sharedMaterials.Single();
        Assert.NotSame(stone, drawn);
        Assert.True(drawn.IsKeywordEnabled("ENABLE_TINT_COLOR"));
        Assert.Equal(3000, drawn.renderQueue);
        Assert.False(stone.IsKeywordEnabled("ENABLE_TINT_COLOR"));
        Assert.Single(r.CustomBounds);
        Assert.True(r.IsStatic);

        var outline = new Material(Shader.Find("Outline")) { name = "Outline" };
        // A RenderEffect on an ancestor appends its material after the renderer's own, and
        // FindAllEffect finds that effect above the renderer.
        parent.AddComponent<RenderEffect>().Material = outline;
        Assert.Equal(new[] { drawn, outline }, mesh.sharedMaterials);
        Assert.Equal(new[] { parent.GetComponent<RenderEffect>() }, r.FindAllEffect());

        var gold = new Material(Shader.Find("Standard")) { name = "Gold" };
        L["gold"] = gold;
        // Clearing the keyword and setting the queue to -1 lets the wrapper draw the given
        // materials again rather than copies. AddDefaultMaterial puts the mesh's original stone
        // after gold, and the effect's outline stays last.
        L.DoString("r:UnsetKeyword(1) r.RenderQueue = -1 r.Materials = { gold } r:AddDefaultMaterial() r:ClearCustomBounds()");
        Assert.Equal(new[] { gold, stone, outline }, mesh.sharedMaterials);
        Assert.Null(r.CustomBounds);
        // Unity destroys objects at the end of the frame, so a step runs before
        // SetDefaultMaterial, which then leaves only stone.
        UnityEngine.Object.Destroy(parent.GetComponent<RenderEffect>());
        EngineHost.Step();
        L.DoString("r:SetDefaultMaterial()");
        Assert.Equal(new[] { stone }, mesh.sharedMaterials);

        // Writing to PropertyBlock alone does not reach the mesh; the next step applies it.
        // ClearPropertyBlock removes it again.
        r.PropertyBlock.SetFloat("_Alpha", 0.5f);
        EngineHost.Step();
        Assert.True(mesh.HasPropertyBlock());
        L.DoString("r:ClearPropertyBlock()");
        Assert.False(mesh.HasPropertyBlock());
        Assert.Equal("Rock (UnityEngine.MeshRenderer)", Player.Lua("tostring(r.UnityRenderer)"));
    }

    /// <summary>
    /// EnvProbe sits on the same camera, so it records the lighting in force during that camera's
    /// render. After the frame, the global RenderSettings must be back at intensity 1 with fog off.
    /// </summary>
    [Fact]
    public void CameraEnvLightingSwapsTheSceneLightingWhileItsCameraRenders()
    {
        var L = Bind(L0 => { L0.BeginModule("Nirvana"); Nirvana_CameraEnvLightingWrap.Register(L0); L0.EndModule(); });
        RenderSettings.ambientIntensity = 1f;
        RenderSettings.fog = false;
        var cam = new GameObject("Cam").AddComponent<Camera>();
        L["env"] = cam.gameObject.AddComponent<CameraEnvLighting>();
        var probe = cam.gameObject.AddComponent<EnvProbe>();
        // The Lua table with r, g, b and a fields is converted into a Color for AmbientLight.
        L.DoString("env.AmbientIntensity = 0.25 env.Fog = true env.AmbientLight = { r = 1, g = 0, b = 0, a = 1 }");
        EngineHost.Step();
        Assert.Equal(0.25f, probe.Intensity);
        Assert.True(probe.Fog);
        Assert.Equal(1f, RenderSettings.ambientIntensity);
        Assert.False(RenderSettings.fog);
        Assert.Equal("1\t0", Player.Lua("env.AmbientLight.r, env.AmbientLight.g"));
    }

    /// <summary>
    /// The ground box's top face is at y 0, so the hero at y 2 stands 2 above it.
    /// </summary>
    [Fact]
    public void SimpleShadowLiesOnTheGroundAndShrinksWithHeight()
    {
        var L = Bind(Nirvana_SimpleShadowWrap.Register);
        var ground = new GameObject("Ground");
        ground.transform.position = new Vector3(0, -0.5f, 0);
        ground.AddComponent<BoxCollider>().size = new Vector3(20, 1, 20);
        var hero = new GameObject("Hero");
        hero.transform.position = new Vector3(1, 2, 0);
        var blob = new Material(Shader.Find("Shadow")) { name = "Blob" };
        L["s"] = hero.AddComponent<SimpleShadow>();
        L["blob"] = blob;
        // With ScaleDistance 4 the size is scaled by 1 - 2/4 = 0.5, so the 2 by 3 size becomes 1
        // on x and 1.5 on z. The shadow sits at the Offset of 0.1 above the ground.
        L.DoString("s.ShadowSize = { x = 2, y = 3 } s.ScaleDistance = 4 s.Offset = 0.1 s.GroundMask = 1 s.ShadowMaterial = blob");
        EngineHost.Step();
        // The shadow is a separate object named after its owner plus " Shadow". Its mesh is a
        // one-by-one quad in the XZ plane made of two triangles, hence six indices.
        var shadow = GameObject.Find("Hero Shadow");
        Assert.Equal(new Vector3(1, 0.1f, 0), shadow.transform.position);
        Assert.Equal(new Vector3(1, 1, 1.5f), shadow.transform.localScale);
        Assert.Equal(new Vector3(1, 0, 1), shadow.GetComponent<MeshFilter>().sharedMesh.bounds.size);
        Assert.Equal(6, shadow.GetComponent<MeshFilter>().sharedMesh.triangles.Length);
        // The ShadowMaterial setter hands the renderer a copy with the same name.
        // RawSetShadowMaterial below passes the material as it is.
        var drawn = shadow.GetComponent<MeshRenderer>().sharedMaterial;
        Assert.NotSame(blob, drawn);
        Assert.Equal("Blob", drawn.name);
        L.DoString("s:RawSetShadowMaterial(blob)");
        Assert.Same(blob, shadow.GetComponent<MeshRenderer>().sharedMaterial);
        // At height 5 the hero is beyond the ScaleDistance of 4, and the shadow object is
        // deactivated.
        hero.transform.position = new Vector3(1, 5, 0);
        EngineHost.Step();
        Assert.False(shadow.activeSelf);
        // Mask 2 leaves out layer 0, where the ground lies. No ground is found, so the shadow
        // stays hidden even at height 1.
        L.DoString("s.GroundMask = 2");
        hero.transform.position = new Vector3(1, 1, 0);
        EngineHost.Step();
        Assert.False(shadow.activeSelf);
    }

    /// <summary>
    /// An overlay canvas maps UI positions straight to screen pixels, which the UI tests rely on
    /// when comparing against WorldToScreenPoint.
    /// </summary>
    private Canvas OverlayCanvas()
    {
        var canvas = new GameObject("Canvas", typeof(RectTransform)).AddComponent<Canvas>();
        canvas.renderMode = RenderMode.ScreenSpaceOverlay;
        return canvas;
    }

    [Fact]
    public void UIFollowTargetPlacesUIOverAWorldTarget()
    {
        var L = Bind(Nirvana_UIFollowTargetWrap.Register);
        // The camera at z -10 looks along +z at the origin, so the target at (2, 1, 0) appears up
        // and to the right of the screen centre.
        var cam = new GameObject("Main").AddComponent<Camera>();
        cam.transform.position = new Vector3(0, 0, -10);
        var canvas = OverlayCanvas();
        var label = new GameObject("Label", typeof(RectTransform));
        label.transform.SetParent(canvas.transform, false);
        var target = new GameObject("Target").transform;
        target.position = new Vector3(2, 1, 0);
        L["f"] = label.AddComponent<UIFollowTarget>();
        L["cam"] = cam;
        L["canvas"] = canvas;
        L["target"] = target;
        L["rect"] = canvas.transform;
        L.DoString("f.Target = target f.Camera = cam f.Canvas = canvas");
        EngineHost.Step();
        Vector3 screen = cam.WorldToScreenPoint(target.position);
        Assert.True(screen.x > Screen.width / 2f && screen.y > Screen.height / 2f);
        // On an overlay canvas the label's world position equals the target's screen point, with z
        // flattened to 0.
        Assert.Equal(screen.x, label.transform.position.x, 3);
        Assert.Equal(screen.y, label.transform.position.y, 3);
        Assert.Equal(0f, label.transform.position.z, 3);
        // The world origin projects to the screen centre, which CalculateScreenPosition returns
        // for the canvas rect.
        Assert.Equal($"{Screen.width / 2f}\t{Screen.height / 2f}", Player.Lua(
            "(function() local p = UIFollowTarget.CalculateScreenPosition({ x = 0, y = 0, z = 0 }, cam, canvas, rect) return p.x, p.y end)()"));
    }

    /// <summary>
    /// Shows a model through a display camera that renders into a texture on the view's RawImage.
    /// The texture is sized to the view's 200 by 100 rect.
    /// </summary>
    [Fact]
    public void UI3DDisplayShowsAModelThroughItsCameraAndTurnsItByDragging()
    {
        var L = Bind(Nirvana_UI3DDisplayWrap.Register);
        var canvas = OverlayCanvas();
        var view = new GameObject("View", typeof(RectTransform));
        view.transform.SetParent(canvas.transform, false);
        ((RectTransform)view.transform).sizeDelta = new Vector2(200, 100);
        var display = view.AddComponent<UI3DDisplay>();
        var model = new GameObject("Model");
        L["d"] = display;
        L["model"] = model;
        L["drag"] = new PointerEventData(null) { delta = new Vector2(10, 0) };
        // The model goes under the display's FitScaleRoot with a y rotation of 30. The last three
        // numbers place the camera at (0, 1, -5) in the space of the root's parent.
        L.DoString("d:DisplayPerspective(model, { x = 0, y = 0, z = 1 }, { x = 0, y = 30, z = 0 }, 0, 1, 5)");
        var root = display.FitScaleRoot;
        Assert.Same(root, model.transform.parent);
        Assert.Equal(30f, model.transform.localEulerAngles.y, 3);
        var cam = display.DisplayCamera;
        Assert.Equal(root.parent.TransformPoint(new Vector3(0, 1, -5)), cam.transform.position);
        Assert.False(cam.orthographic);
        var image = view.GetComponent<RawImage>();
        Assert.Same(cam.targetTexture, image.texture);
        Assert.Equal(200, image.texture.width);
        Assert.Equal(100, image.texture.height);

        // A horizontal drag of 10 at drag speed 20 brings the model's yaw from 30 to 10.
        // ResetRotation then restores the 30 given at display time, and SetScale acts on the root,
        // not on the model.
        L.DoString("d:SetDragSpeed(20) d:OnDrag(drag)");
        Assert.Equal(10f, model.transform.localEulerAngles.y, 3);
        L.DoString("d:ResetRotation() d:SetScale({ x = 2, y = 2, z = 2 })");
        Assert.Equal(30f, model.transform.localEulerAngles.y, 3);
        Assert.Equal(Vector3.one * 2, root.localScale);

        // The orthographic form takes the last number as the camera's orthographic size.
        L.DoString("d:DisplayOrthographic(model, { x = 0, y = 0, z = 0 }, { x = 0, y = 0, z = 0 }, 0, 0, 3)");
        Assert.True(cam.orthographic);
        Assert.Equal(3f, cam.orthographicSize);
        // ClearDisplay detaches the model, empties the image and turns the camera off.
        L.DoString("d:ClearDisplay()");
        Assert.Null(model.transform.parent);
        Assert.Null(image.texture);
        Assert.False(cam.enabled);
    }

    /// <summary>
    /// SortingOrderOverrider set on a parent reaches a renderer on a child. UIGrayscale on a button
    /// reaches an Image beneath it.
    /// </summary>
    [Fact]
    public void SortingOrderOverriderAndUIGrayscaleReachTheRenderersAndGraphicsBeneath()
    {
        var L = Bind(Nirvana_SortingOrderOverriderWrap.Register, Nirvana_UIGrayscaleWrap.Register);
        var fx = new GameObject("Fx");
        var child = new GameObject("Spark");
        child.transform.SetParent(fx.transform);
        var spark = child.AddComponent<MeshRenderer>();
        L["o"] = fx.AddComponent<SortingOrderOverrider>();
        L.DoString("o.SortingOrder = 7");
        Assert.Equal(7, spark.sortingOrder);

        var canvas = OverlayCanvas();
        var button = new GameObject("Button", typeof(RectTransform));
        button.transform.SetParent(canvas.transform, false);
        var icon = new GameObject("Icon", typeof(RectTransform)).AddComponent<Image>();
        icon.transform.SetParent(button.transform, false);
        L["g"] = button.AddComponent<UIGrayscale>();
        // GrayScale is clamped, so 300 reads back as 255. The icon gets a material named
        // UIGrayscale whose _GrayScale is 1 at 255.
        Assert.Equal("255", Player.Lua("(function() g.GrayScale = 300 return g.GrayScale end)()"));
        Assert.Equal("UIGrayscale", icon.material.name);
        Assert.Equal(1f, icon.material.GetFloat("_GrayScale"));
        // At 0 the icon goes back to its default material.
        L.DoString("g.GrayScale = 0");
        Assert.Same(icon.defaultMaterial, icon.material);
    }
}
