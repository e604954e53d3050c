// Lua bindings of engine, .NET and plugin types: each wrap registered on GameRoot's LuaState and called from Lua.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using EnhancedUI.EnhancedScroller;
using HedgehogTeam.EasyTouch;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test gets a new instance: HostTest's constructor runs first and resets the engine, the
/// singletons and the persistent path, and its Dispose resets them again afterward, so no Lua
/// globals or registered wraps carry over between tests.
/// </summary>
public class LuaBindingTests : HostTest
{
    /// <summary>
    /// Captured once after the game starts; the GM restart test relies on
    /// GameRoot.Instance.LuaState being a different object from this field once the game restarts.
    /// </summary>
    readonly LuaState L;

    /// <summary>
    /// Runs after HostTest has reset everything, so the LuaState read here is new for this test;
    /// tests then add only the wraps they need through Reg.
    /// </summary>
    public LuaBindingTests()
    {
        StartGame();
        L = GameRoot.Instance.LuaState;
    }

    /// <summary>
    /// Does the same registration as HostTest.Bind without starting the game a second time; all
    /// wraps go inside one BeginModule(null)/EndModule pair, which is why Lua code names types such
    /// as LogType or ColorBlock directly as globals.
    /// </summary>
    void Reg(params Action<LuaState>[] wraps)
    {
        L.BeginModule(null);
        foreach (var w in wraps) w(L);
        L.EndModule();
    }

    /// <summary>
    /// Runs code through Player and returns the results as one string; several results come back
    /// joined by tabs, as in "hel\t3", and an unset global reads as "nil".
    /// </summary>
    string Lua(string code) { return Player.Lua(code); }

    /// <summary>
    /// The new GameObject has a RectTransform, so UI components such as ScrollRect get the
    /// transform that later code casts to RectTransform.
    /// </summary>
    static T Make<T>(string name = "go") where T : Component { return new GameObject(name, typeof(RectTransform)).AddComponent<T>(); }

    [Fact]
    public void InputFieldTextAndEndEditListener()
    {
        Reg(UnityEngine_UI_InputFieldWrap.Register);
        var field = Make<InputField>();
        L["field"] = field;
        // characterLimit is set before text, so assigning 'hello' keeps only its first three
        // characters; the end-edit listener is a Lua function, fired here by invoking onEndEdit
        // directly.
        Lua("field.characterLimit = 3; field.text = 'hello'; field:AddEndEditListener(function(s) ended = s end)");
        Assert.Equal("hel", field.text);
        field.onEndEdit.Invoke(field.text);
        Assert.Equal("hel\t3", Lua("ended, field.characterLimit"));
    }

    [Fact]
    public void AnimatorParametersClipsAndEvents()
    {
        Reg(UnityEngine_AnimatorWrap.Register, Nirvana_SignalHandleWrap.Register);
        // The clip is one second long and loops, with one event at 0.5 s, so the event recurs at
        // 0.5, 1.5, 2.5 and so on.
        var clip = new AnimationClip { name = "attack", length = 1, wrapMode = WrapMode.Loop };
        clip.AddEvent(new AnimationEvent { time = 0.5f, functionName = "AnimatorEvent", stringParameter = "hit" });
        var anim = Make<Animator>();
        anim.runtimeAnimatorController = new RuntimeAnimatorController { animationClips = new[] { new AnimationClip { name = "idle", length = 1 }, clip } };
        L["anim"] = anim;
        // ListenEvent keeps calling its function until its handle is disposed, while WaitEvent
        // with a callback is expected to call it only once.
        Lua("anim:SetFloat('speed', 2.5); anim:Play('attack', 0, 0); hits = 0; once = 0\n" +
            "handle = anim:ListenEvent('hit', function(name, state) hits = hits + 1; last = name end)\n" +
            "anim:WaitEvent('hit', function(name, state) once = once + 1 end)");
        Assert.Equal("2.5\ttrue\tfalse", Lua("anim:GetFloat('speed'), anim:GetAnimationClip('attack') ~= nil, anim:GetAnimationClip('none') ~= nil"));
        // Four 0.1 s frames reach 0.4 s, short of the event at 0.5 s, so nothing has fired yet.
        Steps(4, 0.1f);
        Assert.Equal("0", Lua("hits"));
        // Twelve more frames reach 1.6 s: the event is crossed at 0.5 and 1.5, giving 2 hits,
        // while the WaitEvent callback ran once.
        Steps(12, 0.1f);
        Assert.Equal("2\thit\t1", Lua("hits, last, once"));
        // Without a callback WaitEvent returns an enumerator that keeps reporting true until the
        // event passes; the listener is disposed first so later events stop counting.
        var wait = (System.Collections.IEnumerator)L.DoString<object>("handle:Dispose(); return anim:WaitEvent('hit')");
        Assert.True(wait.MoveNext());
        Steps(10, 0.1f);
        // Ten more frames reach 2.6 s, past the event at 2.5 s, so the enumerator ends; hits
        // staying at 2 shows the disposed listener was not called.
        Assert.False(wait.MoveNext());
        Assert.Equal("2", Lua("hits"));
    }

