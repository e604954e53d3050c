// Tests of the runtime debug GUI, used from GameRoot through the IMGUI input.
using System;
using System.IO;
using System.Linq;
using System.Text;
using LuaInterface;
using UnityEngine;
using Xunit;

/// <summary>
/// Base for the GUI tests: its helpers drive the IMGUI host and step the engine, and each check
/// reads only the controls recorded in GUIHost.LastFrame, the latest frame drawn.
/// </summary>
public abstract class DebugGuiTest : HostTest
{
    protected DebugGuiTest()
    {
        // The flag is static and MemoryWindowTotalsSnapshotsAndCompares turns it on, so it is
        // cleared before each test to keep the memory window out of the frames the other tests
        // inspect.
        RuntimeGUIMgr.isShowMemoryGui = false;
    }

    protected RuntimeGUIMgr Gui { get { return Nirvana.Singleton<RuntimeGUIMgr>.Instance; } }
    protected LuaState Lua { get { return GameRoot.Instance.LuaState; } }

    /// <summary>
    /// One step after forcing the GUI open puts the overlay buttons into LastFrame before the
    /// caller looks for them.
    /// </summary>
    protected GameRoot StartDebugGui()
    {
        var root = StartGame();
        Gui.ForceOpenGUI();
        EngineHost.Step();
        return root;
    }

    /// <summary>
    /// Two steps follow each queued input, so LastFrame holds a frame drawn after the one that took
    /// the input.
    /// </summary>
    protected static void Click(string text) { GUIHost.QueueClick(text); EngineHost.Step(); EngineHost.Step(); }
    protected static void Type(string target, string value) { GUIHost.QueueType(target, value); EngineHost.Step(); EngineHost.Step(); }

    /// <summary>
    /// Returns null when nothing matches; because the match is a substring test, an empty text
    /// matches the first control of that kind, which is how the GM tests read their only TextField.
    /// </summary>
    protected static GUIHost.Control Find(string kind, string text)
    {
        return GUIHost.LastFrame.FirstOrDefault(c => c.Kind == kind && c.Text.Contains(text));
    }

    protected static bool Drawn(string kind, string text) { return Find(kind, text) != null; }

    /// <summary>
    /// Replaces the Lua ExecuteGm global with one that records each command in gm_sent; GmSent
    /// joins them with '|' in the order sent and gives an empty string when none were sent.
    /// </summary>
    protected void RecordGm()
    {
        Lua.DoString("gm_sent = {} function ExecuteGm(cmd) gm_sent[#gm_sent + 1] = cmd end");
    }

    protected string GmSent() { return Lua.DoString<string>("return table.concat(gm_sent, '|')"); }
}

public class DebugGuiTests : DebugGuiTest
{
    [Fact]
    public void OverlayIconOpensTheTabbedWindowAndClosesIt()
    {
        StartDebugGui();
        Assert.True(Drawn("Button", "查看日志"));
        Debug.LogError("boom");
        EngineHost.Step();
        Assert.True(Drawn("Button", "有报错！"));

        Click("有报错！");
        Assert.Equal("日志|其他|关闭", Find("Toolbar", "日志").Text);
        Click("其他");
        // Last is used because the top tab toolbar stays drawn, so the inner toolbar of the "其他"
        // tab comes after it.
        Assert.Equal("Lua控制台|设置", GUIHost.LastFrame.Where(c => c.Kind == "Toolbar").Last().Text);
        Click("关闭");
        EngineHost.Step();
        Assert.True(Drawn("Button", "有报错！"));
        Assert.False(Drawn("Toolbar", "日志"));
    }

    [Fact]
    public void DebugWindowsAreMadeWhenTheGuiIsOpenedAfterInit()
    {
        StartGame();
        EngineHost.Step();
        Assert.False(Drawn("Window", "调试窗口"));
        Gui.ForceOpenGUI();
        EngineHost.Step();
        Click("查看日志");
        Assert.True(Drawn("Toolbar", "日志|其他|关闭"));
    }

