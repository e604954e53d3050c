/*
 * Names of the shader keyword slots: the start registers a keyword name for each slot index, and
 * code that switches keywords by slot reads it back here.
 */
namespace Nirvana
{
    public static class ShaderKeywords
    {
        public const int MaxKeywordCount = 32;

        private static readonly string[] keywordNames = new string[MaxKeywordCount];

        public static void SetKeywordName(int index, string name)
        {
            keywordNames[index] = name;
        }

        public static string GetKeywordName(int index)
        {
            return keywordNames[index];
        }
    }
}
