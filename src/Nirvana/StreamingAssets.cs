/*
 * Reads files shipped under StreamingAssets by their path there; a missing file reads as null.
 * Encrypted files are not decoded here.
 */
using System.IO;
using UnityEngine;

namespace Nirvana
{
    public static class StreamingAssets
    {
        public static bool Existed(string path)
        {
            return File.Exists(FullPath(path));
        }

        public static string ReadAllText(string path)
        {
            return Existed(path) ? File.ReadAllText(FullPath(path)) : null;
        }

        public static byte[] ReadAllByte(string path)
        {
            return Existed(path) ? File.ReadAllBytes(FullPath(path)) : null;
        }

        public static string EncryptReadAllText(string path, byte[] key)
        {
            Debug.LogErrorFormat("[StreamingAssets] {0} is encrypted and is not decoded", path);
            return null;
        }

        private static string FullPath(string path)
        {
            return Path.Combine(Application.streamingAssetsPath, path);
        }
    }
}