    [Fact]
    public void LogWindowCountsFiltersClearsAndSaves()
    {
        StartDebugGui();
        Click("查看日志");
        Click("Clear All");
        Debug.Log("hello");
        Debug.LogWarning("careful");
        Debug.LogError("bad thing\nsecond line");
        EngineHost.Step();
        Assert.True(Drawn("Toggle", "Info (1)"));
        Assert.True(Drawn("Toggle", "Warning (1)"));
        Assert.True(Drawn("Toggle", "Error (1)"));
        Click("Save");
        string saved = File.ReadAllText(Path.Combine(Persistent, "debug_log.txt"));
        // The saved file keeps the error with its second line, and the warning is not in it.
        Assert.Contains("bad thing\nsecond line", saved);
        Assert.DoesNotContain("careful", saved);

        // Clicking the entry's toggle selects it and shows the whole message in a Label; the copy
        // button then puts the message, a blank line and further text on the clipboard.
        Click(Find("Toggle", "bad thing").Text);
        Assert.True(Drawn("Label", "bad thing\nsecond line"));
        Click("复制");
        Assert.StartsWith("bad thing\nsecond line\n\n", GUIUtility.systemCopyBuffer);

        Click("Warning (1)");
        EngineHost.Step();
        Assert.False(Drawn("Toggle", "careful"));
        // A default of 1 is passed so the check fails if the filter was never written to prefs.
        Assert.Equal(0, PlayerPrefs.GetInt("runtime_debug_warning_filter", 1));
        Assert.True(Drawn("Toggle", "hello"));

        Click("Clear All");
        EngineHost.Step();
        Assert.True(Drawn("Toggle", "Error (0)"));
    }

    [Fact]
    public void LogWindowKeepsAtMost99EntriesOfEachType()
    {
        StartDebugGui();
        Click("查看日志");
        Click("Clear All");
        // 120 infos against a cap of 99 drop the 21 oldest, info 0 to info 20, and keep info 21 to
        // info 119.
        for (int i = 0; i < 120; i++) Debug.Log("info " + i);
        Debug.LogException(new InvalidOperationException("thrown"));
        EngineHost.Step();
        Assert.True(Drawn("Toggle", "Info (99)"));
        Assert.True(Drawn("Toggle", "Error (1)"));
        Assert.False(Drawn("Toggle", "info 20<"));
        Assert.True(Drawn("Toggle", "info 21<"));
    }

    [Fact]
    public void ErrorsAreCopiedToErrorLogWhenTheGameStops()
    {
        var root = StartDebugGui();
        Debug.LogError("copied error");
        // Restarting stops the game, which writes the errors logged so far into a single file in
        // the ErrorLog folder.
        root.Restart();
        var copies = Directory.GetFiles(Path.Combine(Persistent, "ErrorLog"));
        Assert.Single(copies);
        Assert.Contains("copied error", File.ReadAllText(copies[0]));
    }

    [Fact]
    public void FiltersAreReadFromPrefs()
    {
        PlayerPrefs.SetInt("runtime_debug_log_filter", 0);
        StartDebugGui();
        Click("查看日志");
        Assert.Equal("False", Find("Toggle", "Info (").Value);
        Assert.Equal("True", Find("Toggle", "Error (").Value);
    }

    [Fact]
    public void LuaConsoleSendsTheLineAndShowsTheOutput()
    {
        StartDebugGui();
        Click("查看日志");
        Click("其他");
        Type("#1", "1 + 2");
        Click("Send");
        // Send appends a newline, the line itself, another newline and its result to szContent, so
        // 1 + 2 leaves the tail "\n1 + 2\n3"; a Lua error is written to the same output.
        Assert.EndsWith("\n1 + 2\n3", LuaConsole.szContent);
        Type("#1", "nosuch.field");
        Click("Send");
        Assert.Contains("attempt to index", LuaConsole.szContent);

        // "上一条" walks back through the sent lines into the input, newest first, and "下一条" walks
        // forward again.
        Click("上一条");
        Assert.Equal("nosuch.field", GUIHost.LastFrame.Where(c => c.Kind == "TextArea").ElementAt(1).Value);
        Click("上一条");
        Assert.Equal("1 + 2", GUIHost.LastFrame.Where(c => c.Kind == "TextArea").ElementAt(1).Value);
        Click("下一条");
        Assert.Equal("nosuch.field", GUIHost.LastFrame.Where(c => c.Kind == "TextArea").ElementAt(1).Value);

        Click("清除输出历史(清不定时手动点一下，unity不允许文本过长)");
        Assert.Equal(string.Empty, LuaConsole.szContent);
    }

