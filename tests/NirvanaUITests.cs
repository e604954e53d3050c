// Tests of the Nirvana classes behind the Lua bindings, part 2: circle images, event listener, accordion, flow layout and rich text,
// URL images, the texture pool, variable binds, audio items, recorder, voice, image tool and StreamingAssets, each called from Lua.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using LuaInterface;
using Nirvana;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each fact starts the game, registers only the wrap classes it needs into the Lua state, builds
/// UI objects under a screen-space overlay canvas, drives them from Lua and then checks the result
/// from C#.
/// </summary>
public class NirvanaUITests : HostTest
{
    /// <summary>
    /// Set by Start; Nirvana and every Lua call below rely on Start having run first.
    /// </summary>
    private LuaState L;
    private Canvas canvas;

    /// <summary>
    /// Must run before UI, Nirvana or any Lua call. The EventSystem is created so that
    /// ExecuteEvents and PointerEventData have a current system to work with.
    /// </summary>
    private void Start(params Action<LuaState>[] wraps)
    {
        StartGame();
        L = GameRoot.Instance.LuaState;
        // Wraps register between a BeginModule/EndModule pair, and a null name is the global
        // table, so these types are reached in Lua by their bare names.
        L.BeginModule(null);
        foreach (var w in wraps) w(L);
        L.EndModule();
        var canvasGo = new GameObject("Canvas", typeof(RectTransform));
        canvas = canvasGo.AddComponent<Canvas>();
        canvas.renderMode = RenderMode.ScreenSpaceOverlay;
        new GameObject("EventSystem").AddComponent<EventSystem>();
    }

    /// <summary>
    /// Nests the registration in the global module and then in Nirvana, so the types are reached as
    /// Nirvana.X in Lua. The two EndModule calls close the modules in reverse order.
    /// </summary>
    private void Nirvana(params Action<LuaState>[] wraps)
    {
        L.BeginModule(null);
        L.BeginModule("Nirvana");
        foreach (var w in wraps) w(L);
        L.EndModule();
        L.EndModule();
    }

    /// <summary>
    /// Walks up the base types until one of them declares the field, because GetField with Instance
    /// flags does not return private fields declared on a base class. If no type declares the
    /// field, type becomes null and the loop throws a NullReferenceException.
    /// </summary>
    private static void Set(object target, string field, object value)
    {
        var type = target.GetType();
        while (type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null) type = type.BaseType;
        type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
    }

    /// <summary>
    /// SetParent with false keeps the local values, so the new rect sits at its parent's origin
    /// rather than keeping a world position.
    /// </summary>
    private GameObject UI(string name, Transform parent = null)
    {
        var go = new GameObject(name, typeof(RectTransform));
        go.transform.SetParent(parent ?? canvas.transform, false);
        return go;
    }

    /// <summary>
    /// Gives a child's top-left corner as a distance right of and down from its parent's top-left,
    /// rounded to whole units. The corner is moved from the child's local space into the parent's,
    /// then measured from xMin and yMax because y grows upward. A child flush with the parent's
    /// corner gives (0, 0); one 12 units lower gives (0, 12).
    /// </summary>
    private static Vector2 TopLeft(Transform t)
    {
        var rt = (RectTransform)t;
        var parent = (RectTransform)rt.parent;
        Vector3 local = parent.InverseTransformPoint(rt.TransformPoint(new Vector3(rt.rect.xMin, rt.rect.yMax)));
        return new Vector2(Mathf.Round(local.x - parent.rect.xMin), Mathf.Round(parent.rect.yMax - local.y));
    }

    /// <summary>
    /// Reads back what the Graphic last handed to its CanvasRenderer, so a frame must be stepped
    /// after a change before this shows the new mesh.
    /// </summary>
    private static List<UIVertex> Mesh(Graphic g)
    {
        var list = new List<UIVertex>();
        g.canvasRenderer.GetVertices(list);
        return list;
    }

    private static PointerEventData Pointer(Vector2 position)
    {
        return new PointerEventData(EventSystem.current) { position = position, button = PointerEventData.InputButton.Left };
    }

