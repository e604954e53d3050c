/*
 * Runs the game's PC channel agents against a ChannelServer on loopback. ChannelTest points web
 * requests at that server, records ChannelAgentPCMgr's static events as "name:data" strings in
 * Events, and sets the process's launch arguments by reflection. A test writes channel.txt into a
 * fresh StreamingAssets folder, sets the arguments, starts the game and calls InitChannelAgentPC,
 * then calls Initialize, Login, reports or Pay and waits with RunUntil, which steps the engine
 * until an event or a recorded server request appears. Dispose unhooks the events and puts the
 * arguments and redirect back. ChannelHelperTests cover the per-channel flags, user info text, QR
 * textures, window and process calls, MD5 and the Lua bindings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.InteropServices;
using Nirvana;
using UnityEngine;
using UnityEngine.Networking;
using Xunit;

// PC channels: channel selection, each agent's login path against the loopback stand-ins, the channel helper and MD5.
public abstract class ChannelTest : HostTest
{
    /// <summary>
    /// Launch writes through this non-public static field so that later reads of the command line
    /// give the test's arguments; savedArgs is written back through it in Dispose.
    /// </summary>
    private static readonly FieldInfo CommandLine = typeof(Environment).GetField("s_commandLineArgs", BindingFlags.NonPublic | BindingFlags.Static);
    private readonly string[] savedArgs = Environment.GetCommandLineArgs();
    protected readonly ChannelServer Web = new ChannelServer();
    protected readonly List<string> Events = new List<string>();
    protected Texture2D PayTexture;

    protected ChannelTest()
    {
        // Lets the agents' web requests reach Web, which is where WaitRequest looks for them.
        UnityWebRequest.HostRedirect = Web.Url;
        // The events are static: without the removal in Dispose, a later test's events would also
        // be added to this instance's Events.
        ChannelAgentPCMgr.InitializedEvent += OnInit;
        ChannelAgentPCMgr.LoginEvent += OnLogin;
        ChannelAgentPCMgr.LogoutEvent += OnLogout;
        ChannelAgentPCMgr.PayWinEvent += OnPay;
    }

    private void OnInit(bool ok) { Events.Add("init:" + ok); }
    private void OnLogin(string data) { Events.Add("login:" + data); }
    private void OnLogout() { Events.Add("logout"); }
    /// <summary>
    /// Recorded as "url|amount", e.g. an empty url and 30 give "pay:|30"; the texture is kept for
    /// tests that check the QR image.
    /// </summary>
    private void OnPay(string url, double amount, Texture2D tex) { Events.Add("pay:" + url + "|" + amount); PayTexture = tex; }

    /// <summary>Ships channel.txt with this id in a fresh StreamingAssets folder (beside a link to the game's Lua folder).</summary>
    protected void UseChannel(string id)
    {
        // Game_Data/StreamingAssets and Assets/Game/Lua both sit under Persistent/game, matching
        // the layout the game expects.
        string dir = Path.Combine(Persistent, "game", "Build", "Windows", "Game_Data", "StreamingAssets");
        string lua = Path.Combine(Persistent, "game", "Assets", "Game", "Lua");
        Directory.CreateDirectory(dir);
        Directory.CreateDirectory(Path.GetDirectoryName(lua));
        // The link is made only once per Persistent folder; a later call sees it already there.
        if (!Directory.Exists(lua))
        {
            Directory.CreateSymbolicLink(lua, Path.Combine(Player.BaseDir, "data", "Assets", "Game", "Lua"));
        }
        // The file holds only the id, with no newline.
        File.WriteAllText(Path.Combine(dir, "channel.txt"), id);
        EngineHost.StreamingAssetsPath = dir;
    }

    /// <summary>The game's launch arguments, as a launcher would pass them.</summary>
    protected static void Launch(params string[] args)
    {
        // The first element stands for the executable, as in GetCommandLineArgs; the test's
        // arguments follow it.
        CommandLine.SetValue(null, new[] { "Game.exe" }.Concat(args).ToArray());
    }

    protected void StartChannel(string id, params string[] args)
    {
        // The channel file and the arguments are set first so that both are in place when
        // StartGame and InitChannelAgentPC run.
        UseChannel(id);
        Launch(args);
        StartGame();
        ChannelAgentPCMgr.InitChannelAgentPC();
    }

    protected void RunUntil(Func<bool> done)
    {
        // A five-second wall-clock limit; the short sleep between steps gives the servers'
        // background threads time to answer.
        var end = DateTime.UtcNow.AddSeconds(5);
        while (!done() && DateTime.UtcNow < end)
        {
            EngineHost.Step();
            System.Threading.Thread.Sleep(5);
        }
        // done is checked once more, so a timeout fails with the list of events seen so far.
        Assert.True(done(), "timed out; events: " + string.Join(", ", Events));
    }

    protected string WaitFor(string prefix)
    {
        RunUntil(() => Events.Any(e => e.StartsWith(prefix)));
        // Gives the text after the prefix in the first matching event, e.g. "init:True" with
        // prefix "init:" gives "True".
        return Events.First(e => e.StartsWith(prefix)).Substring(prefix.Length);
    }

    protected ChannelServer.Request WaitRequest(string path, Func<ChannelServer.Request, bool> match = null)
    {
        // Requests is read as a snapshot in arrival order, so this finds the earliest matching
        // request.
        Func<ChannelServer.Request> find = () => Web.Requests.FirstOrDefault(r => r.Path == path && (match == null || match(r)));
        RunUntil(() => find() != null);
        return find();
    }

    protected static ChannelUserInfo User(int roleId = 9, int level = 60, string name = "Bob")
    {
        // These defaults show up verbatim in UserInfoTextPutsValuesInUnquoted: zone 3, role 9,
        // level 60, user u1.
        return new ChannelUserInfo { ZoneID = 3, ZoneName = "S3", RoleID = roleId, RoleName = name, RoleLevel = level, UserID = "u1", CreateTime = 1700000000, ProductName = "gold", Diamond = 5 };
    }

    public override void Dispose()
    {
        // Teardown runs in this order: unhook the events, clear the redirect, restore the
        // arguments, close the server, then the base disposal.
        ChannelAgentPCMgr.InitializedEvent -= OnInit;
        ChannelAgentPCMgr.LoginEvent -= OnLogin;
        ChannelAgentPCMgr.LogoutEvent -= OnLogout;
        ChannelAgentPCMgr.PayWinEvent -= OnPay;
        UnityWebRequest.HostRedirect = null;
        CommandLine.SetValue(null, savedArgs);
        Web.Dispose();
        base.Dispose();
    }
}

public class ChannelAgentTests : ChannelTest
{
    /// <summary>
    /// The pa1 test puts its SDK parameters in through this native entry before the channel is
    /// started.
    /// </summary>
    [DllImport("360GameEngine")]
    private static extern void GameEngine_SetParams(string gameParams);

    [Fact]
    public void PevInitializesAndLogsInWithTheUserInfo()
    {
        StartChannel("pev");
        ChannelAgentPCMgr.Initialize();
        Assert.Equal("True", WaitFor("init:"));
        var user = User();
        ChannelAgentPCMgr.Login(user);
        // Login raises no event straight away; the event comes only during later steps, which
        // WaitFor drives.
        Assert.DoesNotContain(Events, e => e.StartsWith("login:"));
        Assert.Equal(ChannelHelper.GetUserInfoJsonStr(user), WaitFor("login:"));
        ChannelAgentPCMgr.Logout(user);
        Assert.Contains("logout", Events);
    }

    [Fact]
    public void Pa1LogsInWithTheNativeSdkParamsAndReleasesItsInterface()
    {
        GameEngine_SetParams("qid=42&skey=S12&time=1");
        StartChannel("pa1");
        ChannelAgentPCMgr.Initialize();
        Assert.Equal("True", WaitFor("init:"));
        ChannelAgentPCMgr.Login(User());
        // qid, skey and time come from the parameters set above, while pkey and server_id are
        // fixed values added on top of them.
        Assert.Equal("{\"qid\":\"42\",\"skey\":\"S12\",\"time\":\"1\",\"pkey\":\"wan\",\"server_id\":\"12\"}", WaitFor("login:"));
        ChannelAgentPCMgr.ReportLoginRole(User());
        Assert.Equal("login", WaitRequest("/t/gameinfo/log").Query["interface"]);
        // The native interface is non-zero while the game runs and zero once ReleaseGame has been
        // called.
        Assert.NotEqual(IntPtr.Zero, ChannelAgent_pa1.GameEngine_GetInterface_f());
        ChannelAgentPCMgr.ReleaseGame();
        Assert.Equal(IntPtr.Zero, ChannelAgent_pa1.GameEngine_GetInterface_f());
    }

    [Fact]
    public void Pa2LogsInWithTheLaunchJsonAndSignsItsReports()
    {
        string json = "{\"uid\":\"u1\",\"sid\":3,\"token\":\"tk\"}";
        // The login data is the JSON taken from --parameters, byte for byte.
        StartChannel("pa2", "--parameters=" + json);
        ChannelAgentPCMgr.Initialize();
        ChannelAgentPCMgr.Login(User());
        Assert.Equal(json, WaitFor("login:"));

        ChannelAgentPCMgr.ReportCreateRole(User(name: "中文"));
        Assert.True(WaitRequest("/gamesApi/report/role").SignOk);
        ChannelAgentPCMgr.ReportLoginRole(User());
        // type 1 is the login report and type 2 the logout report; both are told apart by that
        // query field.
        Assert.True(WaitRequest("/gamesApi/report/loginout", r => r.Query["type"] == "1").SignOk);
        // Logout is called only after the stored logout report URL carries type=2.
        RunUntil(() => ChannelHelper.SetReportLoginOutUrl.Contains("type=2"));
        ChannelAgentPCMgr.Logout(User());
        Assert.True(WaitRequest("/gamesApi/report/loginout", r => r.Query["type"] == "2").SignOk);

        ChannelAgentPCMgr.Pay(User(), "o1", "p1", 6);
        string url = WaitFor("pay:");
        // pay_user comes from the user's UserID and token from the launch JSON.
        Assert.StartsWith("http://www.feihuo.com/pay/index?pay_user=u1&", url);
        Assert.Contains("&token=tk&sign=", url);

        // The game quits even when the logout report fails.
        ChannelHelper.SetReportLoginOutUrl = "http://127.0.0.1:" + Servers.FreePort() + "/closed";
        ChannelHelper.ReportLoginOut();
        RunUntil(() => EngineHost.QuitRequested);
    }

    [Fact]
    public void Pa3LogsInWithCodeAndPaysThroughAQrImage()
    {
        // The single argument "code=abc&swTag=t1" reaches Login as a JSON object with one string
        // field per pair.
        StartChannel("pa3", "code=abc&swTag=t1");
        ChannelAgentPCMgr.Initialize();
        ChannelAgentPCMgr.Login(User());
        Assert.Equal("{\"code\":\"abc\",\"swTag\":\"t1\"}", WaitFor("login:"));
        ChannelAgentPCMgr.Pay(User(), "o7", "p1", 30);
        Assert.Equal("|30", WaitFor("pay:"));
        Assert.Equal("o7", WaitRequest("/pa3/qrcode.php").Query["orderNo"]);
        Assert.Equal(140, PayTexture.width);
    }

    [Fact]
    public void Pa4InitializesTheNativeSdkFromTheLaunchArguments()
    {
        StartChannel("pa4", "user_id=u9&game_id=7&server_id=2&sign=s1&time=100");
        ChannelAgentPCMgr.Initialize();
        Assert.Equal("True", WaitFor("init:"));
        ChannelAgentPCMgr.Login(User());
        // server_id, game_id and time go out as numbers while user_id and sign stay strings, and a
        // fixed agent field is added.
        Assert.Equal("{\"user_id\":\"u9\",\"server_id\":2,\"game_id\":7,\"sign\":\"s1\",\"time\":100,\"agent\":\"iqiyi\"}", WaitFor("login:"));
    }

    [Fact]
    public void Pa5PassesTheUserArgumentOn()
    {
        StartChannel("pa5", "userId=5&name=x");
        // No Initialize here: the login data is the raw argument text, passed on unchanged.
        ChannelAgentPCMgr.Login(User());
        Assert.Equal("userId=5&name=x", WaitFor("login:"));
    }

    [Fact]
    public void Pb1LogsInWithItsTokenAndSignsItsReports()
    {
        Web.Tokens["T1"] = 77;
        StartChannel("pb1", "--token=T1", "--source=FC", "--fcext=e");
        ChannelAgentPCMgr.Initialize();
        Assert.Equal("True", WaitFor("init:"));
        Assert.True(ChannelHelper.GetIsMicroPlatform());
        ChannelAgentPCMgr.Login(User());
        string login = WaitFor("login:");
        Assert.Contains("\"uid\":77", login);
        Assert.Contains("\"callback_info\":\"cb77\"", login);

        ChannelAgentPCMgr.ReportLoginRole(User());
        Assert.True(WaitRequest("/vendor/online/").SignOk);
        // Two level-ups, to 59 and then to 61, from a user at level 60; the Single below requires
        // that only the one to 61 reached the server.
        ChannelAgentPCMgr.ReportLevelUp(User(level: 59));
        ChannelAgentPCMgr.ReportLevelUp(User(level: 61));
        Assert.True(WaitRequest("/vendor/level/").SignOk);
        Assert.Equal("61", Web.Requests.Single(r => r.Path == "/vendor/level/").Query["level"]);
        // The chat report is built from this JSON and signed over fields that include content and
        // time.
        ChannelAgentPCMgr.ReportCustomEvent(User(), "{\"chat_type\":1,\"content\":\"hi\",\"time\":12.5}");
        Assert.True(WaitRequest("/vendor/chat/").SignOk);

        ChannelAgentPCMgr.Pay(User(), "o9", "p1", 6);
        // The url names the public host; its path and query are replayed against Web, which
        // answers "unpaid" only when the sign matches PaySign.
        string url = WaitFor("pay:").Split('|')[0];
        Assert.StartsWith("https://game.flash.cn/order/qrcode?", url);
        using (var http = new HttpClient())
        {
            Assert.Contains("unpaid", http.GetStringAsync(Web.Url + new Uri(url).PathAndQuery).Result);
        }
    }

    [Fact]
    public void Pb1RefusesAnUnknownTokenAndQuitsWithoutOne()
    {
        StartChannel("pb1", "--token=bad");
        ChannelAgentPCMgr.Initialize();
        Assert.False(WaitRequest("/client/fc-token-login").SignOk);
        EngineHost.Step();
        Assert.DoesNotContain(Events, e => e.StartsWith("init:"));
        Assert.False(EngineHost.QuitRequested);

        // With no arguments at all, Initialize requests a quit at once and still sends a login
        // request, whose token parses as an empty string.
        Launch();
        ChannelAgentPCMgr.InitChannelAgentPC();
        ChannelAgentPCMgr.Initialize();
        Assert.True(EngineHost.QuitRequested);
        Assert.False(WaitRequest("/client/fc-token-login", r => r.Query["token"] == string.Empty).SignOk);
    }

    [Fact]
    public void Pq1ConnectsToTheHallAndSendsThePurchase()
    {
        // The hall listens on a free port at /websocket/abc, so the port and id arguments below
        // must match it.
        using (var hall = new HallServer("abc"))
        {
            StartChannel("pq1", "port=" + hall.Port, "id=abc", "key=k1", "pfkey=p1");
            ChannelAgentPCMgr.Initialize();
            Assert.Equal("True", WaitFor("init:"));
            ChannelAgentPCMgr.Login(User());
            Assert.Equal(ChannelHelper.GetUserInfoJsonStr(User()), WaitFor("login:"));
            ChannelAgentPCMgr.Pay(User(), "o1", "p1", 6);
            // The purchase has arrived once the hall has received a message naming buy_vip.
            RunUntil(() => hall.Messages.Any(m => m.Contains("\"buy_vip\"")));
        }
    }
}

public class ChannelHelperTests : ChannelTest
{
    /// <summary>
    /// Columns are login, server, debug, close and hall view for 1; hall view for 2 is expected
    /// false for every channel listed here.
    /// </summary>
    [Theory]
    [InlineData("pev", true, true, false, false, false)]
    [InlineData("pa1", false, false, false, false, false)]
    [InlineData("pa2", false, true, false, true, false)]
    [InlineData("pa4", false, true, true, true, false)]
    [InlineData("pb1", false, true, false, true, true)]
    [InlineData("pq1", true, true, true, true, false)]
    public void ChannelFlags(string id, bool login, bool server, bool debug, bool close, bool hall)
    {
        UseChannel(id);
        Assert.Equal(new[] { login, server, debug, close, hall, false },
            new[] { ChannelHelper.GetChannelIsShowLogin(), ChannelHelper.GetChannelIsShowServer(), ChannelHelper.GetChannelIsShowDebugView(),
                ChannelHelper.GetChannelIsShowCloseView(), ChannelHelper.GetChannelIsShowHallView(1), ChannelHelper.GetChannelIsShowHallView(2) });
        Assert.Equal("http://gateway.example/" + id + "/query.php", ChannelHelper.GetQueryUrl(id));
    }

    [Fact]
    public void ShippedChannelIsPevAndAMissingOneFallsBackToPev()
    {
        // With no UseChannel call the shipped channel.txt applies, which names pev.
        Assert.Equal("pev", ChannelHelper.GetChannelId());
        Assert.Equal("http://gateway.example/pev/query.php", GameRoot.GetQueryUrl);
        // Persistent holds no channel.txt: GetChannelID then falls back to pev, while the flag
        // lookup throws ArgumentException.
        EngineHost.StreamingAssetsPath = Persistent;
        Assert.Equal("pev", ChannelAgentPCMgr.GetChannelID());
        Assert.Throws<ArgumentException>(() => ChannelHelper.GetChannelIsShowLogin());
    }

    [Fact]
    public void UserInfoTextPutsValuesInUnquoted()
    {
        // Values go in without quotes, empty fields stay empty (e.g. "GuildName": ,), and there is
        // no space before "ProductName".
        Assert.Equal("{\"ZoneID\": 3, \"ZoneName\": S3, \"RoleID\": 9, \"RoleName\": Bob, \"RoleLevel\": 60, \"Currency\": 0, \"Diamond\": 5, \"VIP\": 0, " +
            "\"GuildName\": , \"UserID\": u1, \"CreateTime\": 1700000000,\"ProductName\": gold, \"ProductDesc\": , \"Ratio\": , \"paramStr\": , \"roleCapability\": }",
            ChannelHelper.GetUserInfoJsonStr(User()));
    }

    [Fact]
    public void QrTexturesCarryTheCode()
    {
        Texture2D tex = ChannelHelper.CreatQRInfo("https://pay.example/o1");
        Assert.Equal(256, tex.width);
        var pixels = tex.GetPixels32();
        // ZXing reads the texture as RGB24, so the r, g, b of each pixel are laid out in order:
        // 256×256×3 = 196608 bytes.
        var luminance = new ZXing.RGBLuminanceSource(pixels.SelectMany(c => new[] { c.r, c.g, c.b }).ToArray(), 256, 256, ZXing.RGBLuminanceSource.BitmapFormat.RGB24);
        Assert.Equal("https://pay.example/o1", new ZXing.BarcodeReaderGeneric().Decode(luminance).Text);

        Texture2D png = ChannelHelper.CreatQRInfoByBase64(ChannelServer.QrPng("x"));
        Assert.Equal(140, png.height);
        Assert.Contains(png.GetPixels32(), c => c.r == 0);
    }

    [Fact]
    public void WindowProcessAndTime()
    {
        IntPtr hwnd = ChannelHelper.GetCurrentWindowHandle();
        Assert.NotEqual(IntPtr.Zero, hwnd);
        // Repeated calls give the same handle, and FindWindow with the Unity window class finds
        // that handle too.
        Assert.Equal(hwnd, ChannelHelper.GetCurrentWindowHandle());
        Assert.True(ChannelHelper.IsWindow(hwnd) && ChannelHelper.IsWindowVisible(hwnd));
        Assert.Equal(hwnd, ChannelHelper.FindWindow("UnityWndClass", null));
        // 1 from RemoveMenu and from MessageBox is what the expected results fix for these calls
        // here.
        Assert.Equal(1u, ChannelHelper.RemoveMenu(ChannelHelper.GetSystemMenu(hwnd, 0), 0, 0));
        Assert.Equal(1, ChannelHelper.MessageBox(hwnd, "你好", "caption", 0));
        Assert.Equal(Environment.ProcessId, ChannelHelper.GetProcessID());
        // Unix seconds, allowed to differ from now by at most one second either way.
        Assert.InRange(ChannelHelper.GetCurTimestemp() - DateTimeOffset.UtcNow.ToUnixTimeSeconds(), -1, 1);
        // Only checks that the call returns without throwing.
        ChannelHelper.GetIP();
    }

    [Fact]
    public void Md5()
    {
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", MD5.GetMD5String("abc", 32));
        // The 16-character form is the first half of the 32-character hex digest.
        Assert.Equal("900150983cd24fb0", MD5.GetMD5String("abc", 16));
        Assert.Equal(MD52.GetMD5("中文"), MD5.GetMD5String("中文", 32));
        // Matches the digest's first four bytes, 90 01 50 98, read as a little-endian uint; the
        // file form hashes the file's contents and gives the same value.
        Assert.Equal(0x98500190u, MD5.GetMD5FromString("abc"));
        string file = Path.Combine(Persistent, "f.txt");
        Directory.CreateDirectory(Persistent);
        File.WriteAllText(file, "abc");
        Assert.Equal(0x98500190u, MD5.GetMD5FromFile(file));
    }

    [Fact]
    public void LuaReachesTheChannelBindings()
    {
        UseChannel("pb1");
        StartGame();
        var L = GameRoot.Instance.LuaState;
        // The wraps are registered explicitly into the global module before Lua uses them.
        L.BeginModule(null);
        ChannelAgentPCMgrWrap.Register(L);
        ChannelHelperWrap.Register(L);
        ChannelAgentEventPCWrap.Register(L);
        ChannelTypePCWrap.Register(L);
        MD5Wrap.Register(L);
        MD52Wrap.Register(L);
        L.EndModule();
        // Expected values in order: channel id, hall view flag, login flag, the enum value of pq1,
        // both MD5 forms, and whether LoginEvent is nil in Lua.
        Assert.Equal("pb1\ttrue\tfalse\t101\t900150983cd24fb0\t900150983cd24fb0d6963f7d28e17f72\ttrue",
            Player.Lua("ChannelAgentPCMgr.GetChannelID(), ChannelHelper.GetChannelIsShowHallView(1), ChannelHelper.GetChannelIsShowLogin(), " +
                "ChannelTypePC.pq1, MD5.GetMD5String('abc', 16), MD52.GetMD5('abc'), ChannelAgentEventPC.LoginEvent == nil"));
    }

    [Fact]
    public void QuittingOnPb1ReleasesTheAgentByRelaunchingTheLauncher()
    {
        StartChannel("pb1");
        // The launcher sits beside Game_Data; the script writes its first argument to a temporary
        // file and then renames it, so the .args file appears only once it is complete.
        string launcher = Path.Combine(Persistent, "game", "Build", "Windows", "sgqg_main.exe");
        EngineHost.DataPath = Path.Combine(Persistent, "game", "Build", "Windows", "Game_Data");
        File.WriteAllText(launcher, "#!/bin/sh\necho \"$1\" > \"$0.tmp\" && mv \"$0.tmp\" \"$0.args\"\n");
        File.SetUnixFileMode(launcher, UnixFileMode.UserRead | UnixFileMode.UserExecute);
        // Quit can change the working directory, so it is saved here and set back afterwards.
        string cwd = Directory.GetCurrentDirectory();
        EngineHost.Quit();
        Directory.SetCurrentDirectory(cwd);
        RunUntil(() => File.Exists(launcher + ".args"));
        // The launcher gets one argument, a JSON object with type 1.
        Assert.Equal("{\"type\":1}\n", File.ReadAllText(launcher + ".args"));
    }
}
