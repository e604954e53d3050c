// Tests of the UI components (issue 10): emoji text, text effects, rich text flow, tweened widgets, loaders and helpers, driven from Lua where they are bound.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using DG.Tweening;
using LuaInterface;
using Nirvana;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class UIComponentsTests : HostTest
{
    private LuaState L;
    private Canvas canvas;
    private Camera uiCamera;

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
        uiCamera.orthographicSize = Screen.height / 2f;
        var canvasGo = new GameObject("Canvas", typeof(RectTransform));
        canvas = canvasGo.AddComponent<Canvas>();
        canvas.renderMode = RenderMode.ScreenSpaceCamera;
        canvas.worldCamera = uiCamera;
        canvasGo.AddComponent<GraphicRaycaster>();
        new GameObject("EventSystem").AddComponent<EventSystem>();
    }

    private static void Set(object target, string field, object value)
    {
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
    }

    private GameObject UI(string name, Transform parent = null)
    {
        var go = new GameObject(name, typeof(RectTransform));
        go.transform.SetParent(parent ?? canvas.transform, false);
        return go;
    }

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
        if (hits.Count == 0) return null;
        data.pointerCurrentRaycast = hits[0];
        data.pointerPressRaycast = hits[0];
        return ExecuteEvents.ExecuteHierarchy(hits[0].gameObject, data, ExecuteEvents.pointerClickHandler);
    }

    private static void Frames(int n, float dt = 1f / 30)
    {
        for (int i = 0; i < n; i++) EngineHost.Step(dt);
    }

    // ---- job 1: EmojiText ----

    private const string EmojiTable = "id\tkey\tname\tx\ty\tw\th\tbig\n1\t[e1]\tsmile\t0.25\t0.5\t0.125\t0.125\t0\n";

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
        L.DoString("EmojiText.BuildEmojiLookUp(table)\nemoji.text = 'a[e1]b'");
        Frames(1);

        // Three glyph quads (a, the emoji placeholder, b) of 10 x 20; the emoji's uv1 holds its atlas rect less a border.
        Assert.Equal(new Vector2(30, 20), t.rectTransform.sizeDelta);
        var mesh = Mesh(t);
        Assert.Equal(3 * 6, mesh.Count);
        var emoji = mesh.Where(v => v.uv1 != Vector2.zero).ToList();
        Assert.Equal(6, emoji.Count);
        float border = 0.125f / 32 / 2;
        Assert.Equal(0.25f + border, emoji.Min(v => v.uv1.x), 4);
        Assert.Equal(0.375f - border, emoji.Max(v => v.uv1.x), 4);
        Assert.Equal(0.5f + border, emoji.Min(v => v.uv1.y), 4);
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
        L.DoString("EmojiText.BuildEmojiLookUp(table)\n" +
                   "clicks = 0\n" +
                   "emoji:AddClickListener(function(x, y) clicks = clicks + 1; cx = x end, 7)\n" +
                   "emoji.text = '<line>ab</line><button><7>go</button>'");
        Frames(1);

        // Four glyphs and one underline quad under "ab": half the '_' glyph height, under the row.
        var mesh = Mesh(t);
        Assert.Equal(5 * 6, mesh.Count);
        var line = mesh.Skip(2 * 6).Take(6).ToList();
        Assert.All(line, v => Assert.Equal(Vector2.zero, v.uv0));
        Assert.Equal(20f, line.Max(v => v.position.x) - line.Min(v => v.position.x), 3);
        Assert.Equal(10f, line.Max(v => v.position.y) - line.Min(v => v.position.y), 3);
        Assert.Equal(-10f, line.Max(v => v.position.y), 3);

        // The text spans x -20..20; "go" is the button at 0..20. A click over "ab" misses, one over "go" calls back.
        Assert.Null(Click(new Vector2(640 - 10, 360)));
        Assert.Equal(0.0, (double)L["clicks"]);
        Assert.Same(t.gameObject, Click(new Vector2(640 + 10, 360)));
        Assert.Equal(1.0, (double)L["clicks"]);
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
        Frames(1);

        // Two shadowed glyphs (a, b) come first, then the three originals.
        var mesh = Mesh(t);
        Assert.Equal(5 * 6, mesh.Count);
        Vector2 d = shadow.effectDistance;
        var a = mesh.Where(v => v.uv1 == Vector2.zero).Select(v => v.position).ToList();
        Assert.Contains(new Vector3(-15 + d.x, 10 + d.y, 0), a);
        Assert.Equal(6, mesh.Count(v => v.uv1 != Vector2.zero));
    }

    // ---- job 2: UGUIText, TextSpacing, UIClipModifier, MeshSprite ----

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
        Frames(1);

        // The blank and the generator's trailing quad are dropped: three quads from the left edge.
        var mesh = Mesh(text);
        Assert.Equal(3 * 6, mesh.Count);
        Assert.Equal(-50f, mesh.Min(v => v.position.x));

        var spacing = go.AddComponent<TextSpacing>();
        spacing._textSpacing = 5;
        text.text = "abc";
        Frames(1);
        var lefts = Enumerable.Range(0, 3).Select(q => Mesh(text).Skip(q * 6).Take(6).Min(v => v.position.x)).ToArray();
        Assert.Equal(new[] { -50f, -35f, -20f }, lefts);
    }

    [Fact]
    public void UIClipModifierRendersWithAClipKeywordCopy()
    {
        Start();
        var image = UI("Clipped").AddComponent<Image>();
        image.gameObject.AddComponent<UIClipModifier>();
        Frames(1);

        Material used = image.canvasRenderer.GetMaterial();
        Assert.NotSame(image.material, used);
        Assert.True(used.IsKeywordEnabled("ENABLE_UI_CLIP"));
        Assert.False(image.material.IsKeywordEnabled("ENABLE_UI_CLIP"));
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
        L.DoString("ms.sprite = sp\nsame = ms.sprite == sp");

        Assert.True((bool)L["same"]);
        var renderer = go.GetComponent<MeshRenderer>();
        Assert.Equal("UI/SpriteMesh", renderer.sharedMaterial.shader.name);
        var block = new MaterialPropertyBlock();
        renderer.GetPropertyBlock(block);
        Assert.Same(tex, block.GetTexture("_MainTex"));
        Mesh mesh = go.GetComponent<MeshFilter>().sharedMesh;
        Assert.Equal(new[] { 0, 1, 2, 2, 3, 0 }, mesh.triangles);
        Assert.Equal(new Vector3(-0.5f, 0.5f, 0), mesh.vertices[0]);
        Assert.Equal(new Vector2(0.5f, 0), mesh.uv[2]);
    }

    // ---- job 3: RichTextGroup2 with FlowLayoutGroup2 ----

    private RichTextGroup2 NewRichTextGroup()
    {
        var prefabGo = new GameObject("TextPrefab", typeof(RectTransform));
        var prefab = prefabGo.AddComponent<Text>();
        prefab.font = new Font("Arial");
        prefab.fontSize = 20;
        var go = UI("RichText");
        go.SetActive(false);
        ((RectTransform)go.transform).sizeDelta = new Vector2(100, 100);
        var group = go.AddComponent<RichTextGroup2>();
        Set(group, "textPrefab", prefab);
        Set(go.GetComponent<FlowLayoutGroup2>(), "workingRowWidth", 100f);
        go.SetActive(true);
        L.BeginModule(null);
        L.BeginModule("Nirvana");
        Nirvana_RichTextGroup2Wrap.Register(L);
        L.EndModule();
        L.EndModule();
        L["group"] = group;
        return group;
    }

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
        Frames(1);

        // Ten-unit glyphs in a 100-wide row: nine fit, the tag is closed and reopened on the next piece.
        var pieces = group.transform.Cast<Transform>().ToList();
        Assert.Equal(new[] { "<color=red>abcdefghi</color>", "<color=red>jkl</color>" }, pieces.Select(p => p.GetComponent<Text>().text));
        Assert.All(pieces, p => Assert.Equal("RichTextItem", p.name));
        Assert.Equal(new Vector2(0, 0), TopLeft(pieces[0]));
        Assert.Equal(new Vector2(0, 20), TopLeft(pieces[1]));
        Assert.Equal(30f, group.GetComponent<FlowLayoutGroup2>().LastRowWidth);

        // A new line fills the rest of the row, so the next text starts a row of its own.
        L.DoString("group:AddNewLine()\ngroup:AddText('mn')");
        Frames(1);
        var spacer = group.transform.GetChild(2);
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
        L.DoString("Nirvana.RichTextGroup2.SetPool(pool, function(go) returned = go end)\n" +
                   "group:AddText('ab')\ngroup:AddObject(icon)\ngroup:AddNewLine()\ngroup:Clear()");

        // The text piece and the spacer wait inactive in the pool; the foreign object goes back to the caller.
        Assert.Same(icon, L["returned"]);
        Assert.Equal(new[] { "RichTextItem", "RichTextNewLine" }, pool.Cast<Transform>().Select(t => t.name).OrderBy(n => n));
        Assert.All(pool.Cast<Transform>(), t => Assert.False(t.gameObject.activeSelf));
        var spacer = pool.Find("RichTextNewLine").gameObject;
        var piece = pool.Find("RichTextItem").gameObject;

        L.DoString("group:AddNewLine()\ngroup:AddText('cd')");
        Assert.Same(group.transform, spacer.transform.parent);
        Assert.True(spacer.activeSelf);
        Assert.Single(spacer.GetComponents<LayoutElement>());
        Assert.Same(group.transform, piece.transform.parent);
        Assert.Equal("cd", piece.GetComponent<Text>().text);
        Assert.Equal(0, pool.childCount);

        // Without a pool, Clear destroys what the group made; the object handed back earlier stays.
        L.DoString("Nirvana.RichTextGroup2.ClearPool()\ngroup:Clear()");
        Frames(1);
        Assert.Equal(new[] { icon.transform }, group.transform.Cast<Transform>());
        Assert.True(spacer == null);
    }
}