    [Fact]
    public void CircleImageDrawsAFanOfSegmentCountTrianglesInsideItsRect()
    {
        Start(Nirvana_CircleRawImageWrap.Register);
        Nirvana(Nirvana_CircleImageWrap.Register);
        var image = UI("Circle").AddComponent<CircleImage>();
        // Half extents are 50 and 25, so every rim vertex must satisfy (x/50)² + (y/25)² = 1,
        // which the ellipse check below relies on.
        image.rectTransform.sizeDelta = new Vector2(100, 50);
        var raw = UI("RawCircle").AddComponent<CircleRawImage>();
        raw.texture = new Texture2D(4, 4);
        // Shows only the right half of the texture: u starts at 0.5 and spans 0.5.
        raw.uvRect = new Rect(0.5f, 0, 0.5f, 1);
        L["image"] = image;
        L["raw"] = raw;
        L.DoString("image.SegmentCount = 8 raw.SegmentCount = 4");
        // One step lets the Lua change to SegmentCount rebuild both meshes before they are read.
        Steps(1);

        var verts = Mesh(image);
        // A fan draws one triangle per segment with three vertices each, so 8 segments give 24
        // vertices.
        Assert.Equal(8 * 3, verts.Count);
        // Every vertex except the shared centre lies on the ellipse, to three decimal places.
        Assert.All(verts.Where(v => v.position != Vector3.zero), v => Assert.Equal(1f, Mathf.Pow(v.position.x / 50, 2) + Mathf.Pow(v.position.y / 25, 2), 3));
        // The top of the rim, 25 above the centre, maps to the middle of the texture's top edge.
        Assert.Contains(verts, v => v.position == new Vector3(0, 25, 0) && v.uv0 == new Vector2(0.5f, 1f));
        Assert.Equal("8", Player.Lua("image.SegmentCount"));
        var rawVerts = Mesh(raw);
        Assert.Equal(4 * 3, rawVerts.Count);
        // The rim point at the right edge, half way up, maps to u = 0.5 + 0.5 × 1 = 1 and v = 0.5,
        // which shows the uvRect is applied.
        Assert.Contains(rawVerts, v => v.uv0 == new Vector2(1f, 0.5f));
    }

    [Fact]
    public void EventTriggerListenerRaisesAClickToItsLuaListeners()
    {
        Start(Nirvana_EventTriggerListenerWrap.Register);
        var go = UI("Button");
        var listener = go.AddComponent<EventTriggerListener>();
        L["listener"] = listener;
        // One handler is added through the method and one through the DragEvent delegate, covering
        // both ways Lua can subscribe.
        L.DoString("clicks = {} listener:AddPointerClickListener(function(data) clicks[#clicks + 1] = data end)\n" +
                   "listener.DragEvent = listener.DragEvent + function(data) dragged = data end");

        var click = Pointer(new Vector2(3, 4));
        ExecuteEvents.Execute(go, click, ExecuteEvents.pointerClickHandler);
        var drag = Pointer(new Vector2(5, 6));
        ExecuteEvents.Execute(go, drag, ExecuteEvents.dragHandler);
        L["again"] = click;
        // A direct call from Lua runs the same listeners as the event system does, so this counts
        // as the second click.
        L.DoString("listener:OnPointerClick(again)");

        Assert.Equal("2", Player.Lua("#clicks"));
        // The handler receives the same PointerEventData instance that was raised, not a copy.
        Assert.Same(click, L.DoString<object>("return clicks[1]"));
        Assert.Same(drag, L["dragged"]);
    }

    [Fact]
    public void AccordionElementCollapsesToItsMinHeightWhenToggledOff()
    {
        Start(Nirvana_AccordionElementWrap.Register);
        var go = UI("Fold");
        // The object is inactive while the component is added, so isOn is already true when the
        // component first becomes enabled on SetActive(true).
        go.SetActive(false);
        var element = go.AddComponent<AccordionElement>();
        element.isOn = true;
        go.SetActive(true);
        var layout = go.GetComponent<LayoutElement>();
        // While the element is open, the preferred height is left unset at -1.
        Assert.Equal(-1f, layout.preferredHeight);

        ExecuteEvents.Execute(go, Pointer(Vector2.zero), ExecuteEvents.pointerClickHandler);
        Assert.False(element.isOn);
        // A click toggles the element off and sets the preferred height to the collapsed height of
        // 18.
        Assert.Equal(18f, layout.preferredHeight);

        // The manual height of 200 shows that Refresh writes the collapsed height again rather
        // than keeping the current value.
        layout.preferredHeight = 200f;
        L["element"] = element;
        L.DoString("element:Refresh()");
        Assert.Equal(18f, layout.preferredHeight);
    }

