// Tests of the UI components: emoji text, text effects, rich text flow, tweened widgets, loaders and helpers, driven from Lua where they are bound.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using DG.Tweening;
using EnhancedUI.EnhancedScroller;
using LuaInterface;
using Nirvana;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Every test calls Start first, which resets the tweens, registers the needed wraps and builds a
/// camera, a canvas and an event system. Widgets are then made under the canvas and checked through
/// their canvas meshes, through simulated clicks or through Lua globals.
/// </summary>
public class UIComponentsTests : HostTest
{
    /// <summary>
    /// These three fields are set by Start and are null until it runs.
    /// </summary>
    private LuaState L;
    private Canvas canvas;
    private Camera uiCamera;

    /// <summary>
    /// Killing all DOTween tweens stops animations left over from earlier tests from moving objects
    /// in this one.
    /// </summary>
    private void Start(params Action<LuaState>[] wraps)
    {
        StartGame();
        DOTween.KillAll();
        L = GameRoot.Instance.LuaState;
        L.BeginModule(null);
        foreach (var w in wraps) w(L);
        L.EndModule();

        // An orthographic camera over a screen-space canvas: screen (640 + x, 360 + y) is canvas point (x, y).
        var camGo = new GameObject("UICamera");
        camGo.transform.position = new Vector3(0, 0, -100);
        uiCamera = camGo.AddComponent<Camera>();
        uiCamera.orthographic = true;
        // An orthographic size of half the screen height gives one world unit per screen pixel,
        // which the Click coordinates depend on.
        uiCamera.orthographicSize = Screen.height / 2f;
        var canvasGo = new GameObject("Canvas", typeof(RectTransform));
        canvas = canvasGo.AddComponent<Canvas>();
        canvas.renderMode = RenderMode.ScreenSpaceCamera;
        canvas.worldCamera = uiCamera;
        // Click needs the GraphicRaycaster and the EventSystem to find hits.
        canvasGo.AddComponent<GraphicRaycaster>();
        new GameObject("EventSystem").AddComponent<EventSystem>();
    }

    /// <summary>
    /// Looks up fields on the runtime type, public or not; an unknown name makes SetValue throw on
    /// the null lookup.
    /// </summary>
    private static void Set(object target, string field, object value)
    {
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
    }

    /// <summary>
    /// Passing false to SetParent keeps the new object's local layout values, so sizes set later
    /// are in canvas units.
    /// </summary>
    private GameObject UI(string name, Transform parent = null)
    {
        var go = new GameObject(name, typeof(RectTransform));
        go.transform.SetParent(parent ?? canvas.transform, false);
        return go;
    }

    /// <summary>
    /// Returns the vertices the graphic last sent to its canvas renderer. The tests count six per
    /// quad, as two triangles.
    /// </summary>
    private static List<UIVertex> Mesh(Graphic g)
    {
        var list = new List<UIVertex>();
        g.canvasRenderer.GetVertices(list);
        return list;
    }

    // Plays the input module's part: the front-most hit under the screen point gets the event.
    private static GameObject Click(Vector2 screen)
    {
        var data = new PointerEventData(EventSystem.current) { position = screen, pressPosition = screen, button = PointerEventData.InputButton.Left };
        var hits = new List<RaycastResult>();
        EventSystem.current.RaycastAll(data, hits);
        // Returns null when nothing is under the point. Otherwise ExecuteHierarchy walks up from
        // the front-most hit and returns the first object that handles the click.
        if (hits.Count == 0) return null;
        data.pointerCurrentRaycast = hits[0];
        data.pointerPressRaycast = hits[0];
        return ExecuteEvents.ExecuteHierarchy(hits[0].gameObject, data, ExecuteEvents.pointerClickHandler);
    }

    // ---- EmojiText ----

    private const string EmojiTable = "id\tkey\tname\tx\ty\tw\th\tbig\n1\t[e1]\tsmile\t0.25\t0.5\t0.125\t0.125\t0\n";

    /// <summary>
    /// A font size of 20 gives the 10x20 glyph quads the numbers below assume. The private row
    /// width of 300 is set before activation, so the text is built with it.
    /// </summary>
    private EmojiText NewEmojiText()
    {
        var go = UI("Emoji");
        go.SetActive(false);
        var t = go.AddComponent<EmojiText>();
        t.font = new Font("Arial");
        t.fontSize = 20;
        Set(t, "_workingRowWidth", 300f);
        go.SetActive(true);
        return t;
    }

