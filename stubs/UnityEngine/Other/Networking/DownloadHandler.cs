// Stand-in for Unity's download/upload handlers (engine API): buffer, file, script and asset-bundle handlers fed by UnityWebRequest on the main thread.
using System;
using System.IO;
using System.Text;

namespace UnityEngine.Networking
{
    public partial class DownloadHandler : IDisposable
    {
        internal byte[] m_preallocated;
        internal long m_expected = -1, m_received;

        public bool isDone { get; private set; }
        public byte[] data => GetData();
        public string text => GetText();

        protected virtual byte[] GetData() { return null; }
        protected virtual string GetText() { var d = GetData(); return d == null ? null : Encoding.UTF8.GetString(d); }
        protected virtual bool ReceiveData(byte[] data, int dataLength) { return true; }
        protected virtual void ReceiveContentLength(int contentLength) { }
        protected virtual void CompleteContent() { }
        protected virtual float GetProgress() { return m_expected > 0 ? Math.Min(1f, (float)m_received / m_expected) : 0f; }
        public virtual void Dispose() { }
        internal virtual void OnAbort() { }

        internal void OnContentLength(long n) { m_expected = n; ReceiveContentLength((int)Math.Min(n, int.MaxValue)); }
        internal bool OnData(byte[] chunk)
        {
            m_received += chunk.Length;
            var buf = chunk;
            if (m_preallocated != null && m_preallocated.Length >= chunk.Length) { Buffer.BlockCopy(chunk, 0, m_preallocated, 0, chunk.Length); buf = m_preallocated; }
            return ReceiveData(buf, chunk.Length);
        }
        internal void OnComplete() { isDone = true; CompleteContent(); }
    }

    public partial class DownloadHandlerBuffer : DownloadHandler
    {
        readonly MemoryStream m_stream = new MemoryStream();
        protected override byte[] GetData() { return m_stream.ToArray(); }
        protected override bool ReceiveData(byte[] data, int dataLength) { m_stream.Write(data, 0, dataLength); return true; }
    }

    public partial class DownloadHandlerScript : DownloadHandler
    {
        public DownloadHandlerScript() { }
        public DownloadHandlerScript(byte[] preallocatedBuffer) { m_preallocated = preallocatedBuffer; }
    }

    public partial class DownloadHandlerFile : DownloadHandler
    {
        readonly string m_path;
        readonly bool m_append;
        FileStream m_file;

        public DownloadHandlerFile(string path) : this(path, false) { }
        public DownloadHandlerFile(string path, bool append) { m_path = path; m_append = append; }
        public bool removeFileOnAbort { get; set; }

        FileStream Open()
        {
            if (m_file == null)
            {
                var dir = Path.GetDirectoryName(Path.GetFullPath(m_path));
                if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
                m_file = new FileStream(m_path, m_append ? FileMode.Append : FileMode.Create, FileAccess.Write);
            }
            return m_file;
        }
        protected override bool ReceiveData(byte[] data, int dataLength) { Open().Write(data, 0, dataLength); return true; }
        protected override void CompleteContent() { Open().Dispose(); }
        protected override string GetText() { throw new NotSupportedException("Raw data access is not supported"); }
        internal override void OnAbort()
        {
            if (m_file != null) m_file.Dispose();
            if (removeFileOnAbort && File.Exists(m_path)) File.Delete(m_path);
        }
        public override void Dispose() { if (m_file != null) m_file.Dispose(); }
    }

    public partial class DownloadHandlerAssetBundle : DownloadHandler
    {
        readonly MemoryStream m_stream = new MemoryStream();
        AssetBundle m_bundle;

        /// <summary>
        /// These constructors ignore url, version, hash, cachedBundle and crc. Unity checks a
        /// non-zero crc against the downloaded bundle and uses version or hash to cache it.
        /// </summary>
        public DownloadHandlerAssetBundle(string url, uint crc) { }
        public DownloadHandlerAssetBundle(string url, uint version, uint crc) { }
        public DownloadHandlerAssetBundle(string url, Hash128 hash, uint crc) { }
        public DownloadHandlerAssetBundle(string url, CachedAssetBundle cachedBundle, uint crc) { }

        public AssetBundle assetBundle => m_bundle;
        protected override bool ReceiveData(byte[] data, int dataLength) { m_stream.Write(data, 0, dataLength); return true; }
        protected override void CompleteContent() { m_bundle = AssetBundle.LoadFromMemory(m_stream.ToArray()); }
        protected override byte[] GetData() { throw new NotSupportedException("Raw data access is not supported for asset bundles"); }
        public static AssetBundle GetContent(UnityWebRequest www) { var h = www.downloadHandler as DownloadHandlerAssetBundle; return h != null ? h.assetBundle : null; }
    }

    public partial class UploadHandler : IDisposable
    {
        internal byte[] m_data;
        public byte[] data => m_data;
        public string contentType { get; set; }
        public float progress { get; internal set; }
        public virtual void Dispose() { }
    }

    public partial class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data) { m_data = data; contentType = "application/octet-stream"; }
    }
}
