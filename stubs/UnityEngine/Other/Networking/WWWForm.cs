// Stand-in for Unity's WWWForm and WWW (engine API): builds url-encoded or multipart bodies; WWW runs on UnityWebRequest.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine.Networking;

namespace UnityEngine
{
    public partial class WWWForm
    {
        readonly List<string> m_names = new List<string>(), m_files = new List<string>(), m_types = new List<string>();
        readonly List<byte[]> m_values = new List<byte[]>();
        bool m_multipart;
        byte[] m_boundary;

        public void AddField(string fieldName, string value) { AddField(fieldName, value, Encoding.UTF8); }
        /// <summary>
        /// Each part is labelled charset utf-8 whatever encoding e is, whereas Unity puts the given
        /// encoding's web name in the charset.
        /// </summary>
        public void AddField(string fieldName, string value, Encoding e) { Add(fieldName, (e ?? Encoding.UTF8).GetBytes(value ?? ""), null, "text/plain; charset=\"utf-8\""); }
        public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
        public void AddBinaryData(string fieldName, byte[] contents) { AddBinaryData(fieldName, contents, null, null); }
        public void AddBinaryData(string fieldName, byte[] contents, string fileName) { AddBinaryData(fieldName, contents, fileName, null); }
        public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
        {
            m_multipart = true;
            // A missing file name always becomes the field name plus .dat, and a missing type
            // becomes application/octet-stream; Unity first checks the contents for a PNG
            // signature and then picks .png and image/png.
            Add(fieldName, contents, fileName ?? fieldName + ".dat", mimeType ?? "application/octet-stream");
        }
        void Add(string n, byte[] v, string f, string t) { m_names.Add(n); m_values.Add(v); m_files.Add(f); m_types.Add(t); }

        byte[] Boundary { get { return m_boundary ?? (m_boundary = UnityWebRequest.GenerateBoundary()); } }

        public Dictionary<string, string> headers
        {
            get
            {
                var h = new Dictionary<string, string>();
                h["Content-Type"] = m_multipart ? "multipart/form-data; boundary=\"" + Encoding.UTF8.GetString(Boundary) + "\"" : "application/x-www-form-urlencoded";
                return h;
            }
        }

        public byte[] data
        {
            get
            {
                var ms = new MemoryStream();
                Action<string> w = t => { var x = Encoding.UTF8.GetBytes(t); ms.Write(x, 0, x.Length); };
                if (!m_multipart)
                {
                    for (int i = 0; i < m_names.Count; i++)
                        w((i > 0 ? "&" : "") + UnityWebRequest.EscapeURL(m_names[i]) + "=" + UnityWebRequest.EscapeURL(Encoding.UTF8.GetString(m_values[i])));
                    return ms.ToArray();
                }
                string b = Encoding.UTF8.GetString(Boundary);
                for (int i = 0; i < m_names.Count; i++)
                {
                    // Field and file names go into the part header as they are, while Unity
                    // Q-encodes names that are not 7-bit clean.
                    w("--" + b + "\r\nContent-Type: " + m_types[i] + "\r\nContent-disposition: form-data; name=\"" + m_names[i] + "\"");
                    if (m_files[i] != null) w("; filename=\"" + m_files[i] + "\"");
                    w("\r\n\r\n");
                    ms.Write(m_values[i], 0, m_values[i].Length);
                    w("\r\n");
                }
                w("--" + b + "--");
                return ms.ToArray();
            }
        }
    }

    public partial class WWW : CustomYieldInstruction, IDisposable
    {
        readonly UnityWebRequest m_request;
        public WWW(string url) { m_request = UnityWebRequest.Get(url); m_request.SendWebRequest(); }
        public WWW(string url, WWWForm form) { m_request = UnityWebRequest.Post(url, form); m_request.SendWebRequest(); }
        public string url => m_request.url;
        public bool isDone => m_request.isDone;
        public float progress => m_request.downloadProgress;
        public string error => isDone ? m_request.error : null;
        public byte[] bytes => isDone && m_request.downloadHandler != null ? m_request.downloadHandler.data : new byte[0];
        public string text => isDone && m_request.downloadHandler != null ? m_request.downloadHandler.text : "";
        public Dictionary<string, string> responseHeaders => m_request.GetResponseHeaders() ?? new Dictionary<string, string>();
        public override bool keepWaiting => !m_request.isDone;
        public void Dispose() { m_request.Dispose(); }
    }
}