    [Fact]
    public void EmojiTextDrawsEmojiQuadsFromTheLuaTableAndSizesItself()
    {
        Start(EmojiTextWrap.Register);
        var t = NewEmojiText();
        L["emoji"] = t;
        L["table"] = EmojiTable;
        // BuildEmojiLookUp is called on the EmojiText type itself and parses the tab-separated
        // table; "[e1]" in the text then becomes that emoji.
        L.DoString("EmojiText.BuildEmojiLookUp(table)\nemoji.text = 'a[e1]b'");
        Steps(1);

        // Three glyph quads (a, the emoji placeholder, b) of 10 x 20; the emoji's uv1 holds its atlas rect less a border.
        Assert.Equal(new Vector2(30, 20), t.rectTransform.sizeDelta);
        var mesh = Mesh(t);
        Assert.Equal(3 * 6, mesh.Count);
        var emoji = mesh.Where(v => v.uv1 != Vector2.zero).ToList();
        Assert.Equal(6, emoji.Count);
        // The border is 0.125 / 32 / 2 ≈ 0.00195. The emoji's uv1 runs from 0.25 + border to 0.375
        // - border across, where 0.125 is the table's width, and starts at 0.5 + border up.
        float border = 0.125f / 32 / 2;
        Assert.Equal(0.25f + border, emoji.Min(v => v.uv1.x), 4);
        Assert.Equal(0.375f - border, emoji.Max(v => v.uv1.x), 4);
        Assert.Equal(0.5f + border, emoji.Min(v => v.uv1.y), 4);
        // The glyphs are laid out as a at -15..-5, the emoji at -5..5 and b at 5..15, so the emoji
        // quad is the middle one.
        Assert.Equal(new[] { -5f, 5f }, new[] { emoji.Min(v => v.position.x), emoji.Max(v => v.position.x) });

        // Padding adds to the fitted size.
        L.DoString("emoji.Padding = {x = 4, y = 6}");
        Assert.Equal(new Vector2(34, 26), t.rectTransform.sizeDelta);
    }

    [Fact]
    public void EmojiTextUnderlinesAndCallsTheButtonListener()
    {
        Start(EmojiTextWrap.Register);
        var t = NewEmojiText();
        L["emoji"] = t;
        L["table"] = EmojiTable;
        // The listener's id 7 matches the <7> tag inside the button markup, and the same id
        // removes it later.
        L.DoString("EmojiText.BuildEmojiLookUp(table)\n" +
                   "clicks = 0\n" +
                   "emoji:AddClickListener(function(x, y) clicks = clicks + 1; cx = x end, 7)\n" +
                   "emoji.text = '<line>ab</line><button><7>go</button>'");
        Steps(1);

        // Four glyphs and one underline quad under "ab": half the '_' glyph height, under the row.
        var mesh = Mesh(t);
        Assert.Equal(5 * 6, mesh.Count);
        // The third quad is the underline: its uv0 is zero, it is 20 wide to cover "ab", 10 high,
        // and its top is at y = -10.
        var line = mesh.Skip(2 * 6).Take(6).ToList();
        Assert.All(line, v => Assert.Equal(Vector2.zero, v.uv0));
        Assert.Equal(20f, line.Max(v => v.position.x) - line.Min(v => v.position.x), 3);
        Assert.Equal(10f, line.Max(v => v.position.y) - line.Min(v => v.position.y), 3);
        Assert.Equal(-10f, line.Max(v => v.position.y), 3);

        // The text spans x -20..20; "go" is the button at 0..20. A click over "ab" misses, one over "go" calls back.
        Assert.Null(Click(new Vector2(640 - 10, 360)));
        // Lua numbers come back to C# as doubles.
        Assert.Equal(0.0, (double)L["clicks"]);
        Assert.Same(t.gameObject, Click(new Vector2(640 + 10, 360)));
        Assert.Equal(1.0, (double)L["clicks"]);
        // The callback gets the screen x that was clicked, 640 + 10 = 650.
        Assert.Equal(650.0, (double)L["cx"]);

        L.DoString("emoji:RemoveClickListener(7)");
        Click(new Vector2(640 + 10, 360));
        Assert.Equal(1.0, (double)L["clicks"]);
    }

    [Fact]
    public void EmojiTextShadowCopiesGlyphsButNotEmoji()
    {
        Start(EmojiTextWrap.Register);
        var t = NewEmojiText();
        var shadow = t.gameObject.AddComponent<EmojiTextShadow>();
        L["emoji"] = t;
        L["table"] = EmojiTable;
        L.DoString("EmojiText.BuildEmojiLookUp(table)\nemoji.text = 'a[e1]b'");
        Steps(1);

        // Two shadowed glyphs (a, b) come first, then the three originals.
        var mesh = Mesh(t);
        Assert.Equal(5 * 6, mesh.Count);
        Vector2 d = shadow.effectDistance;
        // Vertices with a zero uv1 include both the shadow and the original glyphs. The a glyph's
        // top-left corner (-15, 10), moved by effectDistance, shows that a shadow copy is there.
        var a = mesh.Where(v => v.uv1 == Vector2.zero).Select(v => v.position).ToList();
        Assert.Contains(new Vector3(-15 + d.x, 10 + d.y, 0), a);
        // Only six vertices carry emoji uv1, so the emoji was not copied.
        Assert.Equal(6, mesh.Count(v => v.uv1 != Vector2.zero));
    }

    // ---- UGUIText, TextSpacing, UIClipModifier, MeshSprite ----

    [Fact]
    public void UGUITextDrawsVisibleGlyphsAndTextSpacingSpreadsThem()
    {
        Start();
        var go = UI("Label");
        ((RectTransform)go.transform).sizeDelta = new Vector2(100, 20);
        var text = go.AddComponent<UGUIText>();
        text.font = new Font("Arial");
        text.fontSize = 20;
        text.text = "ab c";
        Steps(1);

        // The blank and the generator's trailing quad are dropped: three quads from the left edge.
        var mesh = Mesh(text);
        Assert.Equal(3 * 6, mesh.Count);
        // The leftmost vertex sits at -50, the left edge of the 100-wide rect.
        Assert.Equal(-50f, mesh.Min(v => v.position.x));

        var spacing = go.AddComponent<TextSpacing>();
        spacing._textSpacing = 5;
        text.text = "abc";
        Steps(1);
        var lefts = Enumerable.Range(0, 3).Select(q => Mesh(text).Skip(q * 6).Take(6).Min(v => v.position.x)).ToArray();
        // With spacing 5, each 10-wide glyph starts 15 after the one before: -50, -35, -20.
        Assert.Equal(new[] { -50f, -35f, -20f }, lefts);
    }

