/*
 * Sizes of the game's bundle files: the downloaded copy in the bundle cache, else the one shipped
 * under StreamingAssets/AssetBundle; 0 when there is none.
 */
using System.IO;

namespace Nirvana
{
    public class AssetBundleFileInfo
    {
        public int GetSize(string bundleName)
        {
            string path = AssetManager.GetBundlePath(bundleName);
            return File.Exists(path) ? (int)new FileInfo(path).Length : 0;
        }
    }
}
