// Stand-in for the game's update and query server: on loopback, answers the query (plain reply, at any path ending in /query.php, where each
// channel's query URL arrives after the redirect) with the update URL and Lua version, serves the files of a folder under /update/, and hands
// other requests to Others (404 when it is not set).
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

public sealed class UpdateServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    readonly string root;

    /// <summary>Serves the files under root at url (a free loopback port when null); the query answers with this server's /update and the given Lua version.</summary>
    public UpdateServer(string root, string luaVersion = "1", string url = null)
    {
        this.root = Path.GetFullPath(root);
        LuaVersion = luaVersion;
        Url = (url ?? "http://127.0.0.1:" + Servers.FreePort()).TrimEnd('/');
        listener.Prefixes.Add(Url + "/");
        listener.Start();
        Task.Run(Serve);
    }

    public string Url { get; }
    public string UpdateUrl { get { return Url + "/update"; } }
    public string LuaVersion { get; set; }
    /// <summary>Answers the requests that this server does not serve.</summary>
    public Action<HttpListenerContext> Others { get; set; }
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
        if (path.EndsWith("/query.php"))
        {
            body = Encoding.UTF8.GetBytes(string.Format("{{\"code\":0,\"plat\":\"{0}\",\"update_url\":\"{1}\",\"lua_version\":\"{2}\"}}",
                ctx.Request.QueryString["plat"], UpdateUrl.Replace("/", "\\/"), LuaVersion));
        }
        else if (path.StartsWith("/update/"))
        {
            string file = Path.GetFullPath(Path.Combine(root, path.Substring("/update/".Length)));
            if (file.StartsWith(root) && File.Exists(file)) body = File.ReadAllBytes(file);
        }
        if (body == null && Others != null)
        {
            Others(ctx);
            return;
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
