// Stand-in for the channels' web services (sign-in, reports, sign and pay pages), plain, on loopback: checks tokens and signs, keeps what it was sent; pay pages answer unpaid.
using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using StbImageWriteSharp;
using ZXing;

/// <summary>
/// Listens on a free loopback port and answers each request by its path through Answer; Serve is
/// public so that UpdateServer can hand over the requests it does not serve itself. A request goes
/// into Requests only after Answer has set SignOk on it, so a test that finds it there also sees
/// the sign result. Most report paths recompute an MD5 sign over fixed query fields plus a key and
/// answer 403 on a mismatch. The role report's name is signed as its UTF-8 bytes written as %X
/// (uppercase, unpadded hex). An unknown path gives 404.
/// </summary>
public sealed class ChannelServer : IDisposable
{
    // The keys the game's agents are built with.
    public string Gkey = "YOUR_GKEY", RoleKey = "YOUR_ROLE_SIGN_KEY", Pa2Key = "YOUR_SIGN_KEY", PayKey = "pay-key";

    /// <summary>Flash-centre launch tokens that sign in, and the uid each gives.</summary>
    public readonly ConcurrentDictionary<string, int> Tokens = new ConcurrentDictionary<string, int>();
    /// <summary>Every request: path, decoded query, and whether its sign (if it has one) checked out.</summary>
    public readonly ConcurrentQueue<Request> Requests = new ConcurrentQueue<Request>();

    public sealed class Request
    {
        public string Path;
        public NameValueCollection Query;
        public bool SignOk;
    }

    private readonly HttpListener listener = new HttpListener();

    public string Url { get; private set; }

    public ChannelServer()
    {
        Url = "http://127.0.0.1:" + Servers.FreePort();
        listener.Prefixes.Add(Url + "/");
        listener.Start();
        listener.BeginGetContext(OnContext, null);
    }

    public static string Md5(string s)
    {
        return MD5.GetMD5String(s, 32);
    }

    private void OnContext(IAsyncResult ar)
    {
        HttpListenerContext ctx;
        try
        {
            ctx = listener.EndGetContext(ar);
            listener.BeginGetContext(OnContext, null);
        }
        catch (Exception)
        {
            return;
        }
        Serve(ctx);
    }

    /// <summary>Answers one request (also one that the update server stand-in hands over).</summary>
    public void Serve(HttpListenerContext ctx)
    {
        var q = HttpUtility.ParseQueryString(ctx.Request.Url.Query);
        var req = new Request { Path = ctx.Request.Url.AbsolutePath, Query = q };
        int status = 200;
        string body = Answer(req, ref status);
        Requests.Enqueue(req);
        byte[] bytes = Encoding.UTF8.GetBytes(body);
        ctx.Response.StatusCode = status;
        ctx.Response.ContentType = "application/json; charset=utf-8";
        ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        ctx.Response.Close();
    }

    private string Answer(Request r, ref int status)
    {
        var q = r.Query;
        switch (r.Path)
        {
            case "/client/fc-token-login":
                int uid;
                r.SignOk = q["gkey"] == Gkey && q["token"] != null && Tokens.TryGetValue(q["token"], out uid);
                if (!r.SignOk)
                {
                    return "{\"status\":403,\"message\":\"invalid token\",\"data\":null}";
                }
                uid = Tokens[q["token"]];
                return string.Format("{{\"status\":200,\"message\":\"ok\",\"data\":{{\"uid\":{0},\"platform\":\"{1}\",\"gkey\":\"{2}\",\"server_id\":1,\"time\":{3},\"is_adult\":1," +
                    "\"back_url\":\"\",\"type\":\"\",\"bind_mobile\":0,\"vip_level\":0,\"sign\":\"{4}\",\"callback_info\":\"cb{0}\"}}}}",
                    uid, q["source"], Gkey, ChannelHelper.GetCurTimestemp(), Md5(uid + Gkey + RoleKey));
            case "/vendor/online/":
                return Checked(r, q["client_ip"] + q["gkey"] + q["server_id"] + q["type"] + q["uid"] + RoleKey, ref status);
            case "/vendor/level/":
                return Checked(r, q["gkey"] + q["level"] + q["name"] + q["qid"] + q["server_id"] + RoleKey, ref status);
            case "/vendor/chat/":
                return Checked(r, q["gkey"] + q["server_id"] + q["qid"] + q["name"] + q["type"] + q["content"] + q["time"] + RoleKey, ref status);
            case "/pb1/make_sign.php":
                r.SignOk = q["gkey"] == Gkey;
                return PaySign(q);
            case "/order/qrcode":
                r.SignOk = q["sign"] == PaySign(q);
                return r.SignOk ? "{\"status\":\"unpaid\",\"order\":\"" + q["ext"] + "\"}" : Refuse(ref status);
            case "/gamesApi/report/loginout":
                return Checked(r, Pa2Sign(q, "api_key", "session_id", "time", "timestamp", "type", "user_id"), ref status);
            case "/gamesApi/report/role":
                var name = new StringBuilder();
                foreach (byte b in Encoding.UTF8.GetBytes(q["name"] ?? string.Empty))
                {
                    name.Append("%" + b.ToString("X"));
                }
                var signed = new NameValueCollection(q);
                signed["name"] = name.ToString();
                return Checked(r, Pa2Sign(signed, "api_key", "create_time", "name", "sid", "timestamp", "user_id"), ref status);
            case "/pay/index":
                return "{\"status\":\"unpaid\",\"order\":\"" + q["exts"] + "\"}";
            case "/pa3/qrcode.php":
                r.SignOk = true;
                return "{\"code\":0,\"msg\":\"unpaid\",\"data\":{\"code\":\"" + QrPng(Url + "/pay/index?exts=" + q["orderNo"]) + "\"}}";
            case "/t/gameinfo/log":
                r.SignOk = true;
                return "{\"errno\":0}";
        }
        status = 404;
        return "{\"error\":\"not found\"}";
    }

    private string Checked(Request r, string signSource, ref int status)
    {
        r.SignOk = r.Query["sign"] == Md5(signSource);
        return r.SignOk ? "{\"code\":0}" : Refuse(ref status);
    }

    private static string Refuse(ref int status)
    {
        status = 403;
        return "{\"code\":1,\"msg\":\"sign error\"}";
    }

    private string PaySign(NameValueCollection q)
    {
        return Md5(string.Format("gkey={0}&server_id={1}&uid={2}&money={3}&ext={4}&key={5}", q["gkey"], q["server_id"], q["uid"], q["money"], q["ext"], PayKey));
    }

    private string Pa2Sign(NameValueCollection q, params string[] keys)
    {
        var s = new StringBuilder();
        foreach (string k in keys)
        {
            s.Append(k).Append('=').Append(q[k]).Append('&');
        }
        return s.Append("key=").Append(Pa2Key).ToString();
    }

    /// <summary>A QR code of the text as a base64 PNG.</summary>
    public static string QrPng(string text)
    {
        var writer = new BarcodeWriterPixelData { Format = BarcodeFormat.QR_CODE, Options = { Width = 140, Height = 140, Margin = 1 } };
        var pixels = writer.Write(text);
        var grey = new byte[pixels.Width * pixels.Height];
        for (int i = 0; i < grey.Length; i++)
        {
            grey[i] = pixels.Pixels[i * 4];
        }
        using (var png = new MemoryStream())
        {
            new ImageWriter().WritePng(grey, pixels.Width, pixels.Height, ColorComponents.Grey, png);
            return Convert.ToBase64String(png.ToArray());
        }
    }

    public void Dispose()
    {
        listener.Close();
    }
}
