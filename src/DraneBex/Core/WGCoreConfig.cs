/*
 * Holds KEY, a static, writable name that the profiling data folder is named after.
 */
using UnityEngine;

namespace DraneBex.Core
{
    public class WGCoreConfig
    {
        public WGCoreConfig()
        {
        }

        public static string KEY = "NotSet4LegacyWrapper";
    }
}
