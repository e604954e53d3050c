/*
 * Loads assets by AssetID from the game's bundles: the downloaded copy in the bundle cache first,
 * then the one shipped under StreamingAssets/AssetBundle. Loaded bundles stay open for later loads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Nirvana
{
    public static class AssetManager
    {
        private static readonly Dictionary<string, AssetBundle> bundles = new Dictionary<string, AssetBundle>();

        public static WaitLoadObject LoadObject(AssetID assetId, Type assetType)
        {
            AssetBundle bundle = LoadBundle(assetId.BundleName);
            if (bundle == null)
            {
                Debug.LogErrorFormat("[AssetManager] Load failed, no bundle {0}", assetId);
                return new WaitLoadObject(null);
            }

            return new WaitLoadObject(bundle.LoadAssetAsync(assetId.AssetName, assetType));
        }

        private static AssetBundle LoadBundle(string bundleName)
        {
            AssetBundle bundle;
            if (bundles.TryGetValue(bundleName, out bundle) && bundle != null)
            {
                return bundle;
            }

            string path = GetBundlePath(bundleName);
            bundle = File.Exists(path) ? AssetBundle.LoadFromFile(path) : null;
            bundles[bundleName] = bundle;
            return bundle;
        }

        /// <summary>
        /// Where a bundle is read from: the downloaded copy in the bundle cache, else the shipped one.
        /// </summary>
        internal static string GetBundlePath(string bundleName)
        {
            string path = Path.Combine(Application.persistentDataPath, "BundleCache", bundleName);
            return File.Exists(path) ? path : Path.Combine(Application.streamingAssetsPath, "AssetBundle", bundleName);
        }
    }
}
