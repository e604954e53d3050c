/// <summary>
/// Generate By ToLua
///  
/// Please Do Not Modify The Code Unless You Known The Framework Detailed.
/// </summary>

using System;
using LuaInterface;

/// <summary>
/// Exposes Nirvana.ClipboardTool to Lua as a static ClipboardTool table with two functions: one
/// writes a string to the system clipboard and the other returns its current text. Neither function
/// needs an instance.
/// </summary>
public class Nirvana_ClipboardToolWrap
{
    public static void Register(LuaState L)
    {
        L.BeginStaticLibs("ClipboardTool");
        L.RegFunction("CopyTextToClipboard", CopyTextToClipboard);
        L.RegFunction("GetTextClipboard", GetTextClipboard);
        L.EndStaticLibs();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CopyTextToClipboard(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:CopyTextToClipboard");
            // Exactly one argument is accepted, and CheckString raises a Lua error for a
            // non-string.
            ToLua.CheckArgsCount(L, 1);
            string arg0 = ToLua.CheckString(L, 1);
            Nirvana.ClipboardTool.CopyTextToClipboard(arg0);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetTextClipboard(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:GetTextClipboard");
            // Passing any argument makes this call fail, since the count must be zero.
            ToLua.CheckArgsCount(L, 0);
            string o = Nirvana.ClipboardTool.GetTextClipboard();
            // The clipboard text is returned to Lua as the single result.
            LuaDLL.lua_pushstring(L, o);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