    [Fact]
    public void EnumsReachLuaByName()
    {
        Reg(UnityEngine_AnimationBlendModeWrap.Register, UnityEngine_LogTypeWrap.Register, UnityEngine_UI_Selectable_TransitionWrap.Register,
            HedgehogTeam_EasyTouch_EasyTouch_SwipeDirectionWrap.Register, EnhancedUI_EnhancedScroller_EnhancedScroller_TweenTypeWrap.Register);
        // Each constant reads back as its integer value; enums nested in other types are reached
        // by their innermost name, for example Transition and TweenType.
        Assert.Equal("1\t2\t2\t5\t25",
            Lua("AnimationBlendMode.Additive, LogType.Warning, Transition.SpriteSwap, SwipeDirection.UpLeft, TweenType.easeOutBounce"));
        // IntToEnum turns an integer back into a value that compares equal to the named constant.
        Assert.Equal("true\ttrue", Lua("LogType.IntToEnum(2) == LogType.Warning, SwipeDirection.IntToEnum(5) == SwipeDirection.UpLeft"));
    }

    [Fact]
    public void AxisEventDataKeepsMove()
    {
        Reg(UnityEngine_EventSystems_AxisEventDataWrap.Register);
        var data = new UnityEngine.EventSystems.AxisEventData(null);
        L["data"] = data;
        // If Vector2 is not a Lua global the line falls back to a plain table with x and y, which
        // the wrap must still accept as a Vector2.
        Lua("data.moveVector = Vector2 and Vector2.New(1, 0) or { x = 1, y = 0 }");
        Assert.Equal(new Vector2(1, 0), data.moveVector);
        Assert.Equal("1", Lua("data.moveVector.x"));
    }

    [Fact]
    public void LODGroupKeepsLods()
    {
        Reg(UnityEngine_LODGroupWrap.Register);
        var group = Make<LODGroup>();
        // Two LODs are set so lodCount reads 2; the test does not assert ForceLOD's effect, only
        // that the call is accepted.
        group.SetLODs(new[] { new LOD(0.5f, new Renderer[0]), new LOD(0.1f, new Renderer[0]) });
        L["group"] = group;
        Lua("group.size = 4; group:ForceLOD(1); group.animateCrossFading = true");
        Assert.Equal(4f, group.size);
        Assert.True(group.animateCrossFading);
        Assert.Equal("2", Lua("group.lodCount"));
    }

    [Fact]
    public void LineRendererPositionsAndWidths()
    {
        Reg(UnityEngine_LineRendererWrap.Register);
        var line = Make<LineRenderer>();
        L["line"] = line;
        // positionCount must be raised to 2 before SetPosition writes index 1; the position is
        // given as a Lua table with x, y and z.
        Lua("line.positionCount = 2; line:SetPosition(1, { x = 1, y = 2, z = 3 }); line.startWidth = 0.5; line.loop = true");
        Assert.Equal(new Vector3(1, 2, 3), line.GetPosition(1));
        Assert.Equal("2\t3\t0.5\ttrue", Lua("line.positionCount, line:GetPosition(1).z, line.startWidth, line.loop"));
    }

    [Fact]
    public void ProfilerSamplesAndSettings()
    {
        Reg(UnityEngine_Profiling_ProfilerWrap.Register);
        // The second check only needs GetMonoUsedSizeLong to return a non-negative number, so it
        // holds whatever memory is in use.
        Lua("Profiler.enabled = true; Profiler.logFile = 'p.log'; Profiler.BeginSample('lua'); Profiler.EndSample()");
        Assert.True(UnityEngine.Profiling.Profiler.enabled);
        Assert.Equal("p.log\ttrue", Lua("Profiler.logFile, Profiler.GetMonoUsedSizeLong() >= 0"));
    }