    [Fact]
    public void UIClipModifierRendersWithAClipKeywordCopy()
    {
        Start();
        var image = UI("Clipped").AddComponent<Image>();
        image.gameObject.AddComponent<UIClipModifier>();
        Steps(1);

        Material used = image.canvasRenderer.GetMaterial();
        // The canvas renderer draws a copy of the material with ENABLE_UI_CLIP on, and the image's
        // own material stays unchanged.
        Assert.NotSame(image.material, used);
        Assert.True(used.IsKeywordEnabled("ENABLE_UI_CLIP"));
        Assert.False(image.material.IsKeywordEnabled("ENABLE_UI_CLIP"));

        // A rebuild with the same base material reuses the copy.
        image.SetMaterialDirty();
        Steps(1);
        // Marking the material dirty rebuilds it without making a new copy, because the base
        // material is the same.
        Assert.Same(used, image.canvasRenderer.GetMaterial());
    }

    [Fact]
    public void MeshSpriteBuildsTheSpriteMeshWhenLuaSetsTheSprite()
    {
        Start(MeshSpriteWrap.Register);
        var go = new GameObject("MeshSprite");
        var ms = go.AddComponent<MeshSprite>();
        var tex = new Texture2D(64, 32) { name = "atlas" };
        var sprite = Sprite.Create(tex, new Rect(0, 0, 32, 32), new Vector2(0.5f, 0.5f), 32);
        L["ms"] = ms;
        L["sp"] = sprite;
        // Setting sprite from Lua builds the mesh, the renderer material and the property block at
        // once; the test makes no frame step.
        L.DoString("ms.sprite = sp\nsame = ms.sprite == sp");

        Assert.True((bool)L["same"]);
        var renderer = go.GetComponent<MeshRenderer>();
        Assert.Equal("UI/SpriteMesh", renderer.sharedMaterial.shader.name);
        var block = new MaterialPropertyBlock();
        renderer.GetPropertyBlock(block);
        Assert.Same(tex, block.GetTexture("_MainTex"));
        Mesh mesh = go.GetComponent<MeshFilter>().sharedMesh;
        Assert.Equal(new[] { 0, 1, 2, 2, 3, 0 }, mesh.triangles);
        // A 32-pixel sprite at 32 pixels per unit with a centered pivot spans -0.5..0.5. It covers
        // the left half of the 64-wide atlas, so its right uv is 32 / 64 = 0.5.
        Assert.Equal(new Vector3(-0.5f, 0.5f, 0), mesh.vertices[0]);
        Assert.Equal(new Vector2(0.5f, 0), mesh.uv[2]);
    }

    // ---- RichTextGroup2 with FlowLayoutGroup2 ----

    private RichTextGroup2 NewRichTextGroup()
    {
        // The text prefab stays outside the canvas; it only serves as the template for each piece.
        var prefabGo = new GameObject("TextPrefab", typeof(RectTransform));
        var prefab = prefabGo.AddComponent<Text>();
        prefab.font = new Font("Arial");
        prefab.fontSize = 20;
        var go = UI("RichText");
        go.SetActive(false);
        ((RectTransform)go.transform).sizeDelta = new Vector2(100, 100);
        var group = go.AddComponent<RichTextGroup2>();
        Set(group, "textPrefab", prefab);
        // FlowLayoutGroup2 is already on the object once RichTextGroup2 is added. Its row width is
        // set before activation so the first layout uses 100.
        Set(go.GetComponent<FlowLayoutGroup2>(), "workingRowWidth", 100f);
        go.SetActive(true);
        L.BeginModule(null);
        // The nested module makes Lua reach the type as Nirvana.RichTextGroup2.
        L.BeginModule("Nirvana");
        Nirvana_RichTextGroup2Wrap.Register(L);
        L.EndModule();
        L.EndModule();
        L["group"] = group;
        return group;
    }

    /// <summary>
    /// Gives the child's top-left corner relative to its parent's top-left, with y measured
    /// downward and rounded to whole units; a piece on the second 20-high row gives (0, 20).
    /// </summary>
    private static Vector2 TopLeft(Transform t)
    {
        var rt = (RectTransform)t;
        var parent = (RectTransform)rt.parent;
        Vector3 local = parent.InverseTransformPoint(rt.TransformPoint(new Vector3(rt.rect.xMin, rt.rect.yMax)));
        return new Vector2(Mathf.Round(local.x - parent.rect.xMin), Mathf.Round(parent.rect.yMax - local.y));
    }

