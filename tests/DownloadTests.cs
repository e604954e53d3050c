/*
 * Tests the pooled download buffers and the bundle handler that streams a web request through
 * them. DownloadBufferMgr hands out buffers from static pools by size; a buffer started with
 * StarReceiveData takes bytes through ReceiveData, writes them to its file in chunks as Update
 * runs and reports success or failure, with the caller's number, through the callback. Since the
 * pools and settings are static, the constructor and Dispose reset them so each test starts with
 * no buffers and debug drawing off.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using LuaInterface;
using UnityEngine;
using UnityEngine.Networking;
using Xunit;

public class DownloadTests : HostTest
{
    // A loopback HTTP server: each GET gets `body`; with `cutAfter` >= 0 the response claims the full
    // length, sends that many bytes and drops the connection.
    sealed class FileServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly string Url;

        public FileServer(byte[] body, int cutAfter = -1)
        {
            // Binding port 0 lets the system pick a free loopback port, which the HttpListener
            // then takes once the probe is stopped.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/bundle";
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = await listener.GetContextAsync(); } catch { return; }
                    try
                    {
                        // Content-Length always names the whole body, so a cut response is shorter
                        // than it claims and the client sees a failed request.
                        ctx.Response.ContentLength64 = body.Length;
                        int n = cutAfter >= 0 ? cutAfter : body.Length;
                        ctx.Response.OutputStream.Write(body, 0, n);
                        ctx.Response.OutputStream.Flush();
                        if (cutAfter >= 0) ctx.Response.Abort(); else ctx.Response.Close();
                    }
                    catch { }
                }
            });
        }

        public void Dispose() { listener.Close(); }
    }

    /// <summary>
    /// Stays null until the callback runs, so a test can tell "not called" from a failure; cbData
    /// keeps the number the caller passed in.
    /// </summary>
    bool? ok;
    int cbData;

    public DownloadTests()
    {
        DownloadBufferMgr.DestoryAllBuffer(true);
        DownloadBufferMgr.IsDebug = false;
        DownloadBufferMgr.MinWriteSize = 1024;
        DownloadBufferMgr.WriteCD = 0f;
    }

    public override void Dispose()
    {
        DownloadBufferMgr.DestoryAllBuffer(true);
        DownloadBufferMgr.IsDebug = false;
        EngineHost.SimulatedRealtime = false;
        base.Dispose();
    }

    void Callback(bool success, int data) { ok = success; cbData = data; }

    static byte[] Bytes(int n)
    {
        var b = new byte[n];
        // Seeded with n, so the same length always gives the same bytes, which lets
        // DestroyingAnIdleBufferKeepsTheLastCompletedFile compare the file with a fresh
        // Bytes(100).
        new System.Random(n).NextBytes(b);
        return b;
    }

    string PathOf(string name) { return Path.Combine(Persistent, "BundleCache", "sub", name); }

    // Runs the request to its end, then ends the handler as the game's Lua does.
    static UnityWebRequest Fetch(string url, DownloadHandlerBundle handler, bool end = true)
    {
        var req = new UnityWebRequest(url, UnityWebRequest.kHttpVerbGET, handler, null);
        req.SendWebRequest();
        Until(() => req.isDone);
        if (end) handler.OnDestroy();
        return req;
    }

    static void Until(Func<bool> done)
    {
        var limit = DateTime.UtcNow.AddSeconds(10);
        while (!done())
        {
            Assert.True(DateTime.UtcNow < limit, "timed out");
            EngineHost.Step();
        }
    }

    [Fact]
    public void BundleDownloadStreamsThroughPooledBufferToFile()
    {
        StartGame();
        var body = Bytes(300 * 1024);
        DownloadBufferMgr.CreateBuffer(64 * 1024);
        string path = PathOf("a.ab");
        using (var server = new FileServer(body))
        {
            var req = Fetch(server.Url, new DownloadHandlerBundle(path, body.Length, Callback, 7));
            Assert.Equal(UnityWebRequest.Result.Success, req.result);
            // The callback comes after isDone, so the test steps on until it has run.
            Until(() => ok.HasValue);
        }
        Assert.True(ok.Value);
        Assert.Equal(7, cbData);
        Assert.Equal(body, File.ReadAllBytes(path));
        // Once the download ends the 64 KB buffer is back in its pool, so even a one-byte request
        // gets it.
        Assert.Equal(64 * 1024, DownloadBufferMgr.GetBuffer(1).BufferLength);
    }

    [Fact]
    public void PoolsGiveBestFitAndTakeBuffersBack()
    {
        DownloadBufferMgr.CreateBuffer(65536);
        DownloadBufferMgr.CreateBuffer(4096);
        DownloadBufferMgr.CreateBuffer(1024);
        DownloadBufferMgr.CreateBuffer(4096);
        var a = DownloadBufferMgr.GetBuffer(2000);
        var b = DownloadBufferMgr.GetBuffer(2000);
        // Best fit: 2000 bytes gets the smallest buffer that holds it, 4096, twice; with both
        // taken the third gets 65536.
        Assert.Equal(new[] { 4096, 4096 }, new[] { a.BufferLength, b.BufferLength });
        Assert.Equal(65536, DownloadBufferMgr.GetBuffer(2000).BufferLength);
        // When no free buffer is big enough, the only free one, 1024, is still handed out; with
        // none free the result has length 0.
        Assert.Equal(1024, DownloadBufferMgr.GetBuffer(100000).BufferLength);
        Assert.Equal(0, DownloadBufferMgr.GetBuffer(10).BufferLength);

        DownloadBufferMgr.ReleaseBuffer(a);
        // A released buffer is handed out again; it is released a second time so it is idle for
        // the destroy below.
        Assert.Same(a, DownloadBufferMgr.GetBuffer(3000));
        DownloadBufferMgr.ReleaseBuffer(a);

        // Destroying a size reaches an idle buffer first, then one a download holds.
        string path = PathOf("b.ab");
        b.StarReceiveData(path, 100, Callback, 3);
        DownloadBufferMgr.DestoryBuffer(4096, 1);
        Assert.True(a.IsStoped);
        Assert.False(b.IsStoped);
        // The second call, with no count, reaches b as well; b reports failure with its number 3
        // and its partial file is deleted.
        DownloadBufferMgr.DestoryBuffer(4096);
        Assert.True(b.IsStoped);
        Assert.False(ok.Value);
        Assert.Equal(3, cbData);
        Assert.False(File.Exists(path));

        // A game stop drops every pool silently and deletes unfinished files.
        ok = null;
        var c = DownloadBufferMgr.GetBuffer(1);
        c.StarReceiveData(path, 100, Callback, 4);
        DownloadBufferMgr.OnGameStop();
        Assert.True(c.IsStoped);
        Assert.Null(ok);
        Assert.False(File.Exists(path));
        // After the stop every pool is empty, so a 50-byte request gets a length-0 buffer.
        Assert.Equal(0, DownloadBufferMgr.GetBuffer(50).BufferLength);
    }

    [Fact]
    public void DestroyingAnIdleBufferKeepsTheLastCompletedFile()
    {
        DownloadBufferMgr.CreateBuffer(1024);
        var buffer = DownloadBufferMgr.GetBuffer(100);
        string path = PathOf("done.ab");
        buffer.StarReceiveData(path, 100, Callback, 1);
        buffer.ReceiveData(Bytes(100), 100);
        buffer.StopReceiveData();
        // The success callback only runs once Update handles the stopped buffer; destroying all
        // buffers afterwards leaves the finished file in place.
        DownloadBufferMgr.Update();
        Assert.True(ok.Value);
        DownloadBufferMgr.DestoryAllBuffer();
        Assert.Equal(Bytes(100), File.ReadAllBytes(path));
    }

    [Fact]
    public void DebugOverlayIsDrawnInTheGuiPass()
    {
        StartGame();
        EngineHost.SimulatedRealtime = true;
        DownloadBufferMgr.CreateBuffer(4096);
        DownloadBufferMgr.CreateBuffer(1024);
        EngineHost.Step();
        Assert.DoesNotContain(GUIHost.LastFrame, c => c.Text == "展开");

        // IsDebug turns the overlay on; after 1.5 seconds of simulated time the rate and usage
        // lines show zero, since nothing is downloading.
        DownloadBufferMgr.IsDebug = true;
        EngineHost.Step(1.5f);
        Assert.Contains(GUIHost.LastFrame, c => c.Kind == "TextArea" && c.Value == "IO: 0次/s");
        Assert.Contains(GUIHost.LastFrame, c => c.Value == "缓存使用率: 0.00MB/0.0MB 0.0%");
        Assert.DoesNotContain(GUIHost.LastFrame, c => c.Text.StartsWith("缓冲器"));

        GUIHost.QueueClick("展开");
        EngineHost.Step();
        EngineHost.Step();
        var cells = GUIHost.LastFrame.Where(c => c.Text.StartsWith("缓冲器")).Select(c => c.Text).ToList();
        // Capacity is printed in MB with one decimal, so the 4096- and 1024-byte buffers both read
        // 0.0MB, and both are idle.
        Assert.Equal(new[] { "缓冲器0 容量:0.0MB 已使用:0%", "缓冲器1 容量:0.0MB 已使用:0%" }, cells);
        Assert.Equal(2, GUIHost.LastFrame.Count(c => c.Text == "空闲"));
    }

    [Fact]
    public void HigherPriorityDrainsFasterAndZeroSkipsTheBuffer()
    {
        EngineHost.SimulatedRealtime = true;
        // WriteCD of one second and MinWriteSize of 100 set the write pace checked below; three
        // 1000-byte buffers each take an 800-byte download.
        DownloadBufferMgr.WriteCD = 1f;
        DownloadBufferMgr.MinWriteSize = 100;
        for (int i = 0; i < 3; i++) DownloadBufferMgr.CreateBuffer(1000);
        var slow = DownloadBufferMgr.GetBuffer(800);
        var fast = DownloadBufferMgr.GetBuffer(800);
        var direct = DownloadBufferMgr.GetBuffer(800);
        slow.StarReceiveData(PathOf("slow"), 800, Callback, 1);
        fast.StarReceiveData(PathOf("fast"), 800, Callback, 2);
        direct.StarReceiveData(PathOf("direct"), 800, Callback, 3);
        fast.SetPriority(2);
        direct.SetPriority(0);
        foreach (var b in new[] { slow, fast, direct }) b.ReceiveData(Bytes(800), 800);
        // Priority 0 skips the buffer, so none of its 800 bytes stay cached.
        Assert.Equal(0, direct.UsedCache);

        for (int i = 0; i < 4; i++)
        {
            EngineHost.Step(0.25f);
            DownloadBufferMgr.Update();
        }
        // One write of 100 + 800*0.8/10 in the second; priority 2 writes every half second, in bigger chunks.
        Assert.Equal(800 - 164, slow.UsedCache);
        Assert.Equal(800 - 228 - 165, fast.UsedCache);
    }

    [Fact]
    public void FailedDownloadDeletesItsPartialFile()
    {
        StartGame();
        DownloadBufferMgr.CreateBuffer(64 * 1024);
        string path = PathOf("cut.ab");
        // The server claims 200 KB but sends 100 KB and aborts.
        using (var server = new FileServer(Bytes(200 * 1024), 100 * 1024))
        {
            var handler = new DownloadHandlerBundle(path, 200 * 1024, Callback, 5);
            var req = Fetch(server.Url, handler, false);
            Assert.NotEqual(UnityWebRequest.Result.Success, req.result);
            // The partial file stays until OnDestroy, which reports failure with the number 5 and
            // deletes it.
            Assert.True(File.Exists(path));
            handler.OnDestroy();
        }
        Assert.False(ok.Value);
        Assert.Equal(5, cbData);
        Assert.False(File.Exists(path));
    }

    [Fact]
    public void LuaDrivesTheBuffersThroughTheWraps()
    {
        StartGame();
        LuaState L = GameRoot.Instance.LuaState;
        L.BeginModule(null);
        DownloadBufferMgrWrap.Register(L);
        DownloadHandlerBundleWrap.Register(L);
        L.EndModule();
        var body = Bytes(5000);
        // Backslashes are turned into slashes because the path is pasted into a Lua string
        // literal, where a backslash starts an escape.
        string path = PathOf("lua.ab").Replace('\\', '/');
        L.DoString("DownloadBufferMgr.CreateBuffer(4096) DownloadBufferMgr.MinWriteSize = 512 " +
            "handler = DownloadHandlerBundle.New('" + path + "', 5000, function(ok, data) done = tostring(ok) .. ':' .. data end, 9) " +
            "handler:SetPriority(3)");
        Assert.Equal(512, DownloadBufferMgr.MinWriteSize);
        using (var server = new FileServer(body))
        {
            // The handler made in Lua is read back from its global and fetched without ending; Lua
            // then calls OnDestroy and Update itself.
            Fetch(server.Url, (DownloadHandlerBundle)L["handler"], false);
        }
        L.DoString("handler:OnDestroy() DownloadBufferMgr.Update()");
        Until(() => L["done"] != null);
        // The Lua callback joins its two arguments, so success with number 9 reads "true:9".
        Assert.Equal("true:9", L["done"]);
        Assert.Equal(body, File.ReadAllBytes(path));
    }
}
