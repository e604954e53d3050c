/*
 * Opens a web page; on this platform in the system's browser.
 */
using UnityEngine;

namespace Nirvana
{
    public static class WebView
    {
        public static void Open(string url)
        {
            Application.OpenURL(url);
        }
    }
}