    [Fact]
    public void FlowLayoutGroupWrapsChildrenIntoRowsWhenLuaRunsTheLayout()
    {
        Start(Nirvana_FlowLayoutGroupWrap.Register);
        var go = UI("Flow");
        ((RectTransform)go.transform).sizeDelta = new Vector2(100, 100);
        var flow = go.AddComponent<FlowLayoutGroup>();
        // Horizontal gap 5, vertical gap 2. With widths 40, 50 and 30 in a width of 100, the row
        // holds 40 + 5 + 50 = 95; adding 5 + 30 would reach 130, so the third child wraps.
        Set(flow, "spacing", new Vector2(5, 2));
        foreach (var width in new[] { 40f, 50f, 30f })
        {
            var child = UI("Child", go.transform).AddComponent<LayoutElement>();
            child.preferredWidth = width;
            child.preferredHeight = 10f;
        }
        L["flow"] = flow;
        // Runs the four layout passes in the order the layout system uses: both input calculations
        // first, then both set passes.
        L.DoString("flow:CalculateLayoutInputHorizontal() flow:CalculateLayoutInputVertical() flow:SetLayoutHorizontal() flow:SetLayoutVertical() flow:UpdateLayoutHorizontal()");

        // The wrapped child starts a new row at y = 10 (row height) + 2 (spacing) = 12.
        Assert.Equal(new[] { new Vector2(0, 0), new Vector2(45, 0), new Vector2(0, 12) }, go.transform.Cast<Transform>().Select(TopLeft));
        // Only the 30-wide child is on the last row.
        Assert.Equal("30", Player.Lua("flow.LastRowWidth"));
    }

    [Fact]
    public void RichTextGroupSplitsTextIntoPiecesOfItsFlowLayoutRows()
    {
        Start(Nirvana_RichTextGroupWrap.Register);
        var prefab = new GameObject("TextPrefab", typeof(RectTransform)).AddComponent<Text>();
        prefab.font = new Font("Arial");
        prefab.fontSize = 20;
        var go = UI("RichText");
        ((RectTransform)go.transform).sizeDelta = new Vector2(100, 100);
        // Kept inactive so the private fields are set before either component becomes enabled.
        go.SetActive(false);
        var flow = go.AddComponent<FlowLayoutGroup>();
        Set(flow, "workingRowWidth", 100f);
        var group = go.AddComponent<RichTextGroup>();
        Set(group, "textPrefab", prefab);
        go.SetActive(true);
        L["group"] = group;
        L.DoString("group:AddText('abcdefghijkl')");
        Steps(1);

        // After the text is added, exactly one FlowLayoutGroup2 is on the object.
        Assert.Single(go.GetComponents<FlowLayoutGroup2>());
        Assert.Equal(new[] { "abcdefghi", "jkl" }, go.transform.Cast<Transform>().Select(t => t.GetComponent<Text>().text));
        // The second piece starts the next row, one 20-unit line below the first.
        Assert.Equal(new Vector2(0, 20), TopLeft(go.transform.GetChild(1)));
    }

    [Fact]
    public void LoadRawImageURLShowsTheDownloadedImageAtItsNativeSize()
    {
        Start();
        Nirvana(Nirvana_LoadRawImageURLWrap.Register);
        var source = new Texture2D(6, 3);
        source.SetPixel(0, 0, Color.red);
        string file = Path.Combine(Persistent, "picture.png");
        Directory.CreateDirectory(Persistent);
        File.WriteAllBytes(file, source.EncodeToPNG());
        var go = UI("Picture");
        var image = go.AddComponent<RawImage>();
        var loader = go.AddComponent<LoadRawImageURL>();
        L["loader"] = loader;
        // A file URI to the PNG written above, so the loader fetches a local file.
        L["url"] = new Uri(file).AbsoluteUri;
        L.DoString("loader.AutoDisable = true loader.autoFitNativeSize = true loader.URL = url");
        // With AutoDisable set, the image is hidden as soon as the URL is assigned and stays
        // hidden until a texture arrives.
        Assert.False(image.enabled);

        // The load finishes asynchronously, so this polls for up to 300 frames, sleeping 10 ms
        // before each.
        for (int i = 0; i < 300 && image.texture == null; i++)
        {
            System.Threading.Thread.Sleep(10);
            Steps(1);
        }
        var texture = (Texture2D)image.texture;
        Assert.Equal(Color.red, texture.GetPixel(0, 0));
        Assert.True(image.enabled);
        // autoFitNativeSize sizes the rect to the 6 × 3 pixels of the picture.
        Assert.Equal(new Vector2(6, 3), image.rectTransform.sizeDelta);
        Assert.Equal(L["url"], L.DoString<string>("return loader.url"));
    }

