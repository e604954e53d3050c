/*
 * The game's engine utilities: a keyed data cache, the log filter, hierarchy paths and layers,
 * asynchronous HTTP requests whose callbacks run on the main thread with the success flag and the
 * response text, timing, screenshots, file sizes and the clipboard.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using Nirvana;
using UnityEngine;
using UnityEngine.Networking;
using Debug = UnityEngine.Debug;

public static class UtilU3d
{
    private static readonly Dictionary<string, object> cache = new Dictionary<string, object>();

    public static void CacheData(string key, object data)
    {
        cache[key] = data;
    }

    /// <summary>
    /// Drops the cached data of key, but only while it is still the given data.
    /// </summary>
    public static void DelCacheData(string key, object data)
    {
        object cached;
        if (cache.TryGetValue(key, out cached) && Equals(cached, data))
        {
            cache.Remove(key);
        }
    }

    public static object GetCacheData(string key)
    {
        object data;
        return cache.TryGetValue(key, out data) ? data : null;
    }

    public static void SetFilterLogType(LogType logType)
    {
        Debug.unityLogger.filterLogType = logType;
    }

    /// <summary>
    /// Runs func and returns the milliseconds it took; a run longer than limit (when above 0) is
    /// logged as a warning with the tag.
    /// </summary>
    public static float WatchFunRunTime(Action func, float limit, string tag)
    {
        Stopwatch watch = Stopwatch.StartNew();
        func();
        float ms = (float)watch.Elapsed.TotalMilliseconds;
        if (limit > 0 && ms > limit)
        {
            Debug.LogWarningFormat("{0} took {1:F2} ms", tag, ms);
        }

        return ms;
    }

    public static bool AudioPlayerIsPlaying(IAudioPlayer player)
    {
        return player != null && player.IsPlaying;
    }

    public static void StopAudioPlayer(IAudioPlayer player)
    {
        if (player != null)
        {
            player.Stop();
        }
    }

    /// <summary>
    /// Captures the screen at the end of the frame and hands the texture over; without alpha it is
    /// an opaque RGB texture.
    /// </summary>
    public static void Screenshot(Action<Texture2D> callback, int superSize, bool withAlpha)
    {
        GameRoot.Instance.StartCoroutine(CaptureAtEndOfFrame(superSize, tex =>
        {
            if (!withAlpha)
            {
                Texture2D rgb = new Texture2D(tex.width, tex.height, TextureFormat.RGB24, false);
                Color[] pixels = tex.GetPixels();
                for (int i = 0; i < pixels.Length; i++)
                {
                    pixels[i].a = 1f;
                }

                rgb.SetPixels(pixels);
                rgb.Apply();
                UnityEngine.Object.Destroy(tex);
                tex = rgb;
            }

            callback(tex);
        }));
    }

    /// <summary>
    /// Captures the screen into the file at path (PNG, or JPG for a .jpg path).
    /// </summary>
    public static void Screenshot(string path, Action<bool, string> callback, int superSize)
    {
        GameRoot.Instance.StartCoroutine(CaptureAtEndOfFrame(superSize, tex =>
        {
            bool ok = SaveScreenshot(tex, path, null, false);
            UnityEngine.Object.Destroy(tex);
            callback(ok, path);
        }));
    }

    public static void ScreenshotByJpg(Action<Texture2D> callback)
    {
        Screenshot(callback, 1, false);
    }

    public static void ScreenshotByPng(Action<Texture2D> callback)
    {
        Screenshot(callback, 1, true);
    }

    /// <summary>
    /// Writes tex to path, PNG or JPG by the path's extension, with the logo drawn into its
    /// bottom-right corner; destroys tex afterwards when asked.
    /// </summary>
    public static bool SaveScreenshot(Texture2D tex, string path, Texture2D logo, bool destroyTexture)
    {
        try
        {
            if (logo != null)
            {
                int left = Math.Max(0, tex.width - logo.width), width = Math.Min(logo.width, tex.width);
                int height = Math.Min(logo.height, tex.height);
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        Color c = logo.GetPixel(x, y);
                        tex.SetPixel(left + x, y, Color.Lerp(tex.GetPixel(left + x, y), c, c.a));
                    }
                }

                tex.Apply();
            }

            string ext = Path.GetExtension(path).ToLowerInvariant();
            RuntimeAssetHelper.InsureDirectory(path);
            File.WriteAllBytes(path, ext == ".jpg" || ext == ".jpeg" ? tex.EncodeToJPG() : tex.EncodeToPNG());
            return true;
        }
        catch (Exception e)
        {
            Debug.LogError("SaveScreenshot " + path + ": " + e.Message);
            return false;
        }
        finally
        {
            if (destroyTexture)
            {
                UnityEngine.Object.Destroy(tex);
            }
        }
    }

    private static IEnumerator CaptureAtEndOfFrame(int superSize, Action<Texture2D> done)
    {
        yield return new WaitForEndOfFrame();
        done(ScreenCapture.CaptureScreenshotAsTexture(Math.Max(1, superSize)));
    }

    public static void DeleteFile(string path)
    {
        if (File.Exists(path))
        {
            File.Delete(path);
        }
    }

    /// <summary>
    /// Puts every camera back on the screen's aspect.
    /// </summary>
    public static void ForceReSetCamera()
    {
        foreach (Camera camera in Camera.allCameras)
        {
            camera.ResetAspect();
        }
    }

    /// <summary>
    /// -1 when the file is missing, 1 when it is bigger than limit bytes, else 0.
    /// </summary>
    public static int IsFileInfoLimit(string path, int limit)
    {
        int length = GetFileInfoLength(path);
        return length < 0 ? -1 : (length > limit ? 1 : 0);
    }

    public static int GetFileInfoLength(string path)
    {
        FileInfo info = new FileInfo(path);
        return info.Exists ? (int)info.Length : -1;
    }

    public static void CopyToClipboard(string text)
    {
        GUIUtility.systemCopyBuffer = text;
    }

    /// <summary>
    /// Moves the objects under go that have a renderer into layer.
    /// </summary>
    public static void SetRendererLayer(GameObject go, int layer)
    {
        foreach (Renderer renderer in go.GetComponentsInChildren<Renderer>(true))
        {
            renderer.gameObject.layer = layer;
        }
    }

    public static void SetLayer(GameObject go, int layer)
    {
        foreach (Transform t in go.GetComponentsInChildren<Transform>(true))
        {
            t.gameObject.layer = layer;
        }
    }

    public static string GetGameObjectFullPath(GameObject go)
    {
        if (go == null)
        {
            return string.Empty;
        }

        StringBuilder path = new StringBuilder(go.name);
        for (Transform parent = go.transform.parent; parent != null; parent = parent.parent)
        {
            path.Insert(0, parent.name + "/");
        }

        return path.ToString();
    }

    public static void RequestGet(string url)
    {
        RequestGet(url, null);
    }

    public static void RequestGet(string url, Action<bool, string> callback)
    {
        Send(UnityWebRequest.Get(url), callback);
    }

    public static void RequestPost(string url, string data)
    {
        RequestPost(url, data, null);
    }

    public static void RequestPost(string url, string data, Action<bool, string> callback)
    {
        UnityWebRequest request = new UnityWebRequest(url, "POST");
        request.uploadHandler = new UploadHandlerRaw(Encoding.UTF8.GetBytes(data));
        request.downloadHandler = new DownloadHandlerBuffer();
        request.SetRequestHeader("Content-Type", "application/x-www-form-urlencoded");
        Send(request, callback);
    }

    /// <summary>
    /// Downloads url into the file at localPath; the callback gets the error text on failure.
    /// </summary>
    public static void Download(string url, string localPath, Action<bool, string> callback)
    {
        RuntimeAssetHelper.InsureDirectory(localPath);
        UnityWebRequest request = new UnityWebRequest(url, "GET");
        request.downloadHandler = new DownloadHandlerFile(localPath);
        Send(request, callback);
    }

    /// <summary>
    /// Posts the file at localPath to url; false when there is no such file.
    /// </summary>
    public static bool Upload(string url, string localPath, Action<bool, string> callback)
    {
        if (!File.Exists(localPath))
        {
            return false;
        }

        UnityWebRequest request = new UnityWebRequest(url, "POST");
        request.uploadHandler = new UploadHandlerRaw(File.ReadAllBytes(localPath));
        request.downloadHandler = new DownloadHandlerBuffer();
        request.SetRequestHeader("Content-Type", "application/octet-stream");
        Send(request, callback);
        return true;
    }

    private static void Send(UnityWebRequest request, Action<bool, string> callback)
    {
        request.SendWebRequest().completed += op =>
        {
            bool isSucc = !request.isNetworkError && !request.isHttpError;
            string content = isSucc ? (request.downloadHandler is DownloadHandlerBuffer ? request.downloadHandler.text : string.Empty) : request.error;
            request.Dispose();
            if (callback != null)
            {
                callback(isSucc, content);
            }
        };
    }
}