    [Fact]
    public void ReflectionProbeSettings()
    {
        Reg(UnityEngine_ReflectionProbeWrap.Register);
        var probe = Make<ReflectionProbe>();
        L["probe"] = probe;
        // size is given as a plain table and read back per component.
        Lua("probe.intensity = 2; probe.boxProjection = true; probe.size = { x = 4, y = 5, z = 6 }");
        Assert.Equal(2f, probe.intensity);
        Assert.Equal("5\ttrue", Lua("probe.size.y, probe.boxProjection"));
    }

    [Fact]
    public void PostProcessLayerSettings()
    {
        Reg(UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.Register);
        var layer = Make<UnityEngine.Rendering.PostProcessing.PostProcessLayer>();
        L["layer"] = layer;
        Lua("layer.stopNaNPropagation = true; layer.finalBlitToCameraTarget = true");
        Assert.True(layer.stopNaNPropagation);
        Assert.Equal("true", Lua("layer.finalBlitToCameraTarget"));
    }

    [Fact]
    public void ColorBlockIsCopiedAndWrittenBack()
    {
        Reg(UnityEngine_UI_ColorBlockWrap.Register);
        // Fields set on the copy read back from the same Lua value, and assigning it to the global
        // cb keeps it for the next Lua call.
        Assert.Equal("1\t0.25", Lua("local b = ColorBlock.defaultColorBlock; b.colorMultiplier = 1; b.fadeDuration = 0.25; cb = b; return b.colorMultiplier, b.fadeDuration"));
        Assert.Equal("true", Lua("cb == cb"));
    }

    [Fact]
    public void OutlineModifiesMesh()
    {
        Reg(UnityEngine_UI_OutlineWrap.Register);
        var outline = Make<Outline>();
        var vh = new VertexHelper();
        // One triangle of three vertices; Outline adds four shifted copies to the original, so 3 ×
        // 5 = 15 vertices are expected.
        for (int i = 0; i < 3; i++) vh.AddVert(new Vector3(i, 0, 0), Color.white, Vector2.zero);
        vh.AddTriangle(0, 1, 2);
        L["outline"] = outline;
        L["vh"] = vh;
        Lua("outline:ModifyMesh(vh)");
        Assert.Equal(15, vh.currentVertCount);
    }

    [Fact]
    public void RawImageLoadsFromUrlAndLocalCopy()
    {
        Reg(UnityEngine_UI_RawImageWrap.Register);
        var pic = new Texture2D(3, 2);
        using (var server = new TestServer(ctx =>
        {
            // The handler runs on the server's thread; /missing.png answers 404 and any other path
            // gets the 3×2 PNG.
            if (ctx.Request.Url.AbsolutePath == "/missing.png") ctx.Response.StatusCode = 404;
            else ctx.Response.OutputStream.Write(pic.EncodeToPNG(), 0, pic.EncodeToPNG().Length);
        }))
        {
            var img = Make<RawImage>();
            L["img"] = img;
            string local = Path.Combine(Persistent, "cache", "pic.png");
            L["url"] = server.Url + "pic.png";
            L["localPath"] = local;
            // With a local path and a URL, the first call downloads, writes the file at localPath
            // and calls back; StepUntil pumps frames until the callback has run.
            Lua("img:LoadSprite(localPath, url, function() loaded = (loaded or 0) + 1 end)");
            StepUntil(() => Lua("loaded") == "1", 5);
            Assert.Equal(3, img.texture.width);
            Assert.True(File.Exists(local));
            Assert.Equal(1, server.Hits);
            // The file now exists, so this call finishes without stepping: loaded is 2 at once and
            // the server still counts one hit.
            Lua("img:LoadSprite(localPath, url, function() loaded = loaded + 1 end)");
            Assert.Equal("2", Lua("loaded"));
            Assert.Equal(1, server.Hits);
            // The overload without a local path needs frames to complete, so StepUntil waits for
            // the third callback.
            Lua("img:LoadSprite(url .. '?again', function() loaded = loaded + 1 end)");
            StepUntil(() => Lua("loaded") == "3", 5);
            string warning = null;
            Application.logMessageReceived += (msg, trace, type) => { if (type == LogType.Warning) warning = msg; };
            L["missing"] = server.Url + "missing.png";
            // A 404 gives a warning that names the URL, the callback is not called, so loaded
            // stays 3, and no file is written at the new path.
            Lua("img:LoadSprite(localPath .. '.2', missing, function() loaded = loaded + 1 end)");
            StepUntil(() => warning != null, 5);
            Assert.Contains("missing.png", warning);
            Assert.Equal("3", Lua("loaded"));
            Assert.False(File.Exists(local + ".2"));
        }
    }

