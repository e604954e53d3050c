/*
 * Keeps one frame's asset records for a single type index, keyed by hash code, together with a
 * running total count.
 */
namespace DraneBex.Core
{
    using System.Collections.Generic;
    public class FrameTypeCapture
    {
        public int typeIdx;
        public int totalCount;
        public Dictionary<int, AssetInfo> hashCode2AssetInfo = new Dictionary<int, AssetInfo>();

        public FrameTypeCapture(int t)
        {
            typeIdx = t;
        }

        /// <summary>
        /// Empties the count and records so the instance can be reused for another frame; typeIdx
        /// is kept.
        /// </summary>
        public void Reset()
        {
            totalCount = 0;
            hashCode2AssetInfo.Clear();
        }
    }
}
