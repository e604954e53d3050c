// Stand-in for tolua's LuaDLL (native tolua library): binds Debian's Lua 5.1 C API by P/Invoke; tolua's C extras are written here in C#.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct Lua_Debug
    {
        public int eventcode;
        public IntPtr _name, _namewhat, _what, _source;
        public int currentline, nups, linedefined, lastlinedefined;
        public fixed byte _short_src[60];
        public int i_ci;

        public string name { get { return LuaDLL.PtrToString(_name); } }
        public string namewhat { get { return LuaDLL.PtrToString(_namewhat); } }
        public string what { get { return LuaDLL.PtrToString(_what); } }
        public string source { get { return LuaDLL.PtrToString(_source); } }
        public string short_src { get { fixed (byte* p = _short_src) return LuaDLL.PtrToString((IntPtr)p); } }
    }

    public static class LuaDLL
    {
        const string LIB = "liblua5.1.so.0";
        public const int LUA_REGISTRYINDEX = -10000, LUA_ENVIRONINDEX = -10001, LUA_GLOBALSINDEX = -10002, LUA_MULTRET = -1;

        public static int lua_upvalueindex(int i) { return LUA_GLOBALSINDEX - i; }

        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr luaL_newstate();
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_close(IntPtr L);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void luaL_openlibs(IntPtr L);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_gettop(IntPtr L);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_settop(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushvalue(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_remove(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_insert(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_replace(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_checkstack(IntPtr L, int n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_type")] static extern int ltype(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_isnumber(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_isstring(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_isuserdata(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_rawequal(IntPtr L, int a, int b);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern double lua_tonumber(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_tointeger")] static extern IntPtr lua_tointeger_(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_toboolean")] static extern int lua_toboolean_(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_tolstring(IntPtr L, int idx, out UIntPtr len);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern UIntPtr lua_objlen(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_touserdata(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_topointer(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushnil(IntPtr L);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushnumber(IntPtr L, double n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushinteger")] static extern void lua_pushinteger_(IntPtr L, IntPtr n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushlstring(IntPtr L, byte[] s, UIntPtr len);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushcclosure(IntPtr L, IntPtr fn, int n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushboolean")] static extern void lua_pushboolean_(IntPtr L, int b);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushlightuserdata(IntPtr L, IntPtr p);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_gettable(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_getfield(IntPtr L, int idx, string k);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_rawget(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_rawgeti(IntPtr L, int idx, int n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_createtable(IntPtr L, int narr, int nrec);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_newuserdata(IntPtr L, UIntPtr size);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_getmetatable(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_settable(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_setfield(IntPtr L, int idx, string k);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_rawset(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_rawseti(IntPtr L, int idx, int n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_setmetatable(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_call(IntPtr L, int nargs, int nresults);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_pcall(IntPtr L, int nargs, int nresults, int errfunc);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_next(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_gc(IntPtr L, LuaGCOptions what, int data);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int luaL_ref(IntPtr L, int t);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void luaL_unref(IntPtr L, int t, int r);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int luaL_loadbuffer(IntPtr L, byte[] buff, UIntPtr sz, string name);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_sethook(IntPtr L, LuaHook func, int mask, int count);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_getinfo(IntPtr L, string what, ref Lua_Debug ar);

        public static LuaTypes lua_type(IntPtr L, int idx) { return (LuaTypes)ltype(L, idx); }
        public static bool lua_isnil(IntPtr L, int idx) { return ltype(L, idx) == 0; }
        public static bool lua_istable(IntPtr L, int idx) { return ltype(L, idx) == 5; }
        public static bool lua_isfunction(IntPtr L, int idx) { return ltype(L, idx) == 6; }
        public static void lua_pop(IntPtr L, int n) { lua_settop(L, -n - 1); }
        public static void lua_newtable(IntPtr L) { lua_createtable(L, 0, 0); }
        public static bool lua_toboolean(IntPtr L, int idx) { return lua_toboolean_(L, idx) != 0; }
        public static long lua_tointeger(IntPtr L, int idx) { return (long)lua_tointeger_(L, idx); }
        public static void lua_pushinteger(IntPtr L, long n) { lua_pushinteger_(L, new IntPtr(n)); }
        public static void lua_pushboolean(IntPtr L, bool b) { lua_pushboolean_(L, b ? 1 : 0); }
        public static int lua_objlen_int(IntPtr L, int idx) { return (int)(ulong)lua_objlen(L, idx); }
        public static void lua_getglobal(IntPtr L, string name) { lua_getfield(L, LUA_GLOBALSINDEX, name); }
        public static void lua_setglobal(IntPtr L, string name) { lua_setfield(L, LUA_GLOBALSINDEX, name); }
        public static int abs_index(IntPtr L, int i) { return i > 0 || i <= LUA_REGISTRYINDEX ? i : lua_gettop(L) + i + 1; }

        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null) { lua_pushnil(L); return; }
            byte[] b = Encoding.UTF8.GetBytes(s);
            lua_pushlstring(L, b, (UIntPtr)b.Length);
        }

        public static void lua_pushbytes(IntPtr L, byte[] b)
        {
            if (b == null) lua_pushnil(L); else lua_pushlstring(L, b, (UIntPtr)b.Length);
        }

        public static string lua_tostring(IntPtr L, int idx)
        {
            UIntPtr len;
            IntPtr p = lua_tolstring(L, idx, out len);
            return p == IntPtr.Zero ? null : PtrToString(p, (int)(ulong)len);
        }

        public static byte[] lua_tobytes(IntPtr L, int idx)
        {
            UIntPtr len;
            IntPtr p = lua_tolstring(L, idx, out len);
            if (p == IntPtr.Zero) return null;
            var b = new byte[(int)(ulong)len];
            Marshal.Copy(p, b, 0, b.Length);
            return b;
        }

        internal static string PtrToString(IntPtr p, int len = -1)
        {
            if (p == IntPtr.Zero) return null;
            return len < 0 ? Marshal.PtrToStringUTF8(p) : Marshal.PtrToStringUTF8(p, len);
        }

        // C functions registered from C# go through one native dispatcher: it catches managed exceptions,
        // and errors travel back as (marker, message) so that a Lua-side wrapper raises them (no longjmp over managed frames).
        static readonly LuaCSFunction dispatcher = Dispatch;
        static readonly IntPtr dispatcherPtr = Marshal.GetFunctionPointerForDelegate(dispatcher);
        static readonly System.Collections.Generic.List<LuaCSFunction> functions = new System.Collections.Generic.List<LuaCSFunction>();
        static readonly System.Collections.Generic.Dictionary<LuaCSFunction, int> functionIds = new System.Collections.Generic.Dictionary<LuaCSFunction, int>();

        static int Dispatch(IntPtr L)
        {
            try { return functions[(int)lua_tonumber(L, lua_upvalueindex(1))](L); }
            catch (Exception e) { return toluaL_exception(L, e); }
        }

        // Pushes fn as a Lua function whose errors (toluaL_exception / luaL_throw) are raised as Lua errors.
        public static void tolua_pushcfunction(IntPtr L, LuaCSFunction fn)
        {
            if (fn == null) { lua_pushnil(L); return; }
            int id;
            lock (functions)
            {
                if (!functionIds.TryGetValue(fn, out id)) { id = functions.Count; functions.Add(fn); functionIds[fn] = id; }
            }
            lua_getfield(L, LUA_REGISTRYINDEX, "tolua_wrap");
            lua_pushnumber(L, id);
            lua_pushcclosure(L, dispatcherPtr, 1);
            lua_call(L, 1, 1);
        }

        /// <summary>
        /// Unlike the Lua C API, which pushes the C function itself, this stub goes through
        /// tolua_pushcfunction. So the value pushed is whatever the registry's tolua_wrap returns
        /// for a dispatcher closure holding fn's id.
        /// </summary>
        public static void lua_pushcfunction(IntPtr L, LuaCSFunction fn) { tolua_pushcfunction(L, fn); }

        /// <summary>
        /// Unlike tolua's luaL_throw, which raises the Lua error at once, this stub only empties
        /// the stack, pushes the registry's tolua_err marker and the message, and returns 2. The
        /// error is raised only when that count is returned from a function pushed by
        /// tolua_pushcfunction. Code after the call keeps running.
        /// </summary>
        public static int luaL_throw(IntPtr L, string message)
        {
            lua_settop(L, 0);
            lua_getfield(L, LUA_REGISTRYINDEX, "tolua_err");
            lua_pushstring(L, message);
            return 2;
        }

        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            string text = o == null && msg != null && (e is NullReferenceException || e is InvalidCastException) ? msg
                : e is LuaException ? e.Message : e.GetType().Name + ": " + e.Message;
            return luaL_throw(L, text);
        }

        public static double luaL_checknumber(IntPtr L, int idx)
        {
            if (lua_isnumber(L, idx) == 0) throw ArgError(L, idx, "number");
            return lua_tonumber(L, idx);
        }

        public static long luaL_checkinteger(IntPtr L, int idx) { return (long)luaL_checknumber(L, idx); }

        public static bool luaL_checkboolean(IntPtr L, int idx)
        {
            if (ltype(L, idx) != 1) throw ArgError(L, idx, "boolean");
            return lua_toboolean(L, idx);
        }

        public static string luaL_typename(IntPtr L, int idx)
        {
            switch (lua_type(L, idx))
            {
                case LuaTypes.LUA_TNONE: return "no value";
                case LuaTypes.LUA_TNIL: return "nil";
                case LuaTypes.LUA_TBOOLEAN: return "boolean";
                case LuaTypes.LUA_TLIGHTUSERDATA: case LuaTypes.LUA_TUSERDATA: return "userdata";
                case LuaTypes.LUA_TNUMBER: return "number";
                case LuaTypes.LUA_TSTRING: return "string";
                case LuaTypes.LUA_TTABLE: return "table";
                case LuaTypes.LUA_TFUNCTION: return "function";
                default: return "thread";
            }
        }

        /// <summary>
        /// Lua 5.1's argument errors name the function, as in "bad argument #1 to 'f' (number
        /// expected, got nil)", and are raised as Lua errors. This stub's message has no function
        /// name, and the exception is only returned, for the caller to throw.
        /// </summary>
        internal static LuaException ArgError(IntPtr L, int idx, string expected)
        {
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", idx, expected, luaL_typename(L, idx)));
        }

        /// <summary>
        /// Both push a Lua number (a double), while tolua pushes its own 64-bit integer value. So
        /// in this stub, magnitudes above 2^53 lose precision: 9007199254740993 arrives in Lua as
        /// 9007199254740992.
        /// </summary>
        public static void tolua_pushint64(IntPtr L, long n) { lua_pushnumber(L, n); }
        public static void tolua_pushuint64(IntPtr L, ulong n) { lua_pushnumber(L, n); }

        public static long tolua_toint64(IntPtr L, int idx)
        {
            if (ltype(L, idx) == 4) { long v; if (long.TryParse(lua_tostring(L, idx), out v)) return v; }
            return (long)lua_tonumber(L, idx);
        }

        public static long tolua_checkint64(IntPtr L, int idx)
        {
            if (ltype(L, idx) == 4) { long v; if (long.TryParse(lua_tostring(L, idx), out v)) return v; }
            return (long)luaL_checknumber(L, idx);
        }

        // Replaces the value on top of the stack with a proxy table whose [k] and [k]=v call get(value, k) and set(value, k, v).
        public static void tolua_bindthis(IntPtr L, LuaCSFunction get, LuaCSFunction set)
        {
            lua_getfield(L, LUA_REGISTRYINDEX, "tolua_bindthis");
            lua_insert(L, -2);
            tolua_pushcfunction(L, get);
            tolua_pushcfunction(L, set);
            lua_call(L, 3, 1);
        }
    }
}