    [Fact]
    public void SettingsTabScalesTheWindowAndKeepsIt()
    {
        StartDebugGui();
        Click("查看日志");
        Click("其他");
        Click("设置");
        // A preset button and the slider both store the scale in prefs, which
        // SettingsScaleIsReadFromPrefs reads back at start.
        Click("Scale X 0.8");
        EngineHost.Step();
        Assert.Equal(0.8f, Gui.GetDebugGUI().WindowScale);
        Assert.Equal(0.8f, PlayerPrefs.GetFloat("debug_runtime_gui_window_scale"));
        GUIHost.QueueSlider("#0", 0.75f);
        EngineHost.Step();
        EngineHost.Step();
        Assert.Equal(0.75f, PlayerPrefs.GetFloat("debug_runtime_gui_window_scale"));
    }

    [Fact]
    public void SettingsScaleIsReadFromPrefs()
    {
        PlayerPrefs.SetFloat("debug_runtime_gui_window_scale", 0.9f);
        StartDebugGui();
        Assert.Equal(0.9f, Gui.GetDebugGUI().WindowScale);
    }

    [Fact]
    public void GmWindowSendsTheFieldAndFillsItFromTheGrid()
    {
        StartDebugGui();
        RecordGm();
        Assert.True(Drawn("Button", "GM调试"));
        Click("GM调试");
        Assert.True(Drawn("Window", "GM调试"));
        Type("#0", "/wg_gm additem:1 1 0");
        Click("发送命令");
        // "加等级" only fills the field; the next send takes what the field holds, while "重新登陆" sends
        // its own command straight away, giving the three entries in that order.
        Click("加等级");
        Assert.Equal("/wg_gm setrolelevel:300", Find("TextField", "").Value);
        Click("发送命令");
        Click("重新登陆");
        Assert.Equal("/wg_gm additem:1 1 0|/wg_gm setrolelevel:300|/wg_cmd restart", GmSent());
        Click("关闭窗口");
        Assert.False(Drawn("Window", "GM调试"));
    }

    [Fact]
    public void GmGridComesFromTheLuaConfigAndAutoExecutes()
    {
        StartDebugGui();
        RecordGm();
        Click("GM调试");
        string[] grid = { "Gmlist", "加等级", "设置VIP", "充值", "清空背包", "关闭自动挂机", "添加6件神兽装备" };
        foreach (string name in grid) Assert.True(Drawn("Button", name), name);
        Assert.False(Drawn("Button", "GmAdditem"));
        var first = Find("Button", "Gmlist").Rect;
        Assert.Equal(first.y, Find("Button", "充值").Rect.y);
        Assert.True(Find("Button", "清空背包").Rect.y > first.y);

        Click("关闭自动挂机");
        Assert.Equal("/wg_cmd guaji off", GmSent());
        // The count rises from one to seven, so this button sends six commands itself and leaves
        // an additem command in the field.
        Click("添加6件神兽装备");
        Assert.Equal(7, GmSent().Split('|').Length);
        Assert.Equal("/wg_gm additem:22544 1 0", Find("TextField", "").Value);
    }

    [Fact]
    public void ToolWindowOpensSceneAndProfilerViewsAndProfilerRestarts()
    {
        var root = StartDebugGui();
        Click("工具箱");
        Assert.True(Drawn("Window", "工具栏"));
        Click("场景编辑");
        Assert.True(Drawn("Window", "场景编辑"));
        Assert.False(Drawn("Window", "工具栏"));
        Click("工具箱");
        Click("LuaProfiler");
        Assert.True(Drawn("Window", "luaProfiler"));

        var lua = root.LuaState;
        // Starting or stopping the profiler stores a flag in prefs; starting also restarts the
        // game, which the new LuaState shows.
        Click("开始调试(须重启)");
        Assert.Equal(1, PlayerPrefs.GetInt("is_local_windows_debug_exe_lua_profiler"));
        Assert.NotSame(lua, root.LuaState);
        Click("停止调试(须重启)");
        Assert.Equal(0, PlayerPrefs.GetInt("is_local_windows_debug_exe_lua_profiler"));
    }