    [Fact]
    public void RichTextGroupSplitsTextIntoRowsAndFlowsThem()
    {
        Start();
        var group = NewRichTextGroup();
        L.DoString("group:AddText('<color=red>abcdefghijkl</color>')");
        Steps(1);

        // Ten-unit glyphs in a 100-wide row: nine fit, the tag is closed and reopened on the next piece.
        var pieces = group.transform.Cast<Transform>().ToList();
        Assert.Equal(new[] { "<color=red>abcdefghi</color>", "<color=red>jkl</color>" }, pieces.Select(p => p.GetComponent<Text>().text));
        Assert.All(pieces, p => Assert.Equal("RichTextItem", p.name));
        Assert.Equal(new Vector2(0, 0), TopLeft(pieces[0]));
        Assert.Equal(new Vector2(0, 20), TopLeft(pieces[1]));
        // The last row holds "jkl", which is three 10-unit glyphs, so its width is 30.
        Assert.Equal(30f, group.GetComponent<FlowLayoutGroup2>().LastRowWidth);

        // A new line fills the rest of the row, so the next text starts a row of its own.
        L.DoString("group:AddNewLine()\ngroup:AddText('mn')");
        Steps(1);
        var spacer = group.transform.GetChild(2);
        // The spacer takes the 100 - 30 = 70 left in the row and sits after "jkl" at (30, 20);
        // "mn" then starts the third row at y 40.
        Assert.Equal(70f, spacer.GetComponent<LayoutElement>().preferredWidth, 2);
        Assert.Equal(new Vector2(30, 20), TopLeft(spacer));
        Assert.Equal(new Vector2(0, 40), TopLeft(group.transform.GetChild(3)));
    }

    [Fact]
    public void RichTextGroupPoolsPiecesAndSpacersAndReturnsOtherObjects()
    {
        Start();
        var group = NewRichTextGroup();
        var pool = new GameObject("Pool").transform;
        var icon = UI("Icon");
        ((RectTransform)icon.transform).sizeDelta = new Vector2(40, 20);
        L["pool"] = pool;
        L["icon"] = icon;
        // SetPool is static: the pool transform receives the pieces and spacers the group made,
        // and the function receives objects added with AddObject.
        L.DoString("Nirvana.RichTextGroup2.SetPool(pool, function(go) returned = go end)\n" +
                   "group:AddText('ab')\ngroup:AddObject(icon)\ngroup:AddNewLine()\ngroup:Clear()");

        // The text piece and the spacer wait inactive in the pool; the foreign object goes back to the caller.
        Assert.Same(icon, L["returned"]);
        // Names are sorted so the check does not depend on the order the pool received them.
        Assert.Equal(new[] { "RichTextItem", "RichTextNewLine" }, pool.Cast<Transform>().Select(t => t.name).OrderBy(n => n));
        Assert.All(pool.Cast<Transform>(), t => Assert.False(t.gameObject.activeSelf));
        var spacer = pool.Find("RichTextNewLine").gameObject;
        var piece = pool.Find("RichTextItem").gameObject;

        // Both items come back out of the pool. The spacer is reused without a second
        // LayoutElement, and the piece shows the new text.
        L.DoString("group:AddNewLine()\ngroup:AddText('cd')");
        Assert.Same(group.transform, spacer.transform.parent);
        Assert.True(spacer.activeSelf);
        Assert.Single(spacer.GetComponents<LayoutElement>());
        Assert.Same(group.transform, piece.transform.parent);
        Assert.Equal("cd", piece.GetComponent<Text>().text);
        Assert.Equal(0, pool.childCount);

        // Without a pool, Clear destroys what the group made; the object handed back earlier stays.
        L.DoString("Nirvana.RichTextGroup2.ClearPool()\ngroup:Clear()");
        Steps(1);
        Assert.Equal(new[] { icon.transform }, group.transform.Cast<Transform>());
        Assert.True(spacer == null);
    }

    // ---- LoopScrollView, ShrinkButton, UITweener, FloatTween (DOTween ticked by the player loop) ----

    private LoopScrollView NewLoopScrollView(bool isPage)
    {
        var go = UI("LoopScroll");
        go.SetActive(false);
        ((RectTransform)go.transform).sizeDelta = new Vector2(100, 450);
        var viewport = UI("Viewport", go.transform);
        ((RectTransform)viewport.transform).sizeDelta = new Vector2(100, 450);
        var scroll = go.AddComponent<ScrollRect>();
        scroll.viewport = (RectTransform)viewport.transform;
        var item = new GameObject("Item", typeof(RectTransform));
        ((RectTransform)item.transform).sizeDelta = new Vector2(100, 100);
        var lsv = go.AddComponent<LoopScrollView>();
        lsv.isVertical = true;
        lsv.isPage = isPage;
        lsv.childItemPrefab = item;
        go.SetActive(true);
        L["lsv"] = lsv;
        return lsv;
    }

