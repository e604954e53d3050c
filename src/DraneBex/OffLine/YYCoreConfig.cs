/*
 * Holds one global key string in a public, writable static field.
 */
namespace DraneBex.OffLine
{
    public class YYCoreConfig
    {      
        // YYCVS的KEY，要动态设置
        public static string KEY = "NotSet4LegacyWrapper";
    }
}