    [Fact]
    public void TexturePoolLoadsATextureFromABundleOnceAndReleasesItWhenFreed()
    {
        Start(Nirvana_TexturePoolWrap.Register);
        Nirvana(Nirvana_AssetIDWrap.Register, Nirvana_Singleton_Nirvana_TexturePoolWrap.Register);
        // A unique bundle name keeps files cached by other tests from being found.
        string bundle = "tex_" + Guid.NewGuid().ToString("N");
        string dir = Path.Combine(Application.persistentDataPath, "BundleCache");
        Directory.CreateDirectory(dir);
        // The bundle is written as a zip in the BundleCache folder holding assets/ui/icon.png,
        // which AssetID(bundle, 'icon') then names.
        using (var zip = ZipFile.Open(Path.Combine(dir, bundle), ZipArchiveMode.Create))
        using (var entry = zip.CreateEntry("assets/ui/icon.png").Open())
        {
            var png = new Texture2D(3, 2).EncodeToPNG();
            entry.Write(png, 0, png.Length);
        }
        L["bundle"] = bundle;
        L.DoString("pool = Nirvana.Singleton_Nirvana_TexturePool.Instance pool.DefaultReleaseAfterFree = 1\n" +
                   "id = Nirvana.AssetID.New(bundle, 'icon') pool:Load(id, function(t) first = t end)");
        // The first load calls back only on a later frame, not inside Load.
        Assert.Null(L["first"]);
        Steps(1);
        var texture = (Texture)L["first"];
        Assert.Equal("icon", texture.name);
        Assert.Equal(new Vector2(3, 2), new Vector2(texture.width, texture.height));

        // With the third argument true, the already loaded texture comes back before Load returns.
        // Two loads need two Free calls before the texture can be released.
        L.DoString("pool:Load(id, function(t) second = t end, true) pool:Free(first) pool:Free(first)");
        Assert.Same(texture, L["second"]);
        // The release does not happen within 20 frames but has happened by 40. The check uses
        // Unity's overloaded == on a destroyed object.
        Steps(20);
        Assert.True(texture != null);
        Steps(20);
        Assert.True(texture == null);

        // An asset missing from the bundle still calls back, with nil.
        L.DoString("pool:Load(Nirvana.AssetID.New(bundle, 'missing'), function(t) missing = tostring(t) end, true)");
        Assert.Equal("nil", L["missing"]);
    }