    [Fact]
    public void LoopScrollViewRecyclesItemsAndMovesByWholeItems()
    {
        Start(LoopScrollViewWrap.Register);
        var lsv = NewLoopScrollView(false);
        // The test never sets content, so LoopScrollView supplies it.
        var content = lsv.GetComponent<ScrollRect>().content;

        // A 450 view of 100 items keeps ceil(4.5) + 4 = 9 objects; FlushAllChild hands out 0..8.
        Assert.Equal(9, lsv.loopRoot.transform.childCount);
        Assert.Equal(450f, lsv.moveDistance);
        // The listener receives each object and its item index.
        L.DoString("flushed = {}\nlsv:AddFlushListener(function(go, i) flushed[#flushed + 1] = i end)\nlsv:FlushAllChild()");
        Assert.Equal(Enumerable.Range(0, 9).Select(i => (double)i), L.DoString<LuaTable>("return flushed").ToArray().Cast<double>());

        // Scrolling 400 down moves the first object to the end as item 9, and loopRoot back by one item.
        L.DoString("flushed = {}");
        content.anchoredPosition = new Vector2(0, 400);
        Steps(1);
        // Only the recycled object is flushed again, not the whole set.
        Assert.Equal(new object[] { 9.0 }, L.DoString<LuaTable>("return flushed").ToArray());
        Assert.Equal(1, lsv.firstGoIndex);
        Assert.Equal(-100f, ((RectTransform)lsv.loopRoot.transform).anchoredPosition.y);

        // Move tweens the normalized position by one item (100 of 450) and then calls back.
        var scroll = lsv.GetComponent<ScrollRect>();
        float from = scroll.verticalNormalizedPosition;
        L.DoString("lsv:Move(1, 0.3, function() moved = true end)");
        // After five frames the 0.3-second move has not ended; after fifteen it has, and the
        // callback has run.
        Steps(5);
        Assert.Null(L["moved"]);
        Steps(10);
        Assert.True((bool)L["moved"]);
        Assert.Equal(from + 100f / 450, scroll.verticalNormalizedPosition, 3);
        // A higher vertical normalized position is nearer the top, so the content moves from 400
        // up to 300.
        Assert.Equal(300f, content.anchoredPosition.y, 1);
    }

    [Fact]
    public void LoopScrollViewSnapsToTheNearestItemAfterADragInPageMode()
    {
        Start(LoopScrollViewWrap.Register);
        var lsv = NewLoopScrollView(true);
        var content = lsv.GetComponent<ScrollRect>().content;
        var data = new PointerEventData(EventSystem.current);
        // While a drag is in progress the list does not snap, so the content keeps the 130 it was
        // given over ten frames.
        ExecuteEvents.Execute(lsv.gameObject, data, ExecuteEvents.beginDragHandler);
        content.anchoredPosition = new Vector2(0, 130);
        Steps(10);
        Assert.Equal(130f, content.anchoredPosition.y, 1);

        // Released at 130 (1.3 items from the top), the list settles on a whole item: 100.
        ExecuteEvents.Execute(lsv.gameObject, data, ExecuteEvents.endDragHandler);
        Steps(20);
        Assert.Equal(100f, content.anchoredPosition.y, 1);

        // A target within the snapping threshold is reached at once.
        var scroll = lsv.GetComponent<ScrollRect>();
        bool done = false;
        // The arguments are the target position, a duration of 5 and a threshold of 0.05. The
        // target is 0.01 away, inside the threshold, so the callback runs on the next frame.
        scroll.DoVerticalPosition(scroll.verticalNormalizedPosition + 0.01f, 5f, 0.05f, () => done = true);
        Steps(1);
        Assert.True(done);
    }

    [Fact]
    public void ShrinkButtonCollapsesAndExpandsWithTweensEvenWhenTimeStops()
    {
        Start(ShrinkButtonWrap.Register);
        var go = UI("Menu");
        go.SetActive(false);
        go.AddComponent<Image>();
        var toggle = go.AddComponent<Toggle>();
        toggle.isOn = true;
        var btn = UI("Button", go.transform);
        ((RectTransform)btn.transform).sizeDelta = new Vector2(50, 40);
        var group = btn.AddComponent<CanvasGroup>();
        var move = UI("Move", btn.transform);
        var dot = UI("Dot", btn.transform);
        var menuDot = UI("MenuDot", go.transform);
        menuDot.SetActive(false);
        // Each entry ties a button to its moving part and its own dot; the fields are private and
        // set by reflection.
        var entry = new ShrinkTransList();
        Set(entry, "gameObj", btn);
        Set(entry, "move", move);
        Set(entry, "redPoint", dot);
        var shrink = go.AddComponent<ShrinkButton>();
        // The expanded width is 200 and the spacing is 10; the moving part slides to -100, half
        // the width.
        Set(shrink, "normalWidth", 200);
        Set(shrink, "spaceing", 10);
        Set(shrink, "redPoint", menuDot);
        Set(shrink, "transList", new[] { entry });
        go.SetActive(true);

        // Start expands: width 200, the moving part slides to x = -100 and fades in with it.
        Steps(20);
        var btnRect = (RectTransform)btn.transform;
        Assert.Equal(new Vector2(200, 40), btnRect.sizeDelta);
        Assert.Equal(-100f, ((RectTransform)move.transform).anchoredPosition.x, 3);
        Assert.Equal(1f, group.alpha, 2);

        // A click turns the toggle off; with time stopped the collapse still runs and hides the part.
        Time.timeScale = 0;
        // The click at screen center hits the menu's Image, and the Toggle on the same object
        // takes it and turns off.
        Assert.Same(go, Click(new Vector2(640, 360)));
        Assert.False(toggle.isOn);
        Steps(20);
        Time.timeScale = 1;
        // Collapsed, the button's width is -10, the negative of the spacing, and the moving part
        // is hidden.
        Assert.Equal(new Vector2(-10, 40), btnRect.sizeDelta);
        Assert.False(move.activeSelf);
        Assert.Equal(0f, group.alpha, 2);

        // The menu's dot follows the dots of its visible buttons.
        L["shrink"] = shrink;
        // CheckRedPoint counts the dots of visible buttons and shows the menu dot when the count
        // is above zero.
        Assert.Equal(1.0, L.DoString<double>("shrink:CheckRedPoint()\nreturn shrink:GetRedPoint()"));
        Assert.True(menuDot.activeSelf);
        dot.SetActive(false);
        Assert.Equal(0.0, L.DoString<double>("shrink:CheckRedPoint()\nreturn shrink:GetRedPoint()"));
        Assert.False(menuDot.activeSelf);
    }