    [Fact]
    public void ResourceRecorderRecordsLoadsAndSavesCsv()
    {
        StartDebugGui();
        Click("GM调试");
        Click("跑新手资源");
        Click("Start");
        Assert.True(Drawn("Button", "Stop"));
        // Loads are counted per bundle while recording: two from ui/main, one from effects/fire,
        // and the call with an empty bundle name is dropped.
        Gui.OnLoadObject("ui/main", "MainView", null);
        Gui.OnLoadObject("ui/main", "Other", null);
        Gui.OnLoadObject("effects/fire", "Fire", null);
        Gui.OnLoadObject("", "ignored", null);
        Click("Detail");
        Assert.True(Drawn("Label", "Fire"));
        string csv = Path.Combine(Gui.GetDataPath(), "Resource Recordings.csv");
        try
        {
            Click("Save");
            byte[] bytes = File.ReadAllBytes(csv);
            // The CSV opens with the UTF-8 byte order mark, so the mark is cut off before the text
            // is split into lines.
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, bytes.Take(3).ToArray());
            var lines = Encoding.UTF8.GetString(bytes, 3, bytes.Length - 3).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal("BundleName,Level,FirstUseTimeStamp,UseCount", lines[0]);
            // Each row is bundle, level, first-use time stamp and use count, with a trailing
            // comma; ui/main shows 2 from its two loads.
            Assert.Matches(@"^ui/main,0,\d+,2,$", lines[1]);
            Assert.Matches(@"^effects/fire,0,\d+,1,$", lines[2]);
            Assert.Equal(3, lines.Length);
        }
        finally
        {
            // Stop, Clean and the delete run even when a check fails, so the recorder is not left
            // running and the CSV in the data path does not reach later tests.
            Click("Stop");
            Click("Clean");
            File.Delete(csv);
        }
    }

    [Fact]
    public void MemoryWindowTotalsSnapshotsAndCompares()
    {
        var root = StartDebugGui();
        RuntimeGUIMgr.isShowMemoryGui = true;
        var tex = new Texture2D(64, 64) { name = "first_tex" };
        for (int i = 0; i < 8; i++) EngineHost.Step();
        Assert.True(Drawn("Label", "实时Texture数量:"));
        Click("展开");
        Click("刷新");
        Assert.True(Drawn("Button", "first_tex"));
        Click("记录");
        var tex2 = new Texture2D(32, 32) { name = "second_tex" };
        Click("刷新");
        Click("对比");
        string compare = File.ReadAllText(Path.Combine(Persistent, "TextureCompare.txt"));
        // Only the text between the TextureAddList and TextureReduceList headings is searched, so
        // the texture made after "记录" has to be listed as added.
        Assert.Contains("Name:second_tex", compare.Substring(compare.IndexOf("TextureAddList"), compare.IndexOf("TextureReduceList") - compare.IndexOf("TextureAddList")));
        Click("保存");
        Assert.Contains(Directory.GetFiles(Path.Combine(Persistent, "TextureSnapShot")), f => Path.GetFileName(f).StartsWith("Texture_"));

        root.gameObject.AddComponent<pss>();
        EngineHost.Step(1.5f);
        EngineHost.Step();
        Assert.True(Drawn("Label", "pss is "));
    }

    [Fact]
    public void ActiveMonitorReportsObjectsToggledBackAndForth()
    {
        StartDebugGui();
        var parent = new GameObject("Panel");
        var go = new GameObject("Item");
        go.transform.SetParent(parent.transform, false);
        var steady = new GameObject("Steady");
        string logged = null;
        Application.logMessageReceived += (msg, stack, type) => { if (type == LogType.Error && msg.Contains("来回切换")) logged = msg; };
        ActiveMonitor.OnEnableObj(go, "View");
        ActiveMonitor.OnDisableObj(go, "View");
        ActiveMonitor.OnEnableObj(steady, "View");
        // Statistics reports Item, enabled then disabled, with its tag, its count of 2 and its
        // full path Panel/Item; Steady, enabled once, is left out.
        ActiveMonitor.Statistics();
        Assert.Contains("[View]", logged);
        Assert.Contains("次数：2", logged);
        Assert.Contains("Panel/Item", logged);
        Assert.DoesNotContain("Steady", logged);

        logged = null;
        ActiveMonitor.OnEnableObj(go, "UIEffect");
        ActiveMonitor.OnDisableObj(go, "UIEffect");
        ActiveMonitor.Statistics();
        // The same toggles under the UIEffect tag are not reported.
        Assert.Null(logged);
    }

    [Fact]
    public void LuaMonitorLogsFunctionsThatMakeTooManyCalls()
    {
        StartDebugGui();
        string logged = null;
        Application.logMessageReceived += (msg, stack, type) => { if (msg.Contains("lua代码写得太复杂")) logged = msg; };
        // A loop of 100 math.abs calls logs nothing, while 9000 calls of a local function log a
        // message naming heavy.
        Lua.DoString("function light() local n = 0 for i = 1, 100 do n = n + math.abs(i) end end light()");
        EngineHost.Step();
        Assert.Null(logged);
        Lua.DoString("function heavy() local function f() end for i = 1, 9000 do f() end end heavy()", "heavy_chunk");
        EngineHost.Step();
        Assert.Contains("heavy", logged);
    }

    [Fact]
    public void LuaConsoleAndEffectOrderGroupWrapsWorkFromLua()
    {
        StartGame();
        Lua.BeginModule(null);
        LuaConsoleWrap.Register(Lua);
        EffectOrderGroupWrap.Register(Lua);
        Lua.EndModule();
        LuaConsole.szContent = "start";
        // From Lua, SendLuaCmdToCSharp appends a newline and its text to szContent, and the field
        // can be read and set from Lua, turning "start" into "start\nfrom lua!".
        Lua.DoString("LuaConsole.SendLuaCmdToCSharp('from lua') LuaConsole.szContent = LuaConsole.szContent .. '!'");
        Assert.Equal("start\nfrom lua!", LuaConsole.szContent);

        var effect = new GameObject("Fire");
        var child = new GameObject("Glow");
        child.transform.SetParent(effect.transform, false);
        var r = child.AddComponent<MeshRenderer>();
        r.sortingOrder = 1;
        // The asserted order of 4 for the child renderer follows OnGameStop and then one refresh
        // of Smoke, an object with no renderers, before the effect is refreshed from Lua.
        EffectOrderGroup.OnGameStop();
        EffectOrderGroup.RefreshRenderOrder(new GameObject("Smoke"));
        Lua.DoString<LuaFunction>("return function(go) EffectOrderGroup.RefreshRenderOrder(go) end").Call(effect);
        Assert.Equal(4, r.sortingOrder);
    }

    [Fact]
    public void RuntimeGUIMgrSingletonWrapGivesTheManagerToLua()
    {
        StartGame();
        Lua.BeginModule(null);
        Lua.BeginModule("Nirvana");
        Nirvana_Singleton_RuntimeGUIMgrWrap.Register(Lua);
        Lua.EndModule();
        Lua.EndModule();
        // The wrap is nested in a Nirvana module, so Lua reaches it as
        // Nirvana.Singleton_RuntimeGUIMgr, and its Instance is the very manager C# uses.
        Assert.Same(Gui, Lua.DoString<object>("return Nirvana.Singleton_RuntimeGUIMgr.Instance"));
    }

    [Fact]
    public void GuiBlockLiesOverTheOpenWindowAfterTheGuiIsForcedOpen()
    {
        StartDebugGui();
        Click("GM调试");
        var block = GameObject.Find("GameRoot/UILayer/RuntimeGUIBlock/Block").GetComponent<RectTransform>();
        var window = Find("Window", "GM调试").Rect;
        // The block takes the window's size and position with y negated, since the GUI rect's y
        // grows downward while the anchored position's y grows upward.
        Assert.Equal(new Vector2(window.width, window.height), block.sizeDelta);
        Assert.Equal(new Vector2(window.x, -window.y), block.anchoredPosition);
    }

    [Fact]
    public void QuittingStopsTheGameAndCopiesTheErrorLog()
    {
        StartDebugGui();
        Lua.DoString("function OnGameStop() print('game stopped') end");
        string logs = "";
        Application.logMessageReceived += (msg, trace, type) => logs += msg;
        Debug.LogError("boom");
        EngineHost.Quit();
        Assert.Contains("game stopped", logs);
        Assert.Contains("boom", File.ReadAllText(Directory.GetFiles(Path.Combine(Persistent, "ErrorLog")).Single()));
    }
}
