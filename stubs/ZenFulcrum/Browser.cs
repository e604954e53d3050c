// Stand-in for ZenFulcrum's embedded Browser component: keeps navigation state, history, size and callbacks; renders and runs no page.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZenFulcrum.EmbeddedBrowser
{
    public interface IBrowserUI
    {
    }

    public interface INewWindowHandler
    {
    }

    public static class BrowserNative
    {
        [Flags]
        public enum ContextMenuOrigin { Editable = 1 << 1, Other = 1 << 2, Link = 1 << 3 }

        public enum FrameCommand { Undo, Redo, Cut, Copy, Paste, Delete, SelectAll, ViewSource }
    }

    public class Browser : MonoBehaviour
    {
        public enum NewWindowAction { Ignore = 1, Redirect, NewBrowser, NewWindow }

        public delegate void JSCallback(JSONNode args);

        public const string LocalUrlPrefix = "localGame://";

        public bool generateMipmap;
        public Color32 backgroundColor = new Color32(0, 0, 0, 0);
        public BrowserNative.ContextMenuOrigin allowContextMenuOn = BrowserNative.ContextMenuOrigin.Editable;
        public NewWindowAction newWindowAction = NewWindowAction.Redirect;
        public IBrowserUI UIHandler;
        public INewWindowHandler NewWindowHandler;
        public bool EnableRendering = true;
        public bool EnableInput = true;
        public float Zoom;

        public event Action<string, string> onConsoleMessage;
        public event Action<Texture2D> afterResize;
        public event Action<JSONNode> onLoad;
        public event Action<JSONNode> onFetch;
        public event Action<JSONNode> onFetchError;
        public event Action<JSONNode> onCertError;
        public event Action onSadTab;

        [SerializeField] string _url = "";
        readonly List<string> history = new List<string>();
        int historyIndex = -1;
        readonly List<Action> whenReady = new List<Action>(), whenLoaded = new List<Action>();
        readonly Dictionary<string, JSCallback> registered = new Dictionary<string, JSCallback>();
        bool pending;

        public Texture2D Texture { get; private set; }
        public bool IsReady { get; private set; }
        public bool IsLoadingRaw { get { return pending; } }
        public bool IsLoaded { get { return IsReady && !pending; } }
        public bool CanGoBack { get { return historyIndex > 0; } }
        public bool CanGoForward { get { return historyIndex < history.Count - 1; } }
        public Vector2 Size { get { return Texture == null ? Vector2.zero : new Vector2(Texture.width, Texture.height); } }

        public string Url
        {
            get { return _url; }
            set { LoadURL(value, false); }
        }

        void Start()
        {
            if (Texture == null) Resize(512, 512);
            IsReady = true;
            Drain(whenReady);
            if (!string.IsNullOrEmpty(_url) && historyIndex < 0) LoadURL(_url, false);
        }

        void Update()
        {
            if (!IsReady || !pending) return;
            pending = false;
            JSONNode info = new JSONNode(JSONNode.NodeType.Object);
            info["url"] = _url;
            if (onLoad != null) onLoad(info);
            Drain(whenLoaded);
        }

        static void Drain(List<Action> list)
        {
            Action[] calls = list.ToArray();
            list.Clear();
            foreach (Action a in calls) a();
        }

        public void WhenReady(Action callback) { if (IsReady) callback(); else whenReady.Add(callback); }
        public void WhenLoaded(Action callback) { if (IsLoaded) callback(); else whenLoaded.Add(callback); }
        public void QueuePageReplacer(Action loadNewPage, float progress) { WhenLoaded(loadNewPage); }

        public void LoadURL(string url, bool force)
        {
            if (url == null) url = "";
            if (!force && IsReady && url == _url && historyIndex >= 0) return;
            if (historyIndex < history.Count - 1) history.RemoveRange(historyIndex + 1, history.Count - historyIndex - 1);
            history.Add(url);
            historyIndex = history.Count - 1;
            Navigate(url);
        }

        public void LoadHTML(string html, string url = null)
        {
            // The html argument is ignored: the stub only navigates to the given url, or
            // about:blank, and shows no markup, unlike the real browser, which loads the given
            // HTML.
            LoadURL(string.IsNullOrEmpty(url) ? "about:blank" : url, true);
        }

        void Navigate(string url)
        {
            _url = url;
            pending = true;
        }

        public void GoBack() { if (CanGoBack) Navigate(history[--historyIndex]); }
        public void GoForward() { if (CanGoForward) Navigate(history[++historyIndex]); }
        public void Stop() { pending = false; }
        public void Reload(bool force = false) { if (historyIndex >= 0) Navigate(_url); }
        /// <summary>
        /// Dev tools and frame commands such as Copy or Undo have no page to act on in this stub,
        /// so these calls do nothing.
        /// </summary>
        public void ShowDevTools(bool show = true) { }
        public void SendFrameCommand(BrowserNative.FrameCommand command) { }
        public void UpdateCursor() { }
        public void SetOverlay(Browser overlayBrowser) { }

        public void Resize(Texture2D newTexture)
        {
            Texture = newTexture;
            if (afterResize != null) afterResize(newTexture);
        }

        public void Resize(int width, int height)
        {
            Resize(new Texture2D(Math.Max(1, width), Math.Max(1, height)));
        }

        // No page script runs in the stand-in: scripts and calls into the page do nothing.
        public void EvalJS(string script, string scriptURL = "scripted command") { }
        public void CallFunction(string name, params JSONNode[] arguments) { }
        /// <summary>
        /// Callbacks are stored, but no page exists to call them, unlike the real browser, where
        /// page script can invoke a registered function.
        /// </summary>
        public void RegisterFunction(string name, JSCallback callback) { registered[name] = callback; }
    }
}