    [Fact]
    public void UITweenerSlidesAndFadesItemsInOnEnable()
    {
        Start();
        var go = UI("Panel");
        go.SetActive(false);
        var target = UI("Item", go.transform);
        ((RectTransform)target.transform).anchoredPosition = new Vector2(20, 0);
        // The item is set to move 100 from left to right toward its resting x of 20, so it starts
        // at 20 - 100 = -80.
        var item = new UITweenerItem();
        Set(item, "targetRect", (RectTransform)target.transform);
        Set(item, "moveType", MoveTypeEnum.LeftToRight);
        Set(item, "distance", 100u);
        Set(item, "ease", Ease.Linear);
        Set(item, "isAlpha", true);
        Set(item, "alphaEase", Ease.Linear);
        Set(item, "moveTime", 0.5f);
        var tweener = go.AddComponent<UITweener>();
        Set(tweener, "itemList", new[] { item });
        go.SetActive(true);

        // The first LateUpdate starts from 100 to the left; halfway the item is at -30 and half faded in.
        var rect = (RectTransform)target.transform;
        Steps(1);
        Assert.Equal(-80f, rect.anchoredPosition.x, 3);
        // Ten steps of 0.025 s are 0.25 s, half of 0.5 s; linear easing gives -80 + 50 = -30 and
        // alpha 0.5. The CanvasGroup is added by the tweener.
        Steps(10, 0.025f);
        Assert.Equal(-30f, rect.anchoredPosition.x, 1);
        Assert.Equal(0.5f, target.GetComponent<CanvasGroup>().alpha, 2);
        Steps(10);
        Assert.Equal(new Vector2(20, 0), rect.anchoredPosition);
        Assert.Equal(1f, target.GetComponent<CanvasGroup>().alpha);

        // Each enable plays it again.
        go.SetActive(false);
        go.SetActive(true);
        Steps(1);
        Assert.Equal(-80f, rect.anchoredPosition.x, 3);
    }

    [Fact]
    public void FloatTweenBobsObjectsAtTheSpeedLuaSets()
    {
        Start(FloatTweenWrap.Register);
        var go = new GameObject("Float");
        go.transform.localPosition = new Vector3(1, 5, 0);
        go.SetActive(false);
        var bob = go.AddComponent<FloatTween>();
        L["bob"] = bob;
        // SetSpeed is called on the FloatTween type, while distance is set on this instance; both
        // are in place before OnEnable.
        L.DoString("FloatTween.SetSpeed(2)\nbob.distance = 10");
        go.SetActive(true);

        // Speed 2 swings -1 to 1 in 0.5 s: y runs between 5 - 10 and 5 + 10 at 40 units a second.
        var ys = new List<float>();
        // Sixty frames of 1/60 s cover one second at speed 2, which is two full swings.
        for (int i = 0; i < 60; i++)
        {
            Steps(1, 1f / 60);
            ys.Add(go.transform.localPosition.y);
        }
        Assert.InRange(ys.Min(), -5.001f, -4f);
        Assert.InRange(ys.Max(), 14f, 15.001f);
        // Gaps between consecutive samples, leaving out the first frame, peak near 40 / 60 ≈ 0.667
        // per frame.
        Assert.InRange(ys.Skip(2).Zip(ys.Skip(1), (a, b) => Math.Abs(a - b)).Max(), 0.6f, 0.7f);
        Assert.Equal(1f, go.transform.localPosition.x);
        // Deactivating stops the bobbing before the next test.
        go.SetActive(false);
    }

    // ---- loaders, attach, pointer helpers, resolution, node lists, cells, triggers, UIBlock ----

    [Fact]
    public void UIPrefabLoaderSyncInstantiatesOnEnableAndAnswersWaiters()
    {
        Start(UIPrefabLoaderWrap.Register);
        var prefab = new GameObject("PanelPrefab");
        var go = new GameObject("Loader");
        go.SetActive(false);
        var loader = go.AddComponent<UIPrefabLoaderSync>();
        // The prefab field is private and set by reflection.
        Set(loader, "prefab", prefab);
        L["loader"] = loader;
        // While the loader is inactive, Wait only queues the callback.
        L.DoString("calls = 0\nloader:Wait(function(go) calls = calls + 1; first = go end)");
        Assert.Equal(0.0, (double)L["calls"]);

        // Activation instantiates the prefab under the loader at once and answers the queued
        // callback.
        go.SetActive(true);
        var instance = (GameObject)L["first"];
        Assert.Same(go.transform, instance.transform.parent);
        Assert.Equal("PanelPrefab(Clone)", instance.name);
        // A Wait after loading is answered at once with the same instance, bringing the count to
        // 2.
        L.DoString("loader:Wait(function(go) calls = calls + 1; second = go end)");
        Assert.Equal(2.0, (double)L["calls"]);
        Assert.Same(instance, L["second"]);
    }

