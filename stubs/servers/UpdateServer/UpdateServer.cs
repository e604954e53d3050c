// Stand-in for the game's update and query server: on loopback, answers the query (plain reply) with the update URL and Lua version, and serves the files of a folder under /update/.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

public sealed class UpdateServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    readonly string root;

    /// <summary>Serves the files under root; the query answers with this server's /update and the given Lua version.</summary>
    public UpdateServer(string root, string luaVersion = "1")
    {
        this.root = Path.GetFullPath(root);
        LuaVersion = luaVersion;
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Url = "http://127.0.0.1:" + port;
        listener.Prefixes.Add(Url + "/");
        listener.Start();
        Task.Run(Serve);
    }

    public string Url { get; }
    public string QueryUrl { get { return Url + "/query.php"; } }
    public string UpdateUrl { get { return Url + "/update"; } }
    public string LuaVersion { get; set; }
    /// <summary>Path and query of each request, in order.</summary>
    public ConcurrentQueue<string> Requests { get; } = new ConcurrentQueue<string>();

    async Task Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext ctx;
            try { ctx = await listener.GetContextAsync(); }
            catch (Exception) { return; }
            try { Answer(ctx); }
            catch (Exception) { ctx.Response.StatusCode = 500; }
            finally { ctx.Response.Close(); }
        }
    }

    void Answer(HttpListenerContext ctx)
    {
        Requests.Enqueue(ctx.Request.Url.PathAndQuery);
        string path = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath);
        byte[] body = null;
        if (path == "/query.php")
        {
            body = Encoding.UTF8.GetBytes(string.Format("{{\"code\":0,\"plat\":\"{0}\",\"update_url\":\"{1}\",\"lua_version\":\"{2}\"}}",
                ctx.Request.QueryString["plat"], UpdateUrl.Replace("/", "\\/"), LuaVersion));
        }
        else if (path.StartsWith("/update/"))
        {
            string file = Path.GetFullPath(Path.Combine(root, path.Substring("/update/".Length)));
            if (file.StartsWith(root) && File.Exists(file)) body = File.ReadAllBytes(file);
        }
        if (body == null)
        {
            ctx.Response.StatusCode = 404;
            return;
        }
        ctx.Response.ContentLength64 = body.Length;
        ctx.Response.OutputStream.Write(body, 0, body.Length);
    }

    public void Dispose()
    {
        listener.Stop();
        listener.Close();
    }
}