    [Fact]
    public void ScrollRectTweensNormalizedPosition()
    {
        Reg(UnityEngine_UI_ScrollRectWrap.Register);
        var scroll = Make<ScrollRect>();
        var content = new GameObject("content", typeof(RectTransform)).GetComponent<RectTransform>();
        content.SetParent(scroll.transform, false);
        // Content 1000 tall in a 100-tall viewport leaves room to scroll vertically.
        content.sizeDelta = new Vector2(0, 1000);
        ((RectTransform)scroll.transform).sizeDelta = new Vector2(100, 100);
        scroll.content = content;
        scroll.horizontal = false;
        L["scroll"] = scroll;
        // movementType is passed as a plain number for its enum; the tween moves the position from
        // 1 toward 0 and calls back when finished.
        Lua("scroll.movementType = 2; scroll.verticalNormalizedPosition = 1; scroll:DoVerticalPosition(0, 0.2, 0, function() done = true end)");
        // Ten frames of 0.05 s give 0.5 s of game time for the tween to end.
        for (int i = 0; i < 10; i++) EngineHost.Step(0.05f);
        Assert.Equal("true", Lua("done"));
        Assert.Equal(0f, scroll.verticalNormalizedPosition, 3);
    }

    [Fact]
    public void SpriteListFromLua()
    {
        Reg(System_Collections_Generic_List_UnityEngine_SpriteWrap.Register);
        var list = new List<Sprite> { Sprite.Create(new Texture2D(2, 2), new Rect(0, 0, 2, 2), Vector2.zero) };
        L["list"] = list;
        L["extra"] = Sprite.Create(new Texture2D(1, 1), new Rect(0, 0, 1, 1), Vector2.zero);
        Lua("list:Add(extra); list:Insert(0, extra)");
        Assert.Equal(3, list.Count);
        // After Add and Insert(0) extra sits at indices 0 and 2, so IndexOf returns 0; removing
        // index 0 leaves 2 items.
        Assert.Equal("3\t0\ttrue\t2", Lua("list.Count, list:IndexOf(extra), list[1] ~= nil, (function() list:RemoveAt(0); return list.Count end)()"));
    }

    [Fact]
    public void GCFromLua()
    {
        Reg(System_GCWrap.Register);
        Assert.Equal("true\ttrue", Lua("GC.Collect(); return GC.MaxGeneration >= 0, GC.GetTotalMemory(false) > 0"));
    }

    [Fact]
    public void UriFromLua()
    {
        Reg(System_UriWrap.Register);
        // The explicit port 8080 reads back as a number, and Query keeps its leading question
        // mark.
        Assert.Equal("example.org\t/a/b\t?q=1\t8080\thttp", Lua("local u = Uri.New('http://example.org:8080/a/b?q=1'); return u.Host, u.AbsolutePath, u.Query, u.Port, u.Scheme"));
        // The 1 passed to IsWellFormedUriString is UriKind.Absolute.
        Assert.Equal("a%20b\ttrue", Lua("Uri.EscapeDataString('a b'), Uri.IsWellFormedUriString('http://x/', 1)"));
    }

