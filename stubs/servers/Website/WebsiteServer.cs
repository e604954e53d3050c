// Stand-in for the website's sign-in service (WebsiteConfig.YYWebsiteUrl): a plain HTTP server on loopback that keeps accounts (phone → password) and answers POST /api/login.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

public sealed class WebsiteServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    readonly ConcurrentDictionary<string, string> accounts = new ConcurrentDictionary<string, string>();

    /// <summary>The base URL, "http://127.0.0.1:PORT/", to put in WebsiteConfig.YYWebsiteUrl.</summary>
    public string Url { get; }

    /// <summary>Request bodies received at /api/login, in order.</summary>
    public ConcurrentQueue<string> Logins { get; } = new ConcurrentQueue<string>();

    /// <summary>Listens at url, "http://HOST:PORT/" (a free loopback port when null).</summary>
    public WebsiteServer(string url = null)
    {
        Url = url ?? "http://127.0.0.1:" + Servers.FreePort() + "/";
        listener.Prefixes.Add(Url);
        listener.Start();
        Task.Run(Serve);
    }

    public void AddAccount(string phone, string password) { accounts[phone] = password; }

    async Task Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext ctx;
            try { ctx = await listener.GetContextAsync(); } catch { return; }
            try { Answer(ctx); } catch { }
        }
    }

    // {"code":1} when the phone and password match an account, {"code":0,...} when they don't;
    // 400 with an error object for a body that is not a JSON login.
    void Answer(HttpListenerContext ctx)
    {
        string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
        int status = 200;
        string reply;
        if (ctx.Request.HttpMethod != "POST" || ctx.Request.Url.AbsolutePath != "/api/login")
        {
            status = 404;
            reply = "{\"code\":0,\"error\":{\"code\":404,\"message\":\"not found\"}}";
        }
        else
        {
            Logins.Enqueue(body);
            string phone = null, password = null;
            try
            {
                using (var doc = JsonDocument.Parse(body))
                {
                    phone = doc.RootElement.GetProperty("userPhone").GetString();
                    password = doc.RootElement.GetProperty("userPassword").GetString();
                }
            }
            catch (Exception) { status = 400; }
            string known;
            reply = status == 400 ? "{\"code\":0,\"error\":{\"code\":400,\"message\":\"bad request\"}}"
                : phone != null && accounts.TryGetValue(phone, out known) && known == password ? "{\"code\":1,\"message\":\"ok\"}"
                : "{\"code\":0,\"message\":\"wrong phone or password\"}";
        }
        byte[] bytes = Encoding.UTF8.GetBytes(reply);
        ctx.Response.StatusCode = status;
        ctx.Response.ContentType = "application/json";
        ctx.Response.ContentLength64 = bytes.Length;
        ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        ctx.Response.Close();
    }

    public void Dispose() { listener.Close(); }
}
