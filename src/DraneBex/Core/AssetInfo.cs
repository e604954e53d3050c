/*
 * Holds one asset's hash code, duplicate count and total size, each set once by the constructor.
 */
namespace DraneBex.Core
{
    public class AssetInfo
    {
        public int hashCode;
        public int dupCount;
        public int totalSize;

        public AssetInfo(int h, int fc, int fm)
        {
            hashCode = h;
            dupCount = fc;
            totalSize = fm;
        }
    }
}