    [Fact]
    public void UnityWebRequestFromLua()
    {
        Reg(UnityEngine_Networking_UnityWebRequestWrap.Register);
        using (var server = new TestServer(ctx =>
        {
            // The body is "hello " plus the method, so GET returns 9 bytes and POST 10, as the
            // assertions expect.
            var body = Encoding.UTF8.GetBytes("hello " + ctx.Request.HttpMethod);
            ctx.Response.AddHeader("X-Test", "yes");
            ctx.Response.OutputStream.Write(body, 0, body.Length);
        }))
        {
            L["url"] = server.Url;
            Lua("req = UnityWebRequest.Get(url); req:SetRequestHeader('A', 'b'); req:SendWebRequest()");
            StepUntil(() => Lua("req.isDone") == "true", 5);
            Assert.Equal("200\t9\t9\tyes\tfalse", Lua("req.responseCode, req.downloadedBytes, req:GetByteDownloads(), req:GetResponseHeader('X-Test'), req.isNetworkError"));
            Lua("req:Dispose(); post = UnityWebRequest.Post(url, 'a=1'); post:SendWebRequest()");
            StepUntil(() => Lua("post.isDone") == "true", 5);
            Assert.Equal("10\tPOST", Lua("post:GetByteDownloads(), post.method"));
        }
    }

    [Fact]
    public void EasyTouchSettingsAndGesturesFromLua()
    {
        Reg(HedgehogTeam_EasyTouch_EasyTouchWrap.Register, HedgehogTeam_EasyTouch_GestureWrap.Register, HedgehogTeam_EasyTouch_EasyTouch_SwipeDirectionWrap.Register);
        var cam = new GameObject("cam").AddComponent<Camera>();
        L["cam"] = cam;
        Lua("EasyTouch.SetSwipeTolerance(0.5); EasyTouch.SetLongTapTime(2); EasyTouch.SetEnablePinch(false); EasyTouch.AddCamera(cam); EasyTouch.SetStationaryTolerance(10)");
        // Values written through the setters read back through the getters and on
        // EasyTouch.instance; no touch has happened yet, so the count is 0.
        Assert.Equal("0.5\t2\tfalse\ttrue\t10\t0", Lua("EasyTouch.GetSwipeTolerance(), EasyTouch.GetlongTapTime(), EasyTouch.GetEnablePinch(), EasyTouch.GetCamera() == cam, EasyTouch.GetStationaryTolerance(), EasyTouch.GetTouchCount()"));
        Assert.Equal(0.5f, EasyTouch.instance.swipeTolerance);
        // Event handlers are combined with + and removed with -, as with C# delegates.
        Lua("EasyTouch.On_SwipeEnd = EasyTouch.On_SwipeEnd + function(g) swipe = g.swipe == SwipeDirection.Right; len = g.swipeLength end\n" +
            "tapFn = function(g) taps = (taps or 0) + 1 end\n" +
            "EasyTouch.On_SimpleTap = EasyTouch.On_SimpleTap + tapFn");
        // Pressing at (100, 100) counts as one touch.
        Touch(new Vector2(100, 100), true);
        Assert.Equal("1", Lua("EasyTouch.GetTouchCount()"));
        // Moving to (200, 100) and releasing ends a swipe to the right of length 200 - 100 = 100.
        Touch(new Vector2(200, 100), true);
        Touch(new Vector2(200, 100), false);
        Assert.Equal("true\t100", Lua("swipe, len"));
        // A press and release at one point is a simple tap, so taps becomes 1.
        Touch(new Vector2(10, 10), true);
        Touch(new Vector2(10, 10), false);
        // With the handler removed and EasyTouch disabled, the next tap adds nothing, so taps
        // stays 1.
        Lua("EasyTouch.On_SimpleTap = EasyTouch.On_SimpleTap - tapFn; EasyTouch.SetEnabled(false)");
        Touch(new Vector2(10, 500), true);
        Touch(new Vector2(10, 500), false);
        Assert.Equal("1\tfalse", Lua("taps, EasyTouch.GetEnabled()"));
    }

    [Fact]
    public void WrongCallsRaiseLuaErrors()
    {
        Reg(HedgehogTeam_EasyTouch_EasyTouchWrap.Register, UnityEngine_UI_RawImageWrap.Register);
        L["img"] = Make<RawImage>();
        // Mismatched arguments raise an exception whose message names the full C# method.
        Assert.Contains("invalid arguments to method: HedgehogTeam.EasyTouch.EasyTouch.GetCamera", Assert.ThrowsAny<Exception>(() => Lua("EasyTouch.GetCamera(1, 2)")).Message);
        Assert.Contains("invalid arguments to method: UnityEngine.UI.RawImage.LoadSprite", Assert.ThrowsAny<Exception>(() => Lua("img:LoadSprite()")).Message);
        // Assigning a function straight to an event is refused with a message that mentions +=.
        Assert.Contains("+=", Assert.ThrowsAny<Exception>(() => Lua("EasyTouch.On_SimpleTap = function() end")).Message);
        Assert.ThrowsAny<Exception>(() => Lua("EasyTouch.SetSwipeTolerance('x')"));
    }

