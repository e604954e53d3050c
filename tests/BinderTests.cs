// LuaBinder.Bind and DelegateFactory.Init at the start: the module tree Bind builds, delegates made from Lua functions, events taking Lua handlers.
using System;
using System.IO;
using HedgehogTeam.EasyTouch;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test starts the game in its constructor and works on its LuaState. Name evaluates a Lua
/// path the normal way and then reads that table's '.name' field raw, which shows how Bind names
/// namespaces, classes, nested and generic types. Other tests build delegates from Lua functions
/// and call them from C#, add and remove Lua handlers on events, and drive engine, UI and plugin
/// types from Lua through Player.Lua, which gives multiple results as tab-separated text.
/// </summary>
public class BinderTests : HostTest
{
    readonly LuaState L;

    public BinderTests()
    {
        StartGame();
        L = GameRoot.Instance.LuaState;
    }

    string Name(string path) { return L.DoString<string>("return rawget(" + path + ", '.name')"); }

    [Fact]
    public void BindBuildsTheModuleTree()
    {
        Assert.Equal("0cc175b9c0f1b6a831c399e269772661", L.DoString<string>("return MD52.GetMD5('a')"));
        Assert.Equal("Nirvana.UIVariable", Name("UIVariable"));
        Assert.Equal("UnityEngine.RectTransform", Name("UnityEngine.RectTransform"));
        Assert.Equal("UnityEngine.UI.ScrollRect", Name("UnityEngine.UI.ScrollRect"));
        Assert.Equal("UnityEngine.UI.ScrollRect+ScrollRectEvent", Name("UnityEngine.UI.ScrollRect.ScrollRectEvent"));
        Assert.Equal("UnityEngine.Rendering.PostProcessing.PostProcessLayer", Name("UnityEngine.Rendering.PostProcessing.PostProcessLayer"));
        Assert.Equal("DG.Tweening", Name("DG.Tweening"));
        Assert.Equal("DOTween", Name("DG.Tweening.DOTween"));
        Assert.Equal(typeof(Nirvana.Singleton<MaterialMgr>).FullName, Name("Nirvana.Singleton_MaterialMgr"));
        Assert.Equal("EnhancedUI.EnhancedScroller.EnhancedScroller+TweenType", Name("EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType"));
        Assert.Equal("System.IO", Name("System.IO"));
        Assert.Equal("File", Name("System.IO.File"));
        Assert.True(L.DoString<bool>("return type(UnityEngine.Events.UnityAction) == 'function' and type(DG.Tweening.Core.DOGetter_float) == 'function'"));
    }

    [Fact]
    public void PreloadOpensOnFirstUse()
    {
        Assert.Null(L.DoString<object>("return rawget(UnityEngine, 'MeshRenderer')"));
        Assert.Equal("UnityEngine.MeshRenderer", Name("UnityEngine.MeshRenderer"));
        Assert.True(L.DoString<bool>("return require('UnityEngine.BoxCollider') == UnityEngine.BoxCollider"));
    }

    [Fact]
    public void LuaFunctionBecomesDelegateAndIsCalledBack()
    {
        var act = L.DoString<Action<int>>("return System.Action_int(function(i) got = i end)");
        Assert.Equal(typeof(DelegateFactory), act.Target.GetType().DeclaringType);
        act(7);
        Assert.Equal(7.0, L["got"]);
        var withSelf = L.DoString<Action<int>>("local t = {k = 2} return System.Action_int(function(self, i) got = i * self.k end, t)");
        withSelf(5);
        Assert.Equal(10.0, L["got"]);
        var twice = L.DoString<Func<int, int>>("return System.Func_int_int(function(i) return i * 2 end)");
        Assert.Equal(42, twice(21));
        var getter = L.DoString<DG.Tweening.Core.DOGetter<Vector3>>("return DG.Tweening.Core.DOGetter_UnityEngine_Vector3(function() return Vector3 and Vector3.New(1, 2, 3) or {x = 1, y = 2, z = 3} end)");
        Assert.Equal(new Vector3(1, 2, 3), getter());
    }

