/*
 * The game's engine utilities: hierarchy paths and asynchronous HTTP requests whose callbacks run
 * on the main thread with the success flag and the response text.
 */
using System;
using System.Text;
using UnityEngine;
using UnityEngine.Networking;

public static class UtilU3d
{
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