    /// <summary>
    /// Simulates a single touch with the mouse: it sets the position and left-button state, then
    /// runs one frame so EasyTouch reads them.
    /// </summary>
    static void Touch(Vector2 position, bool down)
    {
        GUIHost.SetMousePosition(position);
        GUIHost.SetKey(KeyCode.Mouse0, down);
        EngineHost.Step();
    }

    /// <summary>
    /// Fixed data for the scroller: 50 cells of 20 units each, every view obtained from
    /// scroller.GetCellView with the prefab.
    /// </summary>
    class Cells : IEnhancedScrollerDelegate
    {
        public EnhancedScrollerCellView Prefab;
        public int GetNumberOfCells(EnhancedScroller scroller) { return 50; }
        public float GetCellViewSize(EnhancedScroller scroller, int dataIndex) { return 20; }
        public EnhancedScrollerCellView GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex) { return scroller.GetCellView(Prefab); }
    }

    [Fact]
    public void EnhancedScrollerLaysOutThroughItsDelegate()
    {
        Reg(EnhancedUI_EnhancedScroller_EnhancedScrollerWrap.Register, EnhancedUI_EnhancedScroller_EnhancedScrollerCellViewWrap.Register);
        var go = new GameObject("scroller", typeof(RectTransform));
        ((RectTransform)go.transform).sizeDelta = new Vector2(100, 100);
        go.AddComponent<ScrollRect>();
        var scroller = go.AddComponent<EnhancedScroller>();
        var prefab = Make<EnhancedScrollerCellView>("cell");
        prefab.cellIdentifier = "cell";
        scroller.Delegate = new Cells { Prefab = prefab };
        L["scroller"] = scroller;
        // Total content is 50 × 20 = 1000, so with a 100-tall viewport ScrollSize is 1000 - 100 =
        // 900.
        Lua("scroller:ReloadData(0); scroller:JumpToDataIndex(10)");
        EngineHost.Step();
        Assert.Equal("50\t900\ttrue\t10", Lua("scroller.NumberOfCells, scroller.ScrollSize, scroller.StartDataIndex <= 10, scroller.StartDataIndex"));
        int made = scroller.ScrollRect.content.childCount;
        // 100 / 20 = 5 cells fit in view; the range allows some extra views beyond those but no
        // more than 10.
        Assert.InRange(made, 5, 10);
        Lua("scroller:JumpToDataIndex(40)");
        EngineHost.Step();
        Assert.Equal("40\t40", Lua("scroller.StartDataIndex, scroller:GetCellViewIndexAtPosition(scroller.ScrollPosition)"));
        // Jumping to index 40 reuses the existing views, so the child count is unchanged.
        Assert.Equal(made, scroller.ScrollRect.content.childCount);
        L["prefab"] = prefab;
        Assert.Equal("cell", Lua("scroller:GetCellView(prefab).cellIdentifier"));
    }

    [Fact]
    public void BrowserLoadsAndNavigatesWithoutRendering()
    {
        Reg(ZenFulcrum_EmbeddedBrowser_BrowserWrap.Register);
        var browser = Make<ZenFulcrum.EmbeddedBrowser.Browser>();
        L["browser"] = browser;
        // The WhenLoaded callback records the URL current at the time it fires, which must be the
        // last one loaded.
        Lua("browser:LoadHTML('<p>a</p>', 'http://a/'); browser:LoadURL('http://b/', true); browser:WhenLoaded(function() loaded = browser.Url end)");
        EngineHost.Step();
        EngineHost.Step();
        Assert.Equal("http://b/\ttrue", Lua("loaded, browser.CanGoBack"));
        Lua("browser:GoBack()");
        EngineHost.Step();
        Assert.Equal("http://a/", Lua("browser.Url"));
    }

    [Fact]
    public void UIVariableTableFindsItsVariableFromLua()
    {
        // This test and the next three register no wraps; they use types the started game has
        // already bound.
        var variable = new Nirvana.UIVariable();
        // name and variables are private fields set by reflection; FindVariable must return the
        // very same object, as Assert.Same checks.
        typeof(Nirvana.UIVariable).GetField("name", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(variable, "hp");
        var table = new GameObject("view").AddComponent<Nirvana.UIVariableTable>();
        typeof(Nirvana.UIVariableTable).GetField("variables", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(table, new[] { variable });
        L["vt"] = table;
        Assert.Same(variable, L.DoString<object>("return vt:FindVariable('hp')"));
    }

    [Fact]
    public void GridFindWayMadeInLuaStopsAMoverAtAnObstacle()
    {
        var mover = new GameObject("mover").AddComponent<MoveableObject>();
        L["mover"] = mover;
        // 3x1 cells over x 0..3: way, obstacle, way.
        Lua("MoveableObject.SetGridFindWay(GridFindWay.New(3, 1, { 1, 0, 1 }, { 0, 0, 0 })) MoveableObject.SetLogicMap(0, 0, 3, 1) " +
            "mover:SetPosition(0.5, 0, 0.5) mover:SetMoveCallback(function(r) done = r end) mover:MoveTo(2.5, 0, 0.5, 1)");
        Steps(12, 0.1f);
        Assert.Equal("2", Lua("done"));
        Assert.True(mover.transform.position.x < 1f);
        // The grid is static on MoveableObject and is not reset by HostTest, so it is cleared here
        // for later tests.
        MoveableObject.SetGridFindWay(null);
    }

    [Fact]
    public void SchedulerRunsATaskPostedFromLuaOnTheNextFrame()
    {
        Lua("Scheduler.PostTask(function() runs = (runs or 0) + 1 end)");
        // The task does not run during PostTask itself.
        Assert.Equal("nil", Lua("runs"));
        // Two frames of 1/30 s are stepped, and the task must have run exactly once.
        Steps(2);
        Assert.Equal("1", Lua("runs"));
    }

    [Fact]
    public void GmWindowRestartsTheGameThroughMainLuaAndLogsOtherCommands()
    {
        string logged = "";
        // Every log message is appended, so the command sent by a button can be found afterward.
        Application.logMessageReceived += (text, stack, type) => logged += text + "\n";
        Lua("before_restart = true");
        Nirvana.Singleton<RuntimeGUIMgr>.Instance.ForceOpenGUI();
        // The buttons are clicked in this order, with two frames after each click so the GUI can
        // act on it.
        foreach (string button in new[] { "GM调试", "关闭自动挂机", "重新登陆" })
        {
            GUIHost.QueueClick(button);
            Steps(2);
        }
        Assert.Contains("/wg_cmd guaji off", logged);
        // After the restart GameRoot holds a new LuaState, so globals set earlier, such as
        // before_restart, are gone.
        Assert.NotSame(L, GameRoot.Instance.LuaState);
        Assert.Equal("nil", Lua("before_restart"));
    }

    sealed class TestServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly string Url;
        /// <summary>
        /// Count of requests received, incremented on the server thread before the handler runs, so
        /// it is already updated when a response arrives.
        /// </summary>
        public int Hits;

        public TestServer(Action<HttpListenerContext> handle)
        {
            // Tries a random port from 18000 to 19999 and counts upward until Start succeeds; a
            // busy port throws HttpListenerException and the prefix is cleared before the next
            // try.
            for (int port = 18000 + new System.Random().Next(2000); ; port++)
            {
                try
                {
                    // HttpListener prefixes must end in a slash, which also lets tests append a
                    // path such as "pic.png".
                    Url = "http://127.0.0.1:" + port + "/";
                    listener.Prefixes.Clear();
                    listener.Prefixes.Add(Url);
                    listener.Start();
                    break;
                }
                catch (HttpListenerException) { listener.Prefixes.Clear(); }
            }
            // Requests are served one at a time on a background thread, which does not keep the
            // test process alive.
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    // GetContext throws once Dispose closes the listener, which ends the loop and
                    // the thread.
                    try { ctx = listener.GetContext(); } catch { return; }
                    Interlocked.Increment(ref Hits);
                    handle(ctx);
                    // Closing the response sends it to the client with any status code the handler
                    // set.
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() { listener.Close(); }
    }
}
