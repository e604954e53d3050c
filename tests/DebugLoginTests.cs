// Tests of the debug login view, debug scene loading and the GM Lua unpacking, against the update server stand-in on loopback.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// Each test serves its own update folder through an UpdateServer answering with version "7", and
/// HostRedirect sends the game's web requests to that server's URL.
/// </summary>
public class DebugLoginTests : DebugGuiTest
{
    readonly string folder;
    readonly UpdateServer server;
    bool played;

    public DebugLoginTests()
    {
        folder = Path.Combine(Persistent + "-server", "update");
        Write("AssetBundle.lua", "return {}");
        Write("LuaAssetBundle/LuaAssetBundle.lua", "return {}");
        // The md5 list names three bundles, but the luajit one is never fetched, as
        // LoginViewQueriesDownloadsTheLuaBundlesAndPlays checks.
        Write("LuaAssetBundle/lua_md5_list.txt", "lua/config abc123\nluajit/jit 999\nlua/game def456\n");
        // Each bundle is a zip with one entry; the two Lua ones hold .lua.bytes files that the
        // luadebug GM command unpacks.
        Zip("LuaAssetBundle/lua/config", "assets/game/luabundle/config/gm.lua.bytes", "return 'gm'");
        Zip("LuaAssetBundle/lua/game", "assets/game/luabundle/game/main_view.lua.bytes", "return 'view'");
        // The first comma-separated field is what GetCurUseSVNTime reports after the download.
        Write("auto_build_time.txt", "20261218_1100,r100");
        // The manifest text gives each bundle's dependencies: the scene and the fx prefab both
        // need shared/tex, which needs nothing.
        Zip("AssetBundle", "AssetBundleManifest", "scenes/map/f1_test_main: shared/tex\nshared/tex:\nprefabs/fx: shared/tex\n");
        // Downloads are cached under the bundle path plus "-" and this hash, as
        // Cache("shared/tex-22bb") shows.
        Write("md5_list.txt", "scenes/map/f1_test_main 11aa\nshared/tex 22bb\nprefabs/fx 33cc\n");
        Zip("scenes/map/f1_test_main", "Assets/Scenes/F1_Test_Main.unity", "scene");
        Zip("shared/tex", "Assets/Tex/Stone.png", "png");
        Zip("prefabs/fx", "Assets/Fx/Fire.prefab", "prefab");
        server = new UpdateServer(folder, "7");
        UnityEngine.Networking.UnityWebRequest.HostRedirect = server.Url;
    }

    public override void Dispose()
    {
        EngineHost.SimulatedRealtime = false;
        base.Dispose();
        server.Dispose();
        Directory.Delete(Path.GetDirectoryName(folder), true);
    }

    void Write(string path, string text)
    {
        string file = Path.Combine(folder, path);
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.WriteAllText(file, text);
    }

    void Zip(string path, string entry, string text)
    {
        string file = Path.Combine(folder, path);
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        using (var zip = ZipFile.Open(file, ZipArchiveMode.Create))
        using (var w = new StreamWriter(zip.CreateEntry(entry).Open()))
            w.Write(text);
    }

    string Cache(string path) { return Path.Combine(Persistent, "BundleCache", path); }

    /// <summary>
    /// After the two-argument overload meets the condition, one more step is taken so LastFrame
    /// shows the state that met it.
    /// </summary>
    static void StepUntil(Func<bool> done)
    {
        StepUntil(done, 10);
        EngineHost.Step();
    }

    void OpenLogin(string queryUrl = null)
    {
        // Stored before the game starts so the login view queries that URL; a missing page makes
        // the query fail.
        if (queryUrl != null)
        {
            PlayerPrefs.SetString("local_windows_debug_exe_query_url", queryUrl);
        }
        StartDebugGui();
        // The login view gets a callback that sets played, so tests can tell whether a login
        // button went on to play.
        Gui.ShowLoginWindow(() => played = true);
        EngineHost.Step();
    }

