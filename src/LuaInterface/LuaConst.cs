/*
 * Numeric constants mirroring the Lua C API's garbage-collector options, value type tags and
 * thread status codes, plus two ToLua flag constants.
 */
namespace LuaInterface
{
    public enum LuaGCOptions
    {
        LUA_GCSTOP = 0,
        LUA_GCRESTART = 1,
        LUA_GCCOLLECT = 2,
        LUA_GCCOUNT = 3,
        LUA_GCCOUNTB = 4,
        LUA_GCSTEP = 5,
        LUA_GCSETPAUSE = 6,
        LUA_GCSETSTEPMUL = 7,
    }

    public enum LuaTypes
    {
        /// <summary>
        /// LUA_TNONE is what the Lua C API reports for a stack index that is not valid, distinct
        /// from a nil value.
        /// </summary>
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    public enum LuaThreadStatus
    {
        LUA_YIELD = 1,
        LUA_ERRRUN = 2,
        LUA_ERRSYNTAX = 3,
        LUA_ERRMEM = 4,
        LUA_ERRERR = 5,
    }
    public static class ToLuaFlags
    {
        public const int USE_INT64 = 0x02;
        public const int INDEX_ERROR = 1;
    }
}
