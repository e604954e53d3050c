// Stand-in for tolua's LuaState script API: running chunks and files, require through search paths, globals, hooks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LuaInterface
{
    public partial class LuaState
    {
        // Registration and the Lua side of the runtime are ready from the constructor; Start marks the end of binding as in tolua.
        public void Start() { ReleaseRefs(); }

        // References dropped by finalized LuaFunction/LuaTable objects are released here, on the Lua thread.
        internal void ReleaseRefs()
        {
            int r;
            while (unrefs.TryDequeue(out r)) LuaDLL.luaL_unref(L, REG, r);
        }

        public void OpenLibs(LuaCSFunction open)
        {
            LuaDLL.tolua_pushcfunction(L, open);
            Pcall(0, 0);
        }

        /// <summary>
        /// Relative paths are accepted and passed on unchanged here, while tolua's
        /// LuaState.AddSearchPath throws a LuaException for a path that is not rooted.
        /// </summary>
        public void AddSearchPath(string fullPath) { LuaFileUtils.Instance.AddSearchPath(fullPath); }

        public int LuaGetTop() { return LuaDLL.lua_gettop(L); }

        public void LuaSetTop(int top) { LuaDLL.lua_settop(L, top); }

        public int LuaGC(LuaGCOptions what, int data = 0) { return LuaDLL.lua_gc(L, what, data); }

        public void Collect()
        {
            ReleaseRefs();
            LuaDLL.lua_gc(L, LuaGCOptions.LUA_GCSTEP, 0);
        }

        public void CheckTop()
        {
            int top = LuaDLL.lua_gettop(L);
            if (top != 0) { Debugger.LogWarning("Lua stack top is {0}", top); LuaDLL.lua_settop(L, 0); }
        }

        LuaHook hook;

        public void LuaSetHook(LuaHook func, int mask, int count)
        {
            hook = func;
            LuaDLL.lua_sethook(L, func, func == null ? 0 : mask, count);
        }

        // Calls the function under nargs arguments on top of the stack, leaving nresults values; Lua errors become LuaException.
        internal void Pcall(int nargs, int nresults)
        {
            int fn = LuaDLL.lua_gettop(L) - nargs;
            LuaDLL.lua_getfield(L, REG, "tolua_traceback");
            LuaDLL.lua_insert(L, fn);
            if (LuaDLL.lua_pcall(L, nargs, nresults, fn) != 0)
            {
                string msg = LuaDLL.lua_tostring(L, -1);
                LuaDLL.lua_settop(L, fn - 1);
                throw new LuaException(msg);
            }
            LuaDLL.lua_remove(L, fn);
        }

        void Load(byte[] chunk, string chunkName)
        {
            if (LuaDLL.luaL_loadbuffer(L, chunk, (UIntPtr)chunk.Length, chunkName) != 0)
            {
                string msg = LuaDLL.lua_tostring(L, -1);
                LuaDLL.lua_pop(L, 1);
                throw new LuaException(msg);
            }
        }

        object[] Run(byte[] chunk, string chunkName)
        {
            ReleaseRefs();
            int top = LuaDLL.lua_gettop(L);
            Load(chunk, chunkName);
            Pcall(0, LuaDLL.LUA_MULTRET);
            return PopResults(top);
        }

        internal object[] PopResults(int top)
        {
            int n = LuaDLL.lua_gettop(L) - top;
            var r = new object[n];
            for (int i = 0; i < n; i++) r[i] = ToLua.ToVarObject(L, top + 1 + i);
            LuaDLL.lua_settop(L, top);
            return r;
        }

        static T First<T>(object[] r) { return r.Length > 0 && r[0] != null ? (T)ToLua.ChangeType(r[0], typeof(T)) : default(T); }

        public void DoString(string chunk, string chunkName = "LuaState.cs") { Run(Encoding.UTF8.GetBytes(chunk), chunkName); }

        public T DoString<T>(string chunk, string chunkName = "LuaState.cs") { return First<T>(Run(Encoding.UTF8.GetBytes(chunk), chunkName)); }

        // Runs a chunk and returns every value it returns (numbers as double, tables as LuaTable, objects as themselves).
        public object[] DoStringResults(string chunk, string chunkName = "LuaState.cs") { return Run(Encoding.UTF8.GetBytes(chunk), chunkName); }

        public void DoFile(string fileName) { DoFileResults(fileName); }

        public T DoFile<T>(string fileName) { return First<T>(DoFileResults(fileName)); }

        object[] DoFileResults(string fileName)
        {
            byte[] buffer = LuaFileUtils.Instance.ReadFile(fileName);
            if (buffer == null) throw new LuaException(string.Format("cannot open {0}: no such file in search paths", fileName));
            return Run(buffer, "@" + fileName);
        }

        public void Require(string fileName) { RequireResult(fileName); }

        public T Require<T>(string fileName) { return First<T>(RequireResult(fileName)); }

        object[] RequireResult(string fileName)
        {
            int top = LuaDLL.lua_gettop(L);
            LuaDLL.lua_getglobal(L, "require");
            LuaDLL.lua_pushstring(L, fileName);
            Pcall(1, 1);
            return PopResults(top);
        }

        // Pushes the value at a dotted path from the globals (nil when a part is missing).
        void PushPath(string path)
        {
            LuaDLL.lua_pushvalue(L, LuaDLL.LUA_GLOBALSINDEX);
            foreach (string part in path.Split('.'))
            {
                if (!LuaDLL.lua_istable(L, -1)) { LuaDLL.lua_pop(L, 1); LuaDLL.lua_pushnil(L); return; }
                LuaDLL.lua_getfield(L, -1, part);
                LuaDLL.lua_remove(L, -2);
            }
        }

        public object this[string fullPath]
        {
            get
            {
                PushPath(fullPath);
                object o = ToLua.ToVarObject(L, -1);
                LuaDLL.lua_pop(L, 1);
                return o;
            }
            set
            {
                int dot = fullPath.LastIndexOf('.');
                if (dot < 0) LuaDLL.lua_pushvalue(L, LuaDLL.LUA_GLOBALSINDEX); else PushPath(fullPath.Substring(0, dot));
                if (!LuaDLL.lua_istable(L, -1)) { LuaDLL.lua_pop(L, 1); throw new LuaException("no table for " + fullPath); }
                ToLua.Push(L, value);
                LuaDLL.lua_setfield(L, -2, fullPath.Substring(dot + 1));
                LuaDLL.lua_pop(L, 1);
            }
        }

        public LuaFunction GetFunction(string name, bool beLogMiss = true)
        {
            PushPath(name);
            if (LuaDLL.lua_isfunction(L, -1)) return new LuaFunction(LuaDLL.luaL_ref(L, REG), this);
            LuaDLL.lua_pop(L, 1);
            if (beLogMiss) Debugger.LogWarning("Lua function {0} not exists", name);
            return null;
        }

        public LuaTable GetTable(string name, bool beLogMiss = true)
        {
            PushPath(name);
            if (LuaDLL.lua_istable(L, -1)) return new LuaTable(LuaDLL.luaL_ref(L, REG), this);
            LuaDLL.lua_pop(L, 1);
            if (beLogMiss) Debugger.LogWarning("Lua table {0} not exists", name);
            return null;
        }

        public void Call(string name, bool beLogMiss)
        {
            LuaFunction f = GetFunction(name, beLogMiss);
            if (f != null) { f.Call(); f.Dispose(); }
        }

        public void Dispose()
        {
            if (L == IntPtr.Zero) return;
            lock (states) { states.Remove(L); }
            LuaDLL.lua_close(L);
            L = IntPtr.Zero;
        }

        static int Print(IntPtr ptr)
        {
            int n = LuaDLL.lua_gettop(ptr);
            var sb = new StringBuilder();
            LuaDLL.lua_getglobal(ptr, "tostring");
            for (int i = 1; i <= n; i++)
            {
                if (i > 1) sb.Append('\t');
                LuaDLL.lua_pushvalue(ptr, -1);
                LuaDLL.lua_pushvalue(ptr, i);
                LuaDLL.lua_call(ptr, 1, 1);
                sb.Append(LuaDLL.lua_tostring(ptr, -1));
                LuaDLL.lua_pop(ptr, 1);
            }
            Debugger.Log(sb.ToString());
            return 0;
        }

        // package.loaders entry: "a.b" (or "a/b") is a/b.lua in the search paths.
        static int Loader(IntPtr ptr)
        {
            string name = LuaDLL.lua_tostring(ptr, 1);
            string path = LuaFileUtils.Instance.FindFile(name);
            if (path == null)
            {
                LuaDLL.lua_pushstring(ptr, "\n\tno file '" + name + "' in search paths");
                return 1;
            }
            byte[] chunk = File.ReadAllBytes(path);
            if (LuaDLL.luaL_loadbuffer(ptr, chunk, (UIntPtr)chunk.Length, "@" + path) != 0)
                return LuaDLL.luaL_throw(ptr, LuaDLL.lua_tostring(ptr, -1));
            return 1;
        }
    }

    // Stand-in for tolua's LuaFileUtils: the list of directories that require, DoFile and the loader search.
    public class LuaFileUtils
    {
        public static LuaFileUtils Instance = new LuaFileUtils();
        public readonly List<string> SearchPaths = new List<string>();

        public bool AddSearchPath(string path, bool front = false)
        {
            path = path.Replace('\\', '/').TrimEnd('/');
            if (SearchPaths.Contains(path)) return false;
            if (front) SearchPaths.Insert(0, path); else SearchPaths.Add(path);
            return true;
        }

        public string FindFile(string fileName)
        {
            if (Path.IsPathRooted(fileName)) return File.Exists(fileName) ? fileName : null;
            if (fileName.EndsWith(".lua")) fileName = fileName.Substring(0, fileName.Length - 4);
            fileName = fileName.Replace('.', '/') + ".lua";
            foreach (string dir in SearchPaths)
            {
                string full = dir + "/" + fileName;
                if (File.Exists(full)) return full;
            }
            return null;
        }

        public virtual byte[] ReadFile(string fileName)
        {
            string path = FindFile(fileName);
            return path == null ? null : File.ReadAllBytes(path);
        }
    }
}
