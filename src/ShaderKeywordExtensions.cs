/*
 * Registers names for shader keyword slots 0, 1 and 2 with Nirvana.ShaderKeywords when Unity loads
 * the runtime.
 */
using UnityEngine;

public static class ShaderKeywordExtensions
{
    [RuntimeInitializeOnLoadMethod]
    public static void Initialize()
    {
        Nirvana.ShaderKeywords.SetKeywordName(0, "ENABLE_MAIN_COLOR");
        Nirvana.ShaderKeywords.SetKeywordName(1, "ENABLE_TINT_COLOR");
        Nirvana.ShaderKeywords.SetKeywordName(2, "ENABLE_RIM");
    }
}