    void LoginAndDownload()
    {
        OpenLogin();
        // Waits until both Lua bundles, both Lua index files and the build time are in, the state
        // in which the login buttons act.
        StepUntil(() => File.Exists(Cache("LuaAssetBundle/lua/game-def456")) && File.Exists(Cache("LuaAssetBundle/lua/config-abc123"))
            && File.Exists(Cache("AssetBundle.lua")) && File.Exists(Cache("LuaAssetBundle/LuaAssetBundle.lua")) && Gui.GetCurUseSVNTime() != "");
    }

    [Fact]
    public void LoginViewQueriesDownloadsTheLuaBundlesAndPlays()
    {
        LoginAndDownload();
        // With no stored query URL the default one is used with plat=dev, and the md5 list request
        // carries the served version.
        Assert.Contains("/pev/query.php?os=windows&plat=dev", server.Requests);
        Assert.Contains("/update/LuaAssetBundle/lua_md5_list.txt?version=7", server.Requests);
        Assert.DoesNotContain(server.Requests, r => r.Contains("luajit"));
        Assert.Equal("20261218_1100", Gui.GetCurUseSVNTime());
        Assert.True(Drawn("Label", "20261218_1100"));
        Assert.True(Drawn("Window", "登陆"));

        Type("#0", "tester");
        Type("#1", "42");
        Click("正常登陆");
        Assert.True(played);
        Assert.False(Drawn("Window", "登陆"));
        // A normal login stores "0" for is_quick_login along with the typed name and server id,
        // and saves the query URL in prefs.
        Assert.Equal("0", PlayerPrefs.GetString("is_quick_login"));
        Assert.Equal("tester", PlayerPrefs.GetString("quick_login_user_name"));
        Assert.Equal("42", PlayerPrefs.GetString("quick_login_server_id"));
        Assert.Equal("http://gateway.example/pev/query.php", PlayerPrefs.GetString("local_windows_debug_exe_query_url"));
    }

    [Fact]
    public void LoginButtonsWaitForTheDownloads()
    {
        OpenLogin(server.Url + "/missing.php");
        StepUntil(() => server.Requests.Any(r => r.StartsWith("/missing.php")));
        // Five more frames give the failed query time to settle before both buttons are tried and
        // ignored.
        for (int i = 0; i < 5; i++) EngineHost.Step();
        Click("快速登陆");
        Click("正常登陆");
        Assert.False(played);
        Assert.True(Drawn("Window", "登陆"));
    }

    [Fact]
    public void LoginButtonsWaitWhenTheMd5ListFailsDespiteAnOldCachedList()
    {
        // The server lacks the md5 list while an older list and a bundle it names sit in the
        // cache; the cached copies do not stand in for the failed download.
        File.Delete(Path.Combine(folder, "LuaAssetBundle/lua_md5_list.txt"));
        Directory.CreateDirectory(Cache("LuaAssetBundle/lua"));
        File.WriteAllText(Cache("LuaAssetBundle/lua_md5_list.txt"), "lua/config abc123\n");
        File.WriteAllText(Cache("LuaAssetBundle/lua/config-abc123"), "old");
        OpenLogin();
        StepUntil(() => server.Requests.Any(r => r.Contains("lua_md5_list.txt")));
        for (int i = 0; i < 5; i++) EngineHost.Step();
        Click("正常登陆");
        Assert.False(played);
    }

    [Fact]
    public void QuickLoginKeepsDeveloperSettingsAndSpeed()
    {
        LoginAndDownload();
        Click("开发者模式(研发人员专用)");
        Click("使用本地Lua(研发人员专用)");
        Click("开启外网Lua调试(外网查Bug专用)");
        Click("中速");
        Assert.True(Drawn("Label", "找不到调试代码"));
        Click("快速登陆");
        Assert.True(played);
        Assert.Equal("1", PlayerPrefs.GetString("is_quick_login"));
        Assert.Equal(1, PlayerPrefs.GetInt("is_local_windows_debug_exe_lua"));
        Assert.Equal(1, PlayerPrefs.GetInt("is_local_windows_debug_exe_lua_ab"));
        // "中速" is stored as speed 1, which GetGameSpeed also returns; quick login stores "1" where
        // normal login stores "0".
        Assert.Equal(1, PlayerPrefs.GetInt("local_windows_debug_exe_net_speed"));
        Assert.True(Gui.IsUseLocalLuaFile());
        Assert.Equal(1, Gui.GetGameSpeed());
    }

