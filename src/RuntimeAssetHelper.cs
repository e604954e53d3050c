/*
 * File helpers for downloaded assets: makes sure a file's folder exists, writes what a web request
 * downloaded, and hands out handles that stop a write in progress.
 */
using System.IO;
using UnityEngine;
using UnityEngine.Networking;

public static class RuntimeAssetHelper
{
    /// <summary>
    /// Handle of a write running as a coroutine on GameRoot; Stop cancels what is left of it.
    /// </summary>
    public struct WriteHandle
    {
        private readonly Coroutine coroutine;

        public WriteHandle(Coroutine coroutine)
        {
            this.coroutine = coroutine;
        }

        public void Stop()
        {
            if (coroutine != null && GameRoot.Instance != null)
            {
                GameRoot.Instance.StopCoroutine(coroutine);
            }
        }
    }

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
