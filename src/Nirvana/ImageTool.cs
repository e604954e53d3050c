/*
 * The photo album, here a folder (persistentDataPath/Album): the permission is granted when asked
 * for, and AddToPhoto copies an image file into the album. Callbacks get (ok, album path or
 * message).
 */
using System;
using System.IO;
using UnityEngine;

namespace Nirvana
{
    public static class ImageTool
    {
        private static bool permitted;

        public static string AlbumPath
        {
            get { return Path.Combine(Application.persistentDataPath, "Album"); }
        }

        public static bool IsPhotoPurview()
        {
            return permitted;
        }

        public static void RequestPhotoPurview(Action<bool, string> complete)
        {
            permitted = true;
            complete(true, string.Empty);
        }

        public static void AddToPhoto(string path, Action<bool, string> complete)
        {
            if (!permitted)
            {
                complete(false, "no photo permission");
                return;
            }

            if (!File.Exists(path))
            {
                complete(false, "no such file: " + path);
                return;
            }

            Directory.CreateDirectory(AlbumPath);
            string target = Path.Combine(AlbumPath, Path.GetFileName(path));
            File.Copy(path, target, true);
            complete(true, target);
        }
    }
}