    [Fact]
    public void DeveloperQueryFieldsRequeryWithTheTypedAgent()
    {
        LoginAndDownload();
        Click("开发者模式(研发人员专用)");
        Click("设置QueryUrl");
        // "#3" is the plat field; applying sends a new query with plat=pa1.
        Type("#3", "pa1");
        Click("应用");
        // The label shows the version once the new query's answer is in.
        StepUntil(() => Drawn("Label", "http://gateway.example/pev/query.php?plat=pa1&version=7"));
        Assert.Contains("/pev/query.php?os=windows&plat=pa1", server.Requests);
    }

    [Fact]
    public void ClearCacheDeletesTheBundleCacheAndPrefs()
    {
        LoginAndDownload();
        PlayerPrefs.SetInt("is_local_windows_debug_exe_lua", 1);
        // "清理缓存" removes the whole BundleCache directory, not only its files, and deletes the
        // is_local_windows_debug_exe_lua key.
        Click("清理缓存");
        Assert.False(Directory.Exists(Cache("")));
        Assert.False(PlayerPrefs.HasKey("is_local_windows_debug_exe_lua"));
    }

    [Fact]
    public void BuildTimeIsPolledAndTheNewSvnTimeShown()
    {
        // Simulated realtime lets Step(11f) move the clock far enough for the next check of the
        // build time file.
        EngineHost.SimulatedRealtime = true;
        LoginAndDownload();
        Write("auto_build_time.txt", "20261218_1200,r101");
        EngineHost.Step(11f);
        StepUntil(() => Gui.GetNewSVNTime() == "20261218_1200");
        // A newer build found by the poll is shown, but the build in use stays the one downloaded
        // at login.
        Assert.Equal("20261218_1100", Gui.GetCurUseSVNTime());
        Assert.True(Drawn("Label", "20261218_1200"));
    }

    [Fact]
    public void SceneViewLoadsASceneBundleWithDependenciesAndAPrefab()
    {
        LoginAndDownload();
        Click("正常登陆");
        // This scene's bundle text names no objects, so the handler makes a Main object whenever a
        // scene loads.
        SceneManager.sceneLoaded += (scene, mode) => new GameObject("Main");
        Click("工具箱");
        Click("场景编辑");
        Assert.True(File.Exists(Cache("AssetBundle")));
        Assert.True(File.Exists(Cache("md5_list.txt")));
        Type("#0", "F1_Test_Main");
        Click("进入场景");
        // Entering the scene caches its bundle and its dependency under their hashed names.
        Assert.True(File.Exists(Cache("scenes/map/f1_test_main-11aa")));
        Assert.True(File.Exists(Cache("shared/tex-22bb")));
        Assert.Equal("F1_Test_Main", SceneManager.GetActiveScene().name);
        for (int i = 0; i < 20; i++) EngineHost.Step();
        Assert.NotNull(GameObject.Find("Main").GetComponent<RuntimeSceneDriver>());
        Assert.NotNull(Camera.main);

        Click("工具箱");
        Click("场景编辑");
        // "#1" takes the bundle path and "#2" the asset name; loading fetches that bundle and puts
        // a clone in the scene.
        Type("#1", "prefabs/fx");
        Type("#2", "Fire");
        Click("加载对象");
        Assert.True(File.Exists(Cache("prefabs/fx-33cc")));
        Assert.NotNull(GameObject.Find("Fire(Clone)"));
    }

