/*
 * Drives the profiling and diagnostics components through the simulated engine host: each fact
 * steps frames, queues clicks or typing into the GUI that GUIHost records, and then reads the
 * drawn controls, the files written and the log messages. The constructor sets the platform to a
 * Windows player, puts the data path under one temporary root, switches to simulated real time and
 * collects every threaded log message into a queue. Dispose puts back the platform, the realtime
 * flag, the website address and the test type, then deletes the root.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using DraneBex.Core;
using DraneBexTestInject;
using LuaInterface;
using UnityEngine;
using UnityEngine.Profiling;
using UnityEngine.SceneManagement;
using Xunit;

public class ProfilingTests : HostTest
{
    // WGCoreUtils keeps the data folder it builds first for the whole process, so every test here
    // points the data path at the same place.
    static readonly string DataRoot = Path.Combine(Path.GetTempPath(), "profiling-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Saved at construction so Dispose can put it back.
    /// </summary>
    readonly RuntimePlatform platform = EngineHost.Platform;
    readonly string websiteUrl = WebsiteConfig.YYWebsiteUrl;
    /// <summary>
    /// A concurrent queue, because messages arriving through logMessageReceivedThreaded may come
    /// from threads other than the test's.
    /// </summary>
    readonly ConcurrentQueue<string> logs = new ConcurrentQueue<string>();

    public ProfilingTests()
    {
        EngineHost.Platform = RuntimePlatform.WindowsPlayer;
        EngineHost.DataPath = Path.Combine(DataRoot, "Game_Data");
        EngineHost.SimulatedRealtime = true;
        Application.logMessageReceivedThreaded += (text, stack, type) => logs.Enqueue(text);
    }

    public override void Dispose()
    {
        EngineHost.Platform = platform;
        EngineHost.SimulatedRealtime = false;
        WebsiteConfig.YYWebsiteUrl = websiteUrl;
        WGWrapperTool.TestType = WGWrapperTool.eTestType.UnSet;
        base.Dispose();
        if (Directory.Exists(DataRoot)) Directory.Delete(DataRoot, true);
    }

    /// <summary>
    /// Finds the first control of that kind and text in the last drawn GUI frame, or null if there
    /// is none.
    /// </summary>
    static GUIHost.Control Drawn(string kind, string text)
    {
        return GUIHost.LastFrame.FirstOrDefault(c => c.Kind == kind && c.Text == text);
    }

    /// <summary>
    /// Polls the log queue every 10 ms and fails after 10 s, for messages written after a web
    /// request finishes.
    /// </summary>
    void WaitForLog(string text)
    {
        var limit = DateTime.UtcNow.AddSeconds(10);
        while (!logs.Contains(text))
        {
            Assert.True(DateTime.UtcNow < limit, "no log: " + text);
            System.Threading.Thread.Sleep(10);
        }
    }

    [Fact]
    public void ProfilingSessionRecordsTheAssetsModeUnderTheDataFolder()
    {
        // Assets left by other tests are counted too, so only this one's lines are checked exactly.
        string hero = "hero" + Guid.NewGuid().ToString("N");
        var tex = new Texture2D(8, 8) { name = hero };
        var copy = new Texture2D(4, 4) { name = hero };
        string dir = WGCoreUtils.FinalDataPath;
        // The session folder is built from the data path plus "/../", so it sits beside Game_Data
        // under the temporary root.
        Assert.StartsWith(Path.Combine(DataRoot, "Game_Data") + "/../", dir);
        Assert.Contains("-DataCenter/ProfileData/", dir);
        // This file is gone once the session starts, which shows the folder is cleared first.
        File.WriteAllText(Path.Combine(dir, "stale"), "last session");
        new GameObject("GOT").AddComponent<WGLocalStarter>();
        Assert.StartsWith(Application.identifier + "_", WGCoreConfig.KEY);
        // Two frames are stepped before the starter's window and buttons are drawn.
        EngineHost.Step();
        EngineHost.Step();
        Assert.False(File.Exists(Path.Combine(dir, "stale")));
        Assert.NotNull(Drawn("Window", "YY GOT"));
        Assert.NotNull(Drawn("Button", "点我消失"));
        Assert.NotNull(Drawn("Button", "Assets"));

        GUIHost.QueueClick("Assets");
        EngineHost.Step();
        // Thirty frames of 0.75 s make 22.5 s of tracking after the Assets click.
        for (int i = 0; i < 30; i++) EngineHost.Step(0.75f);
        Assert.Null(Drawn("Window", "YY GOT"));
        Assert.NotNull(Drawn("Button", "Stop"));
        string[] info = File.ReadAllLines(Path.Combine(dir, "systemInfo"));
        Assert.Contains("PackageName:" + Application.identifier, info);
        Assert.Contains("BundleVersion:" + Application.version, info);
        Assert.Contains("TestMode:Assets", info);

        // Trackers move to a new file every two seconds (three frames); screenshots keep 25 frames apart.
        var files = Directory.GetFiles(dir).Select(Path.GetFileName).ToList();
        // Files are sorted by their numeric prefix so that 27 comes after 3: ten files, 0 to 27,
        // one every three frames.
        Assert.Equal(Enumerable.Range(0, 10).Select(i => i * 3 + ".at"), files.Where(f => f.EndsWith(".at")).OrderBy(f => int.Parse(f.Split('.')[0])));
        Assert.Equal(new[] { "0.jpg", "27.jpg" }, files.Where(f => f.EndsWith(".jpg")).OrderBy(f => f));
        // The screenshot file starts with the PNG signature.
        Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(Path.Combine(dir, "0.jpg")).Take(4));
        string[] first = File.ReadAllLines(Path.Combine(dir, "0.at"));
        Assert.Matches("^0,0,[0-9]+,[0-9]+$", first[0]);
        Assert.Contains(first, l => System.Text.RegularExpressions.Regex.IsMatch(l, "^0,0,-?[0-9]+,2,320," + hero + "$"));
        string[] second = File.ReadAllLines(Path.Combine(dir, "3.at"));
        // The file holds 21 lines, and its first seven start with frame 3 and indices 0 to 6.
        Assert.Equal(3 * 7, second.Length);
        Assert.Equal(new[] { "3,0", "3,1", "3,2", "3,3", "3,4", "3,5", "3,6" }, second.Take(7).Select(l => l.Substring(0, 3)));

        // A scene load is noted with its frame, and the next pass lists every asset again.
        SceneManager.LoadScene("Level2");
        EngineHost.Step(0.75f);
        EngineHost.Step(0.75f);
        // The load is recorded against frame 29.
        Assert.Equal("29,Level2\n", File.ReadAllText(Path.Combine(dir, "scene")));
        Assert.Contains(File.ReadAllLines(Path.Combine(dir, "30.at")), l => l.StartsWith("30,0,") && l.EndsWith(",2,320," + hero));

        GUIHost.QueueClick("Stop");
        EngineHost.Step(0.75f);
        EngineHost.Step(0.75f);
        Assert.Null(Drawn("Button", "Stop"));
        Assert.Equal(new[] { "32", "24.75" }, File.ReadAllLines(Path.Combine(dir, "done")));
        // Keeps both textures reachable until here, so they exist for every tracking pass above.
        GC.KeepAlive(tex);
        GC.KeepAlive(copy);
    }

    [Fact]
    public void ProfilerIsFoundInTheEngineAssemblyByReflection()
    {
        YYUProfiler.StaticInit();
        // 256 bytes, that is width × height × 4 for an 8 × 8 texture.
        Assert.Equal(8 * 8 * 4, YYUProfiler.GetRuntimeMemorySize(new Texture2D(8, 8)));
        // StaticInit leaves the sample limit at -1, the memory area on and the GPU area off.
        Assert.Equal(-1, Profiler.maxNumberOfSamplesPerFrame);
        Assert.True(Profiler.GetAreaEnabled(ProfilerArea.Memory));
        Assert.False(Profiler.GetAreaEnabled(ProfilerArea.GPU));
    }

    [Fact]
    public void LoginWindowSignsInAtTheWebsite()
    {
        using (var website = new WebsiteServer())
        {
            website.AddAccount("13800000000", "secret");
            WebsiteConfig.YYWebsiteUrl = website.Url;
            new GameObject("GOT").AddComponent<WGLocalStarter>();
            EngineHost.Step();
            Assert.NotNull(Drawn("Window", "Login"));

            // Fields are filled by their labels, then the login is clicked on a later frame.
            GUIHost.QueueType("手机号:", "13800000000");
            GUIHost.QueueType("密码:", "secret");
            EngineHost.Step();
            GUIHost.QueueClick("Login");
            EngineHost.Step();
            WaitForLog("登录成功的！！！");
            // The request body is the JSON of the typed phone and password.
            Assert.Equal("{\"userPhone\":\"13800000000\",\"userPassword\":\"secret\"}", website.Logins.Single());

            // A wrong password produces the failure log instead.
            GUIHost.QueueType("密码:", "wrong");
            GUIHost.QueueClick("Login");
            EngineHost.Step();
            WaitForLog("登录失败！！！");
        }
    }

    [Fact]
    public void JsonRoundTripsThroughTheParser()
    {
        var json = JsonParser.SimpleParse(" {\"code\": 2, \"error\": {\"code\": 7.0, \"message\": \"a\\\"b\\u0041\"}, \"list\": [1, true, null]} ");
        Assert.Equal(2, (int)json["code"]);
        Assert.True(json.ContainsKey("error"));
        Assert.False(json.ContainsKey("message"));
        // A missing key reads as null rather than throwing.
        Assert.Null(json["message"]);
        Assert.Equal(7f, json["error"]["code"].AsFloat(false));
        Assert.Equal("a\"bA", json["error"]["message"].AsString(true));
        // AsString(false) turns a number into text, while AsString(true) throws on one.
        Assert.Equal("2", json["code"].AsString(false));
        Assert.Throws<InvalidCastException>(() => json["code"].AsString(true));
        Assert.Throws<InvalidCastException>(() => (int)json["message"]);
        // Output is compact with no spaces, and 7.0 is written as 7.
        Assert.Equal("{\"code\":2,\"error\":{\"code\":7,\"message\":\"a\\\"bA\"},\"list\":[1,true,null]}", json.ToString());
        Assert.Throws<FormatException>(() => JsonParser.SimpleParse("{\"code\":}"));
    }

    [Fact]
    public void GotModePickSetsTheTestTypeAndRemovesTheWrapper()
    {
        var wrapper = new GameObject("Wrapper").AddComponent<WGGUIWrapper>();
        EngineHost.Step();
        var window = Drawn("Window", "UWA Mode Select");
        // The mode window uses the shared group rect.
        Assert.Equal(WGUtils.GroupRect, window.Rect);
        GUIHost.QueueClick("GOT");
        EngineHost.Step();
        Assert.Equal(WGWrapperTool.eTestType.GOT, WGWrapperTool.TestType);
        // The wrapper destroys itself on the frame after the pick, and its window is gone a frame
        // later.
        EngineHost.Step();
        Assert.True(wrapper == null);
        EngineHost.Step();
        Assert.Null(Drawn("Window", "UWA Mode Select"));
    }

    [Fact]
    public void HardwareTrackerShowsTheMeanThermalZoneTemperature()
    {
        string zones = Path.Combine(Persistent, "thermal");
        Directory.CreateDirectory(Path.Combine(zones, "thermal_zone0"));
        Directory.CreateDirectory(Path.Combine(zones, "thermal_zone1"));
        File.WriteAllText(Path.Combine(zones, "thermal_zone0", "temp"), "45000\n");
        // One zone reads 45000 and the other 38, which are shown together as a mean of (45 + 38) /
        // 2 = 41.50.
        File.WriteAllText(Path.Combine(zones, "thermal_zone1", "temp"), "38\n");
        var tracker = new GameObject("Hardware").AddComponent<YYAndroidHardwareTrackManager>();
        // The zone path is a private field with no setting, so the test points it at its own files.
        typeof(YYAndroidHardwareTrackManager).GetField("tempPathFormat", BindingFlags.NonPublic | BindingFlags.Instance)
            .SetValue(tracker, zones + "/thermal_zone{0}/temp");
        EngineHost.Step();
        // Before the path is redirected, the label shows -1.00.
        Assert.Contains(GUIHost.LastFrame, c => c.Kind == "Label" && c.Text == "温度 (-1.00 摄氏度)");

        StartGame();
        LuaState L = GameRoot.Instance.LuaState;
        L.BeginModule(null);
        YYHardwareTrackManagerWrap.Register(L);
        YYAndroidHardwareTrackManagerWrap.Register(L);
        L.EndModule();
        L["tracker"] = tracker;
        L.DoString("tracker.interTime = 0.25");
        Assert.Equal(0.25f, tracker.interTime);
        // The same userdata compares equal to itself in Lua.
        Assert.True(L.DoString<bool>("return tracker == tracker"));

        // A step of 0.3 s is longer than the 0.25 s interval, so a new reading is taken and drawn
        // on the next frame.
        EngineHost.Step(0.3f);
        EngineHost.Step();
        Assert.Contains(GUIHost.LastFrame, c => c.Kind == "Label" && c.Text == "温度 (41.50 摄氏度)");
    }

    [Fact]
    public void TestComponentsAnswerTheirButtons()
    {
        var go = new GameObject("Tests");
        go.AddComponent<TestInject>();
        go.AddComponent<UtilTest>();
        var material = new Material(Shader.Find("Standard"));
        go.AddComponent<MeshRenderer>().sharedMaterial = material;
        go.AddComponent<FeatureTest>();
        EngineHost.Step();

        GUIHost.QueueClick("testInject");
        EngineHost.Step();
        Assert.Contains("test Inject", logs);

        GUIHost.QueueClick("Enable");
        EngineHost.Step();
        Assert.True(material.IsKeywordEnabled("ENABLE_CLIP_RECT"));
        GUIHost.QueueClick("DisEnable");
        EngineHost.Step();
        Assert.False(material.IsKeywordEnabled("ENABLE_CLIP_RECT"));

        // The screenshot is written as test.png in the current directory, so the directory is
        // switched to Persistent and always switched back in finally.
        string cwd = Directory.GetCurrentDirectory();
        Directory.CreateDirectory(Persistent);
        Directory.SetCurrentDirectory(Persistent);
        try
        {
            GUIHost.QueueClick("jietu");
            EngineHost.Step();
            Assert.Contains("newPath is test.png", logs);
            var shot = new Texture2D(1, 1);
            Assert.True(shot.LoadImage(File.ReadAllBytes(Path.Combine(Persistent, "test.png"))));
            Assert.Equal(Screen.width, shot.width);
        }
        finally
        {
            Directory.SetCurrentDirectory(cwd);
        }
    }
}
