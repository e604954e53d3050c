// Stand-in for Unity's UnityWebRequest (engine API): real HTTP (System.Net.Http) and file:// reads off the main thread; handler callbacks are delivered on the main thread by PumpAll.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public partial class UnityWebRequestAsyncOperation : AsyncOperation
    {
        public UnityWebRequest webRequest { get; internal set; }
        internal void Finish() { SetDone(); }
    }

    public partial class UnityWebRequest : IDisposable
    {
        public const string kHttpVerbGET = "GET", kHttpVerbHEAD = "HEAD", kHttpVerbPOST = "POST", kHttpVerbPUT = "PUT", kHttpVerbCREATE = "CREATE", kHttpVerbDELETE = "DELETE";
        public enum Result { InProgress, Success, ConnectionError, ProtocolError, DataProcessingError }

        /// <summary>Applied to every URL (and redirect target) before it is requested; null result keeps the URL.</summary>
        public static Func<string, string> RewriteUrl;
        /// <summary>"http://127.0.0.1:PORT": when set, replaces scheme, host and port of every non-loopback http(s) URL.</summary>
        public static string HostRedirect;

        static readonly HttpClient s_client = new HttpClient(new SocketsHttpHandler { AllowAutoRedirect = false, UseProxy = false, UseCookies = false }) { Timeout = Timeout.InfiniteTimeSpan };
        static readonly ConcurrentQueue<Action> s_pending = new ConcurrentQueue<Action>();
        static int s_mainThread = -1;
        [ThreadStatic] static bool s_pumping;

        /// <summary>Delivers queued handler callbacks and completions; the player loop calls it once a frame on the main thread.</summary>
        public static void PumpAll()
        {
            if (s_mainThread < 0) s_mainThread = Thread.CurrentThread.ManagedThreadId;
            if (s_pumping) return;
            s_pumping = true;
            try
            {
                Action a;
                while (s_pending.TryDequeue(out a))
                {
                    try { a(); } catch (Exception e) { Debug.LogException(e); }
                }
            }
            finally { s_pumping = false; }
        }

        readonly Dictionary<string, string> m_requestHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        Dictionary<string, string> m_responseHeaders;
        UnityWebRequestAsyncOperation m_op;
        CancellationTokenSource m_cts;
        bool m_sent, m_done, m_aborted, m_disposed;
        long m_contentLength = -1;

        public UnityWebRequest() : this(null, kHttpVerbGET) { }
        public UnityWebRequest(string url) : this(url, kHttpVerbGET) { }
        public UnityWebRequest(string url, string method) : this(url, method, null, null) { }
        public UnityWebRequest(string url, string method, DownloadHandler downloadHandler, UploadHandler uploadHandler)
        {
            this.url = url; this.method = method; this.downloadHandler = downloadHandler; this.uploadHandler = uploadHandler;
        }

        public string url { get; set; }
        public string method { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public UploadHandler uploadHandler { get; set; }
        public bool disposeDownloadHandlerOnDispose { get; set; } = true;
        public bool disposeUploadHandlerOnDispose { get; set; } = true;
        public int timeout { get; set; }
        public int redirectLimit { get; set; } = 32;
        public bool chunkedTransfer { get; set; }
        public bool useHttpContinue { get; set; } = true;
        public bool isModifiable => !m_sent;
        public long responseCode { get; private set; }
        public string error { get; private set; }
        public Result result { get; private set; }
        public ulong downloadedBytes { get; private set; }
        public ulong uploadedBytes { get; private set; }
        public bool isNetworkError => result == Result.ConnectionError || result == Result.DataProcessingError;
        public bool isHttpError => result == Result.ProtocolError;
        public float downloadProgress => m_done ? 1f : !m_sent ? -1f : m_contentLength > 0 ? Math.Min(1f, (float)downloadedBytes / m_contentLength) : 0f;
        /// <summary>
        /// Upload progress here jumps from 0 to 1 when the response headers are delivered, and
        /// uploadedBytes is set to the whole body length at that moment; Unity reports bytes as
        /// they are sent.
        /// </summary>
        public float uploadProgress => m_done ? 1f : !m_sent ? -1f : uploadedBytes > 0 ? 1f : 0f;

        public bool isDone
        {
            get
            {
                // On the thread that first sent or pumped, reading isDone drains the queued
                // callbacks, so polling it alone can finish a request. On other threads,
                // completion, responseCode, headers and data change only when PumpAll runs; Unity
                // updates them without such a call.
                if (!m_done && m_sent && Thread.CurrentThread.ManagedThreadId == s_mainThread) PumpAll();
                return m_done;
            }
        }

        public void SetRequestHeader(string name, string value)
        {
            if (m_sent) throw new InvalidOperationException("UnityWebRequest has already been sent and its request headers cannot be altered");
            m_requestHeaders[name] = value;
        }
        public string GetRequestHeader(string name) { string v; return m_requestHeaders.TryGetValue(name, out v) ? v : null; }
        public string GetResponseHeader(string name) { string v; return m_responseHeaders != null && m_responseHeaders.TryGetValue(name, out v) ? v : null; }
        public Dictionary<string, string> GetResponseHeaders() { return m_responseHeaders; }

        [Obsolete("Use SendWebRequest")] public AsyncOperation Send() { return SendWebRequest(); }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            if (m_disposed) throw new ObjectDisposedException("UnityWebRequest");
            if (m_sent) throw new InvalidOperationException("UnityWebRequest has already been sent; cannot begin sending the request again");
            if (s_mainThread < 0) s_mainThread = Thread.CurrentThread.ManagedThreadId;
            m_sent = true;
            result = Result.InProgress;
            m_op = new UnityWebRequestAsyncOperation { webRequest = this };
            m_cts = new CancellationTokenSource();
            if (timeout > 0) m_cts.CancelAfter(timeout * 1000);
            string target = MapUrl(url);
            byte[] body = uploadHandler != null ? uploadHandler.data : null;
            Task.Run(() => Run(target, body, m_cts.Token));
            return m_op;
        }

        public void Abort()
        {
            if (m_done) return;
            m_aborted = true;
            if (m_cts != null) m_cts.Cancel();
            if (downloadHandler != null) downloadHandler.OnAbort();
            Complete(Result.ConnectionError, "Request aborted");
        }

        public void Dispose()
        {
            if (m_disposed) return;
            if (m_sent && !m_done) Abort();
            m_disposed = true;
            if (disposeDownloadHandlerOnDispose && downloadHandler != null) downloadHandler.Dispose();
            if (disposeUploadHandlerOnDispose && uploadHandler != null) uploadHandler.Dispose();
        }

        /// <summary>RewriteUrl, then HostRedirect for non-loopback http(s) URLs.</summary>
        static string MapUrl(string u)
        {
            var rewrite = RewriteUrl;
            if (rewrite != null) u = rewrite(u) ?? u;
            var host = HostRedirect;
            Uri uri;
            if (host != null && Uri.TryCreate(u, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps) && !uri.IsLoopback)
                u = host.TrimEnd('/') + uri.PathAndQuery;
            return u;
        }

        void Post(Action a) { s_pending.Enqueue(() => { if (!m_done) a(); }); }

        void Complete(Result r, string err)
        {
            if (m_done) return;
            result = r; error = err; m_done = true;
            if (m_op != null) m_op.Finish();
        }

        async Task Run(string target, byte[] body, CancellationToken ct)
        {
            try
            {
                Uri uri;
                if (target != null && (target.StartsWith("/") || (Uri.TryCreate(target, UriKind.Absolute, out uri) && uri.IsFile)))
                {
                    string path = target.StartsWith("/") ? target : new Uri(target).LocalPath;
                    if (!File.Exists(path)) { Post(() => Complete(Result.ConnectionError, "Cannot connect to destination host")); return; }
                    using (var fs = File.OpenRead(path))
                        await Receive(fs, 200, fs.Length, new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase), null, ct);
                    return;
                }
                await RunHttp(new Uri(target), body, ct);
            }
            catch (OperationCanceledException)
            {
                if (!m_aborted) Post(() => Complete(Result.ConnectionError, "Request timeout"));
            }
            catch (HttpRequestException e)
            {
                string msg = e.InnerException is System.Net.Sockets.SocketException se && se.SocketErrorCode == System.Net.Sockets.SocketError.HostNotFound
                    ? "Cannot resolve destination host" : "Cannot connect to destination host";
                Post(() => Complete(Result.ConnectionError, msg));
            }
            catch (Exception e)
            {
                Post(() => Complete(Result.ConnectionError, e.Message));
            }
        }

        async Task RunHttp(Uri target, byte[] body, CancellationToken ct)
        {
            string verb = method ?? kHttpVerbGET;
            int redirects = 0;
            while (true)
            {
                var req = new HttpRequestMessage(new HttpMethod(verb), target);
                if (body != null)
                {
                    req.Content = new ByteArrayContent(body);
                    if (uploadHandler != null && uploadHandler.contentType != null) req.Content.Headers.TryAddWithoutValidation("Content-Type", uploadHandler.contentType);
                }
                foreach (var h in m_requestHeaders)
                {
                    if (!req.Headers.TryAddWithoutValidation(h.Key, h.Value) && req.Content != null)
                    {
                        req.Content.Headers.Remove(h.Key);
                        req.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                    }
                }
                if (!useHttpContinue) req.Headers.ExpectContinue = false;
                if (chunkedTransfer && body != null) req.Headers.TransferEncodingChunked = true;
                var resp = await s_client.SendAsync(req, HttpCompletionOption.ResponseHeadersRead, ct);
                int code = (int)resp.StatusCode;
                if (code >= 300 && code < 400 && resp.Headers.Location != null && redirectLimit > 0)
                {
                    resp.Dispose();
                    if (++redirects > redirectLimit) { Post(() => Complete(Result.ConnectionError, "Redirect limit exceeded")); return; }
                    target = new Uri(MapUrl(new Uri(target, resp.Headers.Location).ToString()));
                    if (code == 303 || ((code == 301 || code == 302) && verb == kHttpVerbPOST)) { verb = kHttpVerbGET; body = null; }
                    continue;
                }
                using (resp)
                {
                    var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    foreach (var h in resp.Headers) headers[h.Key] = string.Join(", ", h.Value);
                    foreach (var h in resp.Content.Headers) headers[h.Key] = string.Join(", ", h.Value);
                    long length = resp.Content.Headers.ContentLength ?? -1;
                    string httpError = code >= 400 ? string.Format("HTTP/{0} {1} {2}", resp.Version, code, resp.ReasonPhrase) : null;
                    using (var s = await resp.Content.ReadAsStreamAsync(ct))
                        await Receive(s, code, length, headers, httpError, ct);
                }
                return;
            }
        }

        async Task Receive(Stream s, int code, long length, Dictionary<string, string> headers, string httpError, CancellationToken ct)
        {
            ulong sent = uploadHandler != null && uploadHandler.data != null ? (ulong)uploadHandler.data.Length : 0;
            var dh = downloadHandler;
            Post(() =>
            {
                responseCode = code; m_responseHeaders = headers; m_contentLength = length; uploadedBytes = sent;
                if (dh != null && length >= 0) dh.OnContentLength(length);
            });
            int size = dh != null && dh.m_preallocated != null && dh.m_preallocated.Length > 0 ? dh.m_preallocated.Length : 65536;
            var buf = new byte[size];
            int n;
            while ((n = await s.ReadAsync(buf, 0, buf.Length, ct)) > 0)
            {
                var chunk = new byte[n];
                Buffer.BlockCopy(buf, 0, chunk, 0, n);
                Post(() =>
                {
                    downloadedBytes += (ulong)chunk.Length;
                    if (dh != null && !dh.OnData(chunk)) Abort();
                });
            }
            Post(() =>
            {
                if (dh != null) dh.OnComplete();
                if (httpError != null) Complete(Result.ProtocolError, httpError); else Complete(Result.Success, null);
            });
        }

        // ---- factories ----
        public static UnityWebRequest Get(string uri) { return new UnityWebRequest(uri, kHttpVerbGET, new DownloadHandlerBuffer(), null); }
        public static UnityWebRequest Delete(string uri) { return new UnityWebRequest(uri, kHttpVerbDELETE); }
        public static UnityWebRequest Head(string uri) { return new UnityWebRequest(uri, kHttpVerbHEAD); }
        public static UnityWebRequest Put(string uri, byte[] bodyData) { return new UnityWebRequest(uri, kHttpVerbPUT, new DownloadHandlerBuffer(), new UploadHandlerRaw(bodyData)); }
        public static UnityWebRequest Put(string uri, string bodyData) { return Put(uri, Encoding.UTF8.GetBytes(bodyData ?? "")); }

        static UnityWebRequest NewPost(string uri, byte[] data, string contentType)
        {
            var up = data != null && data.Length > 0 ? new UploadHandlerRaw(data) { contentType = contentType } : null;
            return new UnityWebRequest(uri, kHttpVerbPOST, new DownloadHandlerBuffer(), up);
        }
        public static UnityWebRequest Post(string uri, string postData) { return NewPost(uri, Encoding.UTF8.GetBytes(postData ?? ""), "application/x-www-form-urlencoded"); }
        public static UnityWebRequest Post(string uri, Dictionary<string, string> formFields) { return NewPost(uri, SerializeSimpleForm(formFields), "application/x-www-form-urlencoded"); }
        public static UnityWebRequest Post(string uri, WWWForm formData)
        {
            var r = NewPost(uri, formData != null ? formData.data : null, null);
            if (formData != null) foreach (var h in formData.headers) { if (r.uploadHandler != null && h.Key == "Content-Type") r.uploadHandler.contentType = h.Value; else r.SetRequestHeader(h.Key, h.Value); }
            return r;
        }
        public static UnityWebRequest Post(string uri, List<IMultipartFormSection> multipartFormSections) { return Post(uri, multipartFormSections, GenerateBoundary()); }
        public static UnityWebRequest Post(string uri, List<IMultipartFormSection> multipartFormSections, byte[] boundary)
        {
            return NewPost(uri, SerializeFormSections(multipartFormSections, boundary), "multipart/form-data; boundary=" + Encoding.UTF8.GetString(boundary));
        }

        public static UnityWebRequest GetAssetBundle(string uri) { return GetAssetBundle(uri, 0u); }
        public static UnityWebRequest GetAssetBundle(string uri, uint crc) { return new UnityWebRequest(uri, kHttpVerbGET, new DownloadHandlerAssetBundle(uri, crc), null); }
        public static UnityWebRequest GetAssetBundle(string uri, uint version, uint crc) { return new UnityWebRequest(uri, kHttpVerbGET, new DownloadHandlerAssetBundle(uri, version, crc), null); }
        public static UnityWebRequest GetAssetBundle(string uri, Hash128 hash, uint crc) { return new UnityWebRequest(uri, kHttpVerbGET, new DownloadHandlerAssetBundle(uri, hash, crc), null); }
        public static UnityWebRequest GetAssetBundle(string uri, CachedAssetBundle cachedAssetBundle, uint crc) { return new UnityWebRequest(uri, kHttpVerbGET, new DownloadHandlerAssetBundle(uri, cachedAssetBundle, crc), null); }

        // ---- encoding helpers ----
        public static string EscapeURL(string s) { return EscapeURL(s, Encoding.UTF8); }
        public static string EscapeURL(string s, Encoding e) { return s == null ? null : System.Web.HttpUtility.UrlEncode(s, e ?? Encoding.UTF8); }
        public static string UnEscapeURL(string s) { return UnEscapeURL(s, Encoding.UTF8); }
        public static string UnEscapeURL(string s, Encoding e) { return s == null ? null : System.Web.HttpUtility.UrlDecode(s, e ?? Encoding.UTF8); }

        public static byte[] SerializeSimpleForm(Dictionary<string, string> formFields)
        {
            var sb = new StringBuilder();
            foreach (var kv in formFields)
            {
                if (sb.Length > 0) sb.Append('&');
                sb.Append(EscapeURL(kv.Key)).Append('=').Append(EscapeURL(kv.Value ?? ""));
            }
            return Encoding.UTF8.GetBytes(sb.ToString());
        }

        public static byte[] GenerateBoundary()
        {
            const string chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
            var b = new byte[40];
            var rnd = new System.Random();
            for (int i = 0; i < b.Length; i++) b[i] = (byte)chars[rnd.Next(chars.Length)];
            return b;
        }

        public static byte[] SerializeFormSections(List<IMultipartFormSection> multipartFormSections, byte[] boundary)
        {
            var ms = new MemoryStream();
            string bnd = Encoding.UTF8.GetString(boundary);
            Action<string> w = t => { var x = Encoding.UTF8.GetBytes(t); ms.Write(x, 0, x.Length); };
            foreach (var s in multipartFormSections)
            {
                w("--" + bnd + "\r\n");
                w("Content-Disposition: form-data; name=\"" + s.sectionName + "\"" + (s.fileName != null ? "; filename=\"" + s.fileName + "\"" : "") + "\r\n");
                if (s.contentType != null) w("Content-Type: " + s.contentType + "\r\n");
                w("\r\n");
                var d = s.sectionData ?? new byte[0];
                ms.Write(d, 0, d.Length);
                w("\r\n");
            }
            w("--" + bnd + "--\r\n");
            return ms.ToArray();
        }
    }

    public partial interface IMultipartFormSection
    {
        string sectionName { get; }
        byte[] sectionData { get; }
        string fileName { get; }
        string contentType { get; }
    }
}