    [Fact]
    public void EventTakesLuaHandlerWithPlusAndMinus()
    {
        var sampler = new GameObject("fps").AddComponent<FPSSampler>();
        sampler.SamplePeriod = 0;
        L["sampler"] = sampler;
        L.DoString("calls = 0 handler = function(fps) calls = calls + 1 end sampler.FPSEvent = sampler.FPSEvent + handler");
        EngineHost.Step();
        Assert.Equal(1.0, L["calls"]);
        L.DoString("sampler.FPSEvent = sampler.FPSEvent - handler");
        EngineHost.Step();
        Assert.Equal(1.0, L["calls"]);
        Assert.Contains("can only appear on the left hand side", Assert.Throws<LuaException>(() => L.DoString("sampler.FPSEvent = handler")).Message);
    }

    [Fact]
    public void LuaBuildsAChannelUserInfoAndOpensTheDebugGui()
    {
        Assert.Equal("hero\t12\ttrue", Player.Lua("(function() local i = ChannelUserInfo.New() i.RoleName = 'hero' i.CreateTime = 12 " +
            "local json = ChannelHelper.GetUserInfoJsonStr(i) Nirvana.Singleton_RuntimeGUIMgr.Instance:ForceOpenGUI() " +
            "return i.RoleName, json:match('\"CreateTime\": (%d+)'), Nirvana.Singleton_RuntimeGUIMgr.Instance:IsGUIOpening() end)()"));
    }

    // Engine and plugin types that the wraps hand to Lua, used from Lua through their wraps.
    [Fact]
    public void LuaReadsAWebRequestsAnswerText()
    {
        Directory.CreateDirectory(Persistent);
        string file = Path.Combine(Persistent, "answer.txt");
        File.WriteAllText(file, "pong");
        L["url"] = new Uri(file).AbsoluteUri;
        Player.Lua("req = UnityEngine.Networking.UnityWebRequest.Get(url) op = req:SendWebRequest()");
        StepUntil(() => Player.Lua("op.webRequest.downloadHandler.isDone") == "true", 5);
        Assert.Equal("pong", Player.Lua("req.downloadHandler.text"));
    }

    [Fact]
    public void LuaListenerOnAnInputFieldsValueChangedRuns()
    {
        L["field"] = new GameObject("field", typeof(RectTransform)).AddComponent<InputField>();
        Player.Lua("field.onValueChanged:AddListener(function(s) changed = s end) field.text = 'abc'");
        Assert.Equal("abc", Player.Lua("changed"));
    }

    [Fact]
    public void RectMadeInLuaSetsARawImagesUvRect()
    {
        var image = new GameObject("image", typeof(RectTransform)).AddComponent<RawImage>();
        L["image"] = image;
        Player.Lua("local r = UnityEngine.Rect.New(0.25, 0, 1, 1) r.width = 0.5 image.uvRect = r");
        Assert.Equal(new Rect(0.25f, 0, 0.5f, 1), image.uvRect);
    }

    [Fact]
    public void EasyTouchHandlerReadsTheGesturesFinger()
    {
        var canvas = new GameObject("Canvas", typeof(RectTransform)).AddComponent<Canvas>();
        canvas.gameObject.AddComponent<GraphicRaycaster>();
        new GameObject("EventSystem").AddComponent<EventSystem>();
        var target = new GameObject("target", typeof(RectTransform)).AddComponent<Image>();
        target.transform.SetParent(canvas.transform, false);
        EngineHost.Step();
        L["target"] = target.gameObject;
        Player.Lua("onTouch = function(g) touch = { g.fingerIndex, g.position.x, g.pickedObject == target } end; EasyTouch.On_TouchStart = EasyTouch.On_TouchStart + onTouch");
        var centre = new Vector2(Screen.width / 2, Screen.height / 2);
        EasyTouch.Feed(centre, true);
        // EasyTouch's events and touch are static: let go of both for the tests that follow.
        Player.Lua("EasyTouch.On_TouchStart = EasyTouch.On_TouchStart - onTouch");
        EasyTouch.Feed(centre, false);
        Assert.Equal("0\t" + Screen.width / 2 + "\ttrue", Player.Lua("unpack(touch)"));
    }
}
