/*
 * Marks an AssetID field with the type of asset it must name.
 */
using System;

namespace Nirvana
{
    [AttributeUsage(AttributeTargets.Field)]
    public class AssetTypeAttribute : Attribute
    {
        public AssetTypeAttribute(Type assetType)
        {
            AssetType = assetType;
        }

        public Type AssetType { get; private set; }
    }
}
