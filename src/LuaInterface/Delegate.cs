/*
 * Declares native-callable Lua callback signatures using the C calling convention: a function that
 * takes the Lua state pointer, and a debug hook. It also declares the EventOp enum.
 */
using System;
using System.Runtime.InteropServices;

namespace LuaInterface
{
    /// <summary>
    /// C#导出给lua调用的函数要包一层
    /// </summary>
    /// <param name="luaState"></param>
    /// <returns></returns>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr luaState);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void LuaHook(IntPtr L, ref Lua_Debug ar);

    public enum EventOp
    {
        None,
        Add,
        Sub,
    }
}
