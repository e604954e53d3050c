/// <summary>
/// Exposes a static Lua library named LuaConsole. Register must run against a LuaState before
/// scripts can use it, and it binds one function and one read/write string variable, each backed by
/// a static member of LuaConsole. Scripts pass a command string through SendLuaCmdToCSharp and read
/// or assign szContent, and every callback brackets its work with a profiler sample and turns C#
/// exceptions into Lua errors.
/// </summary>
public class LuaConsoleWrap {
    public LuaConsoleWrap() {
    }

    public static void Register(LuaInterface.LuaState L) {
        L.BeginStaticLibs("LuaConsole");
        L.RegFunction("SendLuaCmdToCSharp", (LuaInterface.LuaCSFunction)SendLuaCmdToCSharp);
        L.RegVar("szContent", (LuaInterface.LuaCSFunction)get_szContent, (LuaInterface.LuaCSFunction)set_szContent);
        L.EndStaticLibs();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int SendLuaCmdToCSharp(System.IntPtr L) {
        try {
            ToLuaProfile.AddProfileBeginSample("l2c:SendLuaCmdToCSharp");
            // A call with any count other than one raises a Lua error before CheckString reads the
            // argument or LuaConsole is reached.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 1);
            LuaConsole.SendLuaCmdToCSharp(arg0);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_szContent(System.IntPtr L) {
        try {
            ToLuaProfile.AddProfileBeginSample("l2c:get LuaConsole.szContent");
            LuaInterface.LuaDLL.lua_pushstring(L, LuaConsole.szContent);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_szContent(System.IntPtr L) {
        try {
            ToLuaProfile.AddProfileBeginSample("l2c:set LuaConsole szContent");
            // Index 2 holds the value being assigned, and index 1 is the library table the
            // assignment targets.
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            LuaConsole.szContent = arg0;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
}