    [Fact]
    public void UIVariableChangesReachTheBoundSliderAtOnceOrAtTheTweenSpeed()
    {
        Start(Nirvana_UIVariableWrap.Register, Nirvana_UIVariableBindSliderWrap.Register);
        Nirvana(Nirvana_UIVariableBindWrap.Register);
        var view = UI("View");
        // Kept inactive so the variable table and the bind name are in place before the bind first
        // looks them up.
        view.SetActive(false);
        var variable = new UIVariable();
        Set(variable, "name", "hp");
        Set(view.AddComponent<UIVariableTable>(), "variables", new[] { variable });
        var sliderGo = UI("Bar", view.transform);
        var bind = sliderGo.AddComponent<UIVariableBindSlider>();
        Set(bind, "valueBind", "hp");
        view.SetActive(true);
        var slider = sliderGo.GetComponent<Slider>();
        L["bind"] = bind;

        L.DoString("hp = bind:FindVariable('hp') hp:InitFloat(0.25)");
        // Without a tween, InitFloat and SetFloat reach the slider before the call returns.
        Assert.Equal(0.25f, slider.value);
        L.DoString("hp:SetFloat(0.5)");
        Assert.Equal(0.5f, slider.value);

        bind.tweenType = UIVariableBindSlider.TweenType.Linear;
        L.DoString("bind.TweenSpeed = 0.3 hp:SetFloat(1)");
        Steps(1, 0.25f);
        // Linear tween: 0.5 + 0.3 per second × 0.25 s = 0.575 after one step.
        Assert.Equal(0.575f, slider.value, 4);
        Steps(10, 0.25f);
        // Ten more steps would pass 1, but the value stops at the target of exactly 1.
        Assert.Equal(1f, slider.value);

        L.DoString("bind:UnbindVariables() hp:SetFloat(0)");
        Assert.Equal("false", Player.Lua("bind.binded"));
        Steps(1);
        // Once unbound, the change to 0 no longer reaches the slider.
        Assert.Equal(1f, slider.value);
        // Refreshing the table binds again and applies the variable's current value of 0 at once.
        L.DoString("bind:RefreshVariableTable() bound = bind.binded");
        Assert.Equal(0f, slider.value);
        Assert.Equal(true, L["bound"]);
    }

    [Fact]
    public void AudioItemPlaysAClipOnAPooledSourceOrSilentlyWithoutOne()
    {
        Start(Nirvana_AudioItemWrap.Register, Nirvana_AudioDummyControllerWrap.Register);
        var pool = new AudioSourcePool(null, "Sounds");
        var item = ScriptableObject.CreateInstance<AudioItem>();
        // 22050 samples at 44100 Hz make a clip 0.5 s long.
        Set(item, "clips", new[] { AudioClip.Create("hit", 22050, 1, 44100, false) });
        L["item"] = item;
        L["pool"] = pool;
        var controller = (IAudioController)L.DoString<object>("return item:Play(pool)");
        var source = GameObject.Find("Sounds").GetComponentInChildren<AudioSource>();
        Assert.True(source.isPlaying);
        Assert.Equal("hit", source.clip.name);
        // Ten steps of 0.06 s make 0.6 s, past the clip's end, so the controller stops and the
        // pooled source's object is deactivated.
        for (int i = 0; i < 10; i++)
        {
            Steps(1, 0.06f);
            controller.Update();
        }
        Assert.False(controller.IsPlaying);
        Assert.False(source.gameObject.activeSelf);

        // An item with no clips is not valid and returns a controller that is not playing.
        L.DoString("silent = AudioItem.New() dummy = silent:Play(pool) playing, valid = dummy.IsPlaying, silent:IsValid()");
        Assert.Equal(false, L["playing"]);
        Assert.Equal(false, L["valid"]);
        // With a delay of 0.5 s, the silent controller counts the delay down as its LeftTime and
        // reports playing until it ends: 0.5 − 0.2 = 0.3 after one step.
        Set(L.DoString<object>("return silent"), "delay", 0.5f);
        L.DoString("dummy = silent:Play(pool) left = dummy.LeftTime");
        Steps(1, 0.2f);
        L.DoString("dummy:Update() left2, playing = dummy.LeftTime, dummy.IsPlaying");
        // Lua numbers come back to C# as doubles.
        Assert.Equal(0.5, (double)L["left"], 3);
        Assert.Equal(0.3, (double)L["left2"], 3);
        Assert.Equal(true, L["playing"]);
    }

