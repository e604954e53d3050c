/*
 * The Lua console's output buffer, shown by the debug window's Lua console tab. Lua sends its
 * output lines to C# through SendLuaCmdToCSharp; each is appended on a new line.
 */
public static class LuaConsole
{
    public static string szContent = string.Empty;

    public static void SendLuaCmdToCSharp(string cmd)
    {
        szContent += "\n" + cmd;
    }
}
