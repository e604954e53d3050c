/*
 * The game's UnityWebRequest helpers for Lua: the downloaded byte count as a Lua number.
 */
using UnityEngine.Networking;

public static class WebRequestExteions
{
    public static double GetByteDownloads(this UnityWebRequest request)
    {
        return request.downloadedBytes;
    }
}
