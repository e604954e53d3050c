/*
 * The game's RawImage loading for Lua: a picture fetched from a URL (or read from its local copy,
 * which a download writes) is shown as the RawImage's texture, and the callback then runs.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

public static class RawImageExtensions
{
    public static void LoadSprite(this RawImage rawImage, string url, Action complete)
    {
        LoadSprite(rawImage, null, url, complete);
    }

    public static void LoadSprite(this RawImage rawImage, string localUrl, string url, Action complete)
    {
        if (!string.IsNullOrEmpty(localUrl) && File.Exists(localUrl))
        {
            Show(rawImage, File.ReadAllBytes(localUrl), complete);
            return;
        }

        UnityWebRequest request = UnityWebRequest.Get(url);
        request.SendWebRequest().completed += op =>
        {
            if (request.isNetworkError || request.isHttpError)
            {
                Debug.LogWarningFormat("LoadSprite {0} failed: {1}", url, request.error);
                request.Dispose();
                return;
            }

            if (!string.IsNullOrEmpty(localUrl))
            {
                RuntimeAssetHelper.WriteWebRequestData(localUrl, request);
            }

            byte[] data = request.downloadHandler.data;
            request.Dispose();
            Show(rawImage, data, complete);
        };
    }

    private static void Show(RawImage rawImage, byte[] data, Action complete)
    {
        Texture2D texture = new Texture2D(2, 2);
        if (rawImage == null || !texture.LoadImage(data))
        {
            return;
        }

        rawImage.texture = texture;
        if (complete != null)
        {
            complete();
        }
    }
}
