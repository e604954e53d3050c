/*
 * The key of an asset: the bundle it is in and its name in that bundle, written "bundle:asset".
 */
using System;

namespace Nirvana
{
    [Serializable]
    public struct AssetID : IEquatable<AssetID>
    {
        [UnityEngine.SerializeField]
        private string bundleName;

        [UnityEngine.SerializeField]
        private string assetName;

        public AssetID(string bundleName, string assetName)
        {
            this.bundleName = bundleName;
            this.assetName = assetName;
        }

        public static AssetID Empty
        {
            // Both parts are empty strings, unlike default(AssetID) whose parts are null; both are
            // IsEmpty but they are not Equal.
            get { return new AssetID(string.Empty, string.Empty); }
        }

        public string BundleName
        {
            get { return bundleName; }
            set { bundleName = value; }
        }

        public string AssetName
        {
            get { return assetName; }
            set { assetName = value; }
        }

        public bool IsEmpty
        {
            // True when either part is missing, so an ID with only a bundle counts as empty.
            get { return string.IsNullOrEmpty(bundleName) || string.IsNullOrEmpty(assetName); }
        }

        public static AssetID Parse(string text)
        {
            // Splits at the first colon: "ui/main:panel:a" gives bundle "ui/main" and asset
            // "panel:a"; text without a colon gives Empty.
            int index = text.IndexOf(':');
            if (index < 0)
            {
                return Empty;
            }

            return new AssetID(text.Substring(0, index), text.Substring(index + 1));
        }

        public string GetAssetPath()
        {
            return string.Format("{0}/{1}", bundleName, assetName);
        }

        public override string ToString()
        {
            return string.Format("{0}:{1}", bundleName, assetName);
        }

        public bool Equals(AssetID other)
        {
            return bundleName == other.bundleName && assetName == other.assetName;
        }

        public override bool Equals(object obj)
        {
            return obj is AssetID && Equals((AssetID)obj);
        }

        public override int GetHashCode()
        {
            // Equal IDs give equal ToString text and so equal hashes; IDs split differently around
            // a colon, such as "a:b" + "c" and "a" + "b:c", share a hash yet are not Equal.
            return ToString().GetHashCode();
        }
    }
}
