/*
 * String helpers for Lua, whose own string functions count bytes: these count and cut by
 * characters.
 */
using System;

public static class StringUtil
{
    public static int GetCharacterCount(string str)
    {
        return string.IsNullOrEmpty(str) ? 0 : str.Length;
    }

    /// <summary>
    /// The characters from start on, at most length of them; a range past the end is cut short.
    /// </summary>
    public static string Substring(string str, int start, int length)
    {
        if (string.IsNullOrEmpty(str) || start >= str.Length || length <= 0)
        {
            return string.Empty;
        }

        start = Math.Max(0, start);
        return str.Substring(start, Math.Min(length, str.Length - start));
    }

    public static int LastIndexOf(string str, string value)
    {
        return str.LastIndexOf(value, StringComparison.Ordinal);
    }
}
