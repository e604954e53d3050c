/*
 * Tests that drive game components through their Lua bindings. Each test registers a wrap with
 * Bind and puts objects into the Lua state. It then runs script, advances frames with
 * EngineHost.Step, and checks the result either on the C# objects or in the text Player.Lua
 * returns. The expected strings show Player.Lua joining several return values with tabs.
 */
using UnityEngine;
using Xunit;

public class GameClassTests : HostTest
{
    [Fact]
    public void StringUtilCountsAndCutsByCharacters()
    {
        Bind(StringUtilWrap.Register);
        // Counting and cutting work on characters, not bytes. '你好世' counts 3. Substring('你好世界', 1,
        // 2) starts at index 1 and takes 2, giving '好世'. LastIndexOf gives -1 when nothing matches
        // and 4 for the last 'bc' in 'abcabc'. A start past the end gives an empty string, which
        // is the empty field after the last tab.
        Assert.Equal("3\t好世\t-1\t4\t", Player.Lua("StringUtil.GetCharacterCount('你好世'), StringUtil.Substring('你好世界', 1, 2), " +
            "StringUtil.LastIndexOf('abc', 'd'), StringUtil.LastIndexOf('abcabc', 'bc'), StringUtil.Substring('ab', 5, 1)"));
        // An out-of-range start and length is clamped instead of failing. sub(2) of 'ab' is 'b',
        // so the expected value shows the whole string comes back.
        Assert.Equal("b", Player.Lua("StringUtil.Substring('ab', -3, 9):sub(2)"));
    }

    [Fact]
    public void ApplicationBrightnessIsKeptBetweenZeroAndOne()
    {
        Bind(ApplicationBrightnessWrap.Register);
        // Setting 3 is clamped to 1, which is read back before the second set. The value 0.25 lies
        // inside the range and is kept as it is.
        Assert.Equal("1\t0.25", Player.Lua("(function() ApplicationBrightness.SetApplicationBrightnessTo(3) local a = ApplicationBrightness.GetApplicationBrightness() " +
            "ApplicationBrightness.SetApplicationBrightnessTo(0.25) return a, ApplicationBrightness.GetApplicationBrightness() end)()"));
    }

    [Fact]
    public void FpsSamplerRaisesItsEventWhenFramesAreSlowerThanTheThreshold()
    {
        var L = Bind(FPSSamplerWrap.Register);
        L["sampler"] = new GameObject("fps").AddComponent<FPSSampler>();
        // A threshold of 0.05 is below each 0.1-second frame's delta, so within the two stepped
        // seconds the event fires with a rate of 10.
        L.DoString("got = nil sampler.SamplePeriod = 0.5 sampler.ThresholdDeltaTime = 0.05 " +
            "sampler.FPSEvent = sampler.FPSEvent + function(fps) got = fps end");
        for (int i = 0; i < 20; i++) EngineHost.Step(0.1f);
        Assert.Equal("10", Player.Lua("got"));
        // Raising the threshold to 0.2 makes each 0.1-second frame fast enough, so the event must
        // stay silent and got remains nil.
        L.DoString("got = nil sampler.ThresholdDeltaTime = 0.2");
        for (int i = 0; i < 20; i++) EngineHost.Step(0.1f);
        Assert.Equal("nil", Player.Lua("got"));
    }

    [Fact]
    public void ShowFpsWritesTheRateWhileSwitchedOn()
    {
        var L = Bind(ShowFPSWrap.Register);
        var text = new GameObject("fps", typeof(RectTransform)).AddComponent<UnityEngine.UI.Text>();
        var show = text.gameObject.AddComponent<ShowFPS>();
        L["show"] = show;
        L["label"] = text;
        // '1' switches the display on. Six 0.1-second frames pass the 0.5-second measuring window
        // at 10 frames per second.
        L.DoString("ShowFPS.SetSwich('1') show.fpsMeasuringDelta = 0.5 show.text = label");
        for (int i = 0; i < 6; i++) EngineHost.Step(0.1f);
        Assert.Equal("FPS: 10", text.text);
        Assert.True(text.enabled);
        // '0' switches it off, and after more frames the label is disabled.
        L.DoString("ShowFPS.SetSwich('0')");
        for (int i = 0; i < 6; i++) EngineHost.Step(0.1f);
        Assert.False(text.enabled);
    }

    [Fact]
    public void FollowTargetMovesToTheTargetAndCallsBackOnce()
    {
        var L = Bind(FollowTargetWrap.Register);
        var target = new GameObject("target").transform;
        target.position = new Vector3(3, 0, 4);
        var follower = new GameObject("follower").AddComponent<FollowTarget>();
        L["follower"] = follower;
        L["target"] = target;
        // The target is 5 units from the origin. After one 0.1-second frame the follower has moved
        // 1 unit toward it.
        L.DoString("calls = 0 follower:Follow(target, function() calls = calls + 1 end)");
        EngineHost.Step(0.1f);
        Assert.Equal(1f, follower.transform.position.magnitude, 3);
        // Ten more frames cover the rest of the way, and the callback must have fired exactly once
        // rather than on every frame after arrival.
        for (int i = 0; i < 10; i++) EngineHost.Step(0.1f);
        Assert.Equal(target.position, follower.transform.position);
        Assert.Equal("1", Player.Lua("calls"));
    }

    [Fact]
    public void AttachTransformKeepsItsObjectOnTheTarget()
    {
        var L = Bind(AttachTransformWrap.Register);
        var target = new GameObject("target").transform;
        target.position = new Vector3(1, 2, 3);
        target.rotation = Quaternion.Euler(0, 90, 0);
        var attach = new GameObject("attach").AddComponent<AttachTransform>();
        L["attach"] = attach;
        L["target"] = target;
        // The offset is applied in the target's frame: (0,0,1) turned 90 degrees about y becomes
        // (1,0,0), placing the object at (2,2,3). The extra 90 degrees on top of the target's 90
        // gives 180.
        L.DoString("attach.target = target attach.offset = { x = 0, y = 0, z = 1 } attach.rotation = { x = 0, y = 90, z = 0 }");
        EngineHost.Step();
        Assert.True(Vector3.Distance(new Vector3(2, 2, 3), attach.transform.position) < 1e-4f);
        Assert.True(Quaternion.Angle(Quaternion.Euler(0, 180, 0), attach.transform.rotation) < 0.01f);
    }

    [Fact]
    public void OcclusionItemCarriesItsRendererAndMaterial()
    {
        // OcclusionItme is a nested type, so it is registered inside an OcclusionObject module to
        // be reachable as OcclusionObject.OcclusionItme.
        var L = Bind(l => { l.BeginModule("OcclusionObject"); OcclusionObject_OcclusionItmeWrap.Register(l); l.EndModule(); });
        L["wall"] = new GameObject("wall");
        L["mat"] = new Material(Shader.Find("Occlusion"));
        // Both fields must hand back the same objects that Lua assigned.
        Assert.Equal("true\ttrue", Player.Lua("(function() local item = OcclusionObject.OcclusionItme.New() item.renderer = wall " +
            "item.occlusionMaterial = mat return item.renderer == wall, item.occlusionMaterial == mat end)()"));
    }
}