    [Fact]
    public void UIPrefabLoaderAsyncLoadsThePrefabLuaNamesFromItsBundle()
    {
        Start(UIPrefabLoaderAsyncWrap.Register);
        L.BeginModule(null);
        L.BeginModule("Nirvana");
        Nirvana_AssetIDWrap.Register(L);
        L.EndModule();
        L.EndModule();
        // A new name each run keeps the cached file from clashing with earlier runs; the bundle is
        // a zip in BundleCache whose entry path ends in the asset name.
        string bundle = "ui_" + Guid.NewGuid().ToString("N");
        string dir = Path.Combine(Application.persistentDataPath, "BundleCache");
        Directory.CreateDirectory(dir);
        using (var zip = ZipFile.Open(Path.Combine(dir, bundle), ZipArchiveMode.Create))
            zip.CreateEntry("assets/ui/panel.prefab");

        var go = new GameObject("AsyncLoader");
        go.SetActive(false);
        var loader = go.AddComponent<UIPrefabLoaderAsync>();
        L["loader"] = loader;
        L["bundle"] = bundle;
        L.DoString("loader.Prefab = Nirvana.AssetID.New(bundle, 'panel')\nloader:Wait(function(go) loaded = go end)");
        Assert.Equal("panel", loader.Prefab.AssetName);

        go.SetActive(true);
        // Two frames are enough for the asynchronous load and instantiation to finish.
        Steps(2);
        var instance = (GameObject)L["loaded"];
        Assert.NotNull(instance);
        Assert.Same(go.transform, instance.transform.parent);
        Assert.Equal("panel(Clone)", instance.name);
    }

    [Fact]
    public void UIAttachNameFollowsItsTargetAndCopiesTheParentScale()
    {
        Start(UIAttachNameWrap.Register);
        var holder = UI("Names");
        // The holder's scale of 2 halves the target's world position into local space: (30, 40)
        // becomes (15, 20), and -10 becomes -5.
        holder.transform.localScale = new Vector3(2, 2, 1);
        var label = UI("Name", holder.transform);
        var target = new GameObject("Target").transform;
        target.position = new Vector3(30, 40, 0);
        var scaleFrom = new GameObject("Scale").transform;
        scaleFrom.localScale = new Vector3(0.5f, 0.5f, 0.5f);
        var attach = label.AddComponent<UIAttachName>();
        L["attach"] = attach;
        L["target"] = target;
        L["scale"] = scaleFrom;
        L.DoString("attach.target = target\nattach.parent = scale");
        Steps(1);

        Assert.Equal(new Vector3(15, 20, 0), label.transform.localPosition);
        Assert.Equal(new Vector3(0.5f, 0.5f, 0.5f), label.transform.localScale);
        target.position = new Vector3(-10, 0, 0);
        Steps(1);
        Assert.Equal(new Vector3(-5, 0, 0), label.transform.localPosition);

        // An inactive target hides the element.
        target.gameObject.SetActive(false);
        Steps(1);
        Assert.Equal(Vector3.zero, label.transform.localScale);
    }

    /// <summary>
    /// Counts click and submit events separately to show that both reach the control beneath.
    /// </summary>
    private sealed class ClickCounter : MonoBehaviour, IPointerClickHandler, ISubmitHandler
    {
        public int clicks, submits;
        public void OnPointerClick(PointerEventData eventData) { clicks++; }
        public void OnSubmit(BaseEventData eventData) { submits++; }
    }

    [Fact]
    public void PenetratEventPassesTheClickToTheControlBeneath()
    {
        Start();
        var below = UI("Below");
        below.AddComponent<Image>();
        var counter = below.AddComponent<ClickCounter>();
        var above = UI("Above");
        above.AddComponent<Image>();
        above.AddComponent<PenetratEvent>();

        // The returned object is the one on top, while the control beneath has received one click
        // and one submit.
        Assert.Same(above, Click(new Vector2(640, 360)));
        Assert.Equal(1, counter.clicks);
        Assert.Equal(1, counter.submits);

        // A UIBlock on top draws nothing and stops the click.
        var block = UI("Block").AddComponent<UIBlock>();
        ((RectTransform)block.transform).sizeDelta = new Vector2(500, 500);
        Steps(1);
        Assert.Empty(Mesh(block));
        Assert.Null(Click(new Vector2(640, 360)));
        Assert.Equal(1, counter.clicks);
    }

    [Fact]
    public void PressActivatorRaisesThePressedElementAndPutsItBack()
    {
        Start();
        var parent = UI("Row");
        var items = Enumerable.Range(0, 4).Select(i => UI("Item" + i, parent.transform)).ToArray();
        // With four siblings, a press moves the item to the last index, 3. Leaving returns it to
        // 1, entering again raises it, and releasing puts it back.
        items[1].AddComponent<PressActivator>();
        Steps(1);
        var data = new PointerEventData(EventSystem.current);

        ExecuteEvents.Execute(items[1], data, ExecuteEvents.pointerDownHandler);
        Assert.Equal(3, items[1].transform.GetSiblingIndex());
        ExecuteEvents.Execute(items[1], data, ExecuteEvents.pointerExitHandler);
        Assert.Equal(1, items[1].transform.GetSiblingIndex());
        ExecuteEvents.Execute(items[1], data, ExecuteEvents.pointerEnterHandler);
        Assert.Equal(3, items[1].transform.GetSiblingIndex());
        ExecuteEvents.Execute(items[1], data, ExecuteEvents.pointerUpHandler);
        Assert.Equal(1, items[1].transform.GetSiblingIndex());

        // Disabling while pressed also restores the slot.
        ExecuteEvents.Execute(items[1], data, ExecuteEvents.pointerDownHandler);
        items[1].SetActive(false);
        Assert.Equal(1, items[1].transform.GetSiblingIndex());
    }