    [Fact]
    public void GmLuaDebugUnpacksTheLuaBundles()
    {
        LoginAndDownload();
        RecordGm();
        Click("正常登陆");
        Click("GM调试");
        Type("#0", "/wg_cmd luadebug");
        Click("发送命令");
        // luadebug unpacks each .lua.bytes entry to Persistent/Lua, dropping the
        // assets/game/luabundle prefix and the .bytes suffix.
        Assert.Equal("return 'gm'", File.ReadAllText(Path.Combine(Persistent, "Lua", "config", "gm.lua")));
        Assert.Equal("return 'view'", File.ReadAllText(Path.Combine(Persistent, "Lua", "game", "main_view.lua")));
        // The command never reaches the recording ExecuteGm.
        Assert.Equal("", GmSent());
    }

    [Fact]
    public void ReconnectKeepsLocalLuaWriteTimesAndCallsLua()
    {
        OpenLogin(server.Url + "/missing.php");
        Click("开发者模式(研发人员专用)");
        Click("使用本地Lua(研发人员专用)");
        var reconnect = Nirvana.Singleton<RuntimeReconnect>.Instance;
        // Write times are kept only for names that resolve to existing Lua files: of the three
        // names, no_such_file is dropped, leaving 2.
        reconnect.CacheLuaLastWriteTime("main");
        reconnect.CacheLuaLastWriteTime("config/gm_command_list");
        reconnect.CacheLuaLastWriteTime("no_such_file");
        // The dictionary is private, so reflection reads fileModifyTimeDic; keys are full file
        // paths and values the write times as file times.
        var times = (Dictionary<string, long>)typeof(RuntimeReconnect).GetField("fileModifyTimeDic", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(reconnect);
        Assert.Equal(2, times.Count);
        string main = times.Keys.Single(k => k.EndsWith("main.lua"));
        Assert.Equal(new FileInfo(main).LastWriteTime.ToFileTime(), times[main]);

        Lua.DoString("reconnected = 0 function ExecuteQuickReconnect() reconnected = reconnected + 1 end");
        reconnect.Reconnect();
        Assert.Equal(1.0, Lua.DoString<double>("return reconnected"));
    }

    [Fact]
    public void ASecondQueryDownloadsFromTheUpdateUrlItAnswers()
    {
        LoginAndDownload();
        // A second server answers version "8" from the same folder; the download after the new
        // query must come from the update URL that query answers.
        using (var second = new UpdateServer(folder, "8"))
        {
            Click("开发者模式(研发人员专用)");
            Click("设置QueryUrl");
            Type("#2", second.Url + "/query.php");
            Click("应用");
            StepUntil(() => second.Requests.Contains("/update/LuaAssetBundle/lua_md5_list.txt?version=8"));
        }
    }

    [Fact]
    public void SceneViewLoadsAUserMadeSceneBundleWithItsMain()
    {
        // Overwrites the md5 list with this bundle only; its scene entry text names Main and
        // Main/Terrain.
        Zip("scenes/map/f1_user_main", "Assets/Scenes/F1_User_Main.unity", "Main\nMain/Terrain\n");
        Write("md5_list.txt", "scenes/map/f1_user_main 44dd\n");
        LoginAndDownload();
        Click("正常登陆");
        Click("工具箱");
        Click("场景编辑");
        Type("#0", "F1_User_Main");
        Click("进入场景");
        for (int i = 0; i < 20; i++) EngineHost.Step();
        var main = GameObject.Find("Main");
        Assert.NotNull(main.GetComponent<RuntimeSceneDriver>());
        Assert.NotNull(GameObject.Find("Main/Terrain"));
        // Here Main comes from the bundle itself, and the main camera is placed under it.
        Assert.Same(main.transform, Camera.main.transform.parent);
    }

    [Fact]
    public void LoadObjectMakesOneCopyAClick()
    {
        LoginAndDownload();
        Click("正常登陆");
        Click("工具箱");
        Click("场景编辑");
        Type("#1", "prefabs/fx");
        Type("#2", "Fire");
        Click("加载对象");
        Click("加载对象");
        Assert.Equal(2, SceneManager.GetActiveScene().GetRootGameObjects().Count(go => go.name == "Fire(Clone)"));
    }
}
