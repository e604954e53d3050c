/*
 * File helpers for downloaded assets: makes sure a file's folder exists and writes what a web
 * request downloaded.
 */
using System.IO;
using UnityEngine.Networking;

public static class RuntimeAssetHelper
{
    /// <summary>
    /// Creates the folder that the file at path goes into.
    /// </summary>
    public static void InsureDirectory(string path)
    {
        string dir = Path.GetDirectoryName(path);
        if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }
    }

    public static void WriteWebRequestData(string path, UnityWebRequest request)
    {
        InsureDirectory(path);
        File.WriteAllBytes(path, request.downloadHandler.data);
    }
}