    [Fact]
    public void ResolutionAdapterMatchesHeightOnWideScreensAndWidthOtherwise()
    {
        Start();
        // 800x600 is 4:3 and 1920x720 is 8:3; the expected match value is 1 for the first
        // reference and 0 for the second.
        foreach (var reference in new[] { new Vector2(800, 600), new Vector2(1920, 720) })
        {
            var go = new GameObject("Root" + reference.x, typeof(RectTransform));
            go.SetActive(false);
            go.AddComponent<Canvas>();
            var scaler = go.AddComponent<CanvasScaler>();
            scaler.referenceResolution = reference;
            scaler.matchWidthOrHeight = 0.5f;
            go.AddComponent<ResolutionAdapter>();
            go.SetActive(true);
            Steps(1);
            // The 1280x720 screen is wider than 4:3 and narrower than 8:3.
            Assert.Equal(reference.x == 800 ? 1f : 0f, scaler.matchWidthOrHeight);
        }
    }

    [Fact]
    public void NodePrefabListKeepsItsElementsForLua()
    {
        Start(NodePrefabListWrap.Register, NodePrefabElementWrap.Register);
        var list = new GameObject("Nodes").AddComponent<NodePrefabList>();
        var other = new GameObject("Other").AddComponent<NodePrefabList>();
        var prefab = new GameObject("Node");
        L["list"] = list;
        L["other"] = other;
        L["prefab"] = prefab;
        // NodePrefabElement.New keeps the given prefab. Assigning nodeList across lists shares one
        // list object, and the editor-only calls run without raising an error.
        L.DoString("element = NodePrefabElement.New(prefab)\nsame = element.prefab == prefab\n" +
                   "other.nodeList = list.nodeList\nlist:InstantiateAllNodeInEditor()\nlist:DestroyAllNodeInEditor()");

        Assert.True((bool)L["same"]);
        Assert.Same(prefab, ((NodePrefabElement)L["element"]).prefab);
        Assert.Same(list.nodeList, other.nodeList);
    }

    /// <summary>
    /// Supplies three cells of 50 each, takes recycled views from the scroller using the prefab,
    /// and records each view it hands out.
    /// </summary>
    private sealed class CellSource : IEnhancedScrollerDelegate
    {
        public ListViewCell prefab;
        public readonly List<ListViewCell> made = new List<ListViewCell>();
        public int GetNumberOfCells(EnhancedScroller scroller) { return 3; }
        public float GetCellViewSize(EnhancedScroller scroller, int dataIndex) { return 50; }
        public EnhancedScrollerCellView GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex)
        {
            var cell = (ListViewCell)scroller.GetCellView(prefab);
            made.Add(cell);
            return cell;
        }
    }

    [Fact]
    public void ListViewCellForwardsTheScrollersRefreshToLua()
    {
        Start(ListViewCellWrap.Register);
        var go = UI("List");
        go.SetActive(false);
        ((RectTransform)go.transform).sizeDelta = new Vector2(100, 200);
        go.AddComponent<ScrollRect>();
        var scroller = go.AddComponent<EnhancedScroller>();
        var prefab = new GameObject("Cell", typeof(RectTransform)).AddComponent<ListViewCell>();
        prefab.cellIdentifier = "cell";
        var source = new CellSource { prefab = prefab };
        scroller.Delegate = source;
        go.SetActive(true);
        // The 200-high view fits all 3 × 50 = 150 units, so ReloadData creates all three cells.
        scroller.ReloadData();
        Assert.Equal(3, source.made.Count);

        L["cells"] = source.made.ToArray();
        // The C# array is indexed from 0 in Lua, and each cell's refreshCell gets a Lua function
        // that records its index.
        L.DoString("refreshed = {}\nfor i = 0, 2 do local cell = cells[i]; cell.refreshCell = function() refreshed[#refreshed + 1] = i end end\n" +
                   "hasDelegate = cells[0].refreshCell ~= nil");
        Assert.True((bool)L["hasDelegate"]);
        scroller.RefreshActiveCellViews();
        // RefreshActiveCellViews calls the cells' refresh in order 0, 1, 2.
        Assert.Equal(new object[] { 0.0, 1.0, 2.0 }, L.DoString<LuaTable>("return refreshed").ToArray());
    }

    [Fact]
    public void ListenTriggerHandsTheTouchingObjectToLua()
    {
        Start(ListenTriggerWrap.Register);
        var go = new GameObject("Zone");
        go.AddComponent<Collider2D>().isTrigger = true;
        var listen = go.AddComponent<ListenTrigger>();
        var other = new GameObject("Visitor");
        var collider = other.AddComponent<Collider2D>();

        // The engine's 2D physics sends OnTriggerEnter2D; the physics stand-in simulates nothing, so the test sends it.
        var enter = typeof(ListenTrigger).GetMethod("OnTriggerEnter2D", BindingFlags.Instance | BindingFlags.NonPublic);
        // The first call comes before triggerenter is set and must pass with no callback assigned.
        enter.Invoke(listen, new object[] { collider });
        L["listen"] = listen;
        L.DoString("listen.triggerenter = function(go) entered = go end");
        enter.Invoke(listen, new object[] { collider });
        // The callback receives the visitor's GameObject, not its collider.
        Assert.Same(other, L["entered"]);
    }
}