    [Fact]
    public void AudioRecorderWritesTheRecordingToAWavFile()
    {
        Start(Nirvana_AudioRecorderWrap.Register);
        // Simulated real time makes the recorder's clock follow the stepped frames, so 15 steps of
        // 0.1 s record exactly 1500 ms.
        EngineHost.SimulatedRealtime = true;
        try
        {
            L.DoString("started = AudioRecorder.Start(function(ok, ms, path) done = {ok, ms, path} end) again = AudioRecorder.Start()");
            Steps(15, 0.1f);
            string path = L.DoString<string>("return AudioRecorder.Stop()");
            Assert.Equal(true, L["started"]);
            // A second Start while a recording is running returns false.
            Assert.Equal(false, L["again"]);
            Assert.Equal("true\t1500\t" + path, Player.Lua("done[1], done[2], done[3]"));
            var wav = File.ReadAllBytes(path);
            Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(wav, 0, 4));
            // A 44-byte header plus 16000 × 1.5 × 2 = 48000 bytes of data.
            Assert.Equal(44 + 16000 * 3 / 2 * 2, wav.Length);
            // Stop with no recording in progress returns an empty path.
            Assert.Equal("", Player.Lua("AudioRecorder.Stop()"));
        }
        finally
        {
            // The flag is shared by the host, so it is reset even when an assertion fails.
            EngineHost.SimulatedRealtime = false;
        }
    }

    [Fact]
    public void AudioGVoiceRecordsAVoiceFileAndPlaysItBack()
    {
        Start(Nirvana_AudioGVoiceWrap.Register);
        L.DoString("AudioGVoice.InitFeesVoice('app', 'key', 'player1', 'url', 0, function(ok) inited = ok end)\n" +
                   "recording = AudioGVoice.StartRecorder2()");
        // A few frames pass between starting and stopping the recorder.
        Steps(3);
        L.DoString("AudioGVoice.StopRecorder(function(ok, id, path) recorded = ok voice = id end)\n" +
                   "AudioGVoice.StartPlay(voice, function(ok) played = ok end)\n" +
                   "AudioGVoice.StartPlay('nothing', function(ok, id, msg) missing = msg end)\n" +
                   "AudioGVoice.SpeechToText(voice, function(ok) text = ok end) AudioGVoice.StopPlay()");
        // Playing an unknown id fails with the message "no such voice", and SpeechToText reports
        // false.
        Assert.Equal("true\ttrue\ttrue\ttrue\tno such voice\tfalse", Player.Lua("inited, recording, recorded, played, missing, text"));
        // The recording is kept as a wav named by its voice id under VoicePath.
        Assert.True(File.Exists(Path.Combine(AudioRecorder.VoicePath, L["voice"] + ".wav")));
    }

    [Fact]
    public void ImageToolAddsAPictureToTheAlbumOnceItMayUseIt()
    {
        Start(Nirvana_ImageToolWrap.Register);
        Directory.CreateDirectory(Persistent);
        string file = Path.Combine(Persistent, "shot.png");
        File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
        L["file"] = file;
        L.DoString("ImageTool.RequestPhotoPurview(function(ok) asked = ok end)\n" +
                   "ImageTool.AddToPhoto(file, function(ok, path) added = path end)\n" +
                   "ImageTool.AddToPhoto(file .. '.none', function(ok, msg) failed = ok end)");
        // Asking for permission grants it. Adding a file that does not exist reports false.
        Assert.Equal("true\ttrue\tfalse", Player.Lua("asked, ImageTool.IsPhotoPurview(), failed"));
        // The album copy holds the same bytes as the source file and lies under AlbumPath.
        Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes((string)L["added"]));
        Assert.StartsWith(ImageTool.AlbumPath, (string)L["added"]);
    }

    [Fact]
    public void StreamingAssetsReadsShippedFilesAndLeavesEncryptedOnesUndecoded()
    {
        Start(Nirvana_StreamingAssetsWrap.Register);
        // Points StreamingAssets at a folder under the persistent path so the test can place files
        // there.
        EngineHost.StreamingAssetsPath = Path.Combine(Persistent, "StreamingAssets");
        Directory.CreateDirectory(Path.Combine(EngineHost.StreamingAssetsPath, "config"));
        File.WriteAllText(Path.Combine(EngineHost.StreamingAssetsPath, "config", "a.txt"), "hello");
        // A missing file gives false and nil, and decrypting a plain text file gives nil.
        Assert.Equal("true\thello\tfalse\tnil\tnil", Player.Lua(
            "StreamingAssets.Existed('config/a.txt'), StreamingAssets.ReadAllText('config/a.txt'), " +
            "StreamingAssets.Existed('b.txt'), StreamingAssets.ReadAllText('b.txt'), StreamingAssets.EncryptReadAllText('config/a.txt', 'key')"));
        // ReadAllByte returns the raw bytes of the text "hello" written above.
        Assert.Equal(new byte[] { 104, 101, 108, 108, 111 }, L.DoString<byte[]>("return StreamingAssets.ReadAllByte('config/a.txt')"));
    }
}
