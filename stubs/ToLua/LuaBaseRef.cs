// Stand-in for tolua's LuaBaseRef, LuaFunction and LuaTable (tolua runtime): registry references to Lua values.
using System;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        public int reference;
        protected LuaState luaState;

        protected LuaBaseRef(int reference, LuaState state) { this.reference = reference; luaState = state; }

        public int GetReference() { return reference; }
        public LuaState GetLuaState() { return luaState; }
        public bool IsAlive { get { return reference > 0 && luaState != null && luaState.L != IntPtr.Zero; } }

        public void PushRef(IntPtr L) { LuaDLL.lua_rawgeti(L, LuaDLL.LUA_REGISTRYINDEX, reference); }

        ~LuaBaseRef() { if (reference > 0 && luaState != null) luaState.unrefs.Enqueue(reference); }

        public virtual void Dispose()
        {
            if (IsAlive) LuaDLL.luaL_unref(luaState.L, LuaDLL.LUA_REGISTRYINDEX, reference);
            reference = -1;
            GC.SuppressFinalize(this);
        }

        public override bool Equals(object o)
        {
            var r = o as LuaBaseRef;
            if (r == null || !r.IsAlive || !IsAlive || r.luaState != luaState) return ReferenceEquals(this, o);
            IntPtr L = luaState.L;
            PushRef(L); r.PushRef(L);
            bool eq = LuaDLL.lua_rawequal(L, -1, -2) != 0;
            LuaDLL.lua_pop(L, 2);
            return eq;
        }

        public override int GetHashCode()
        {
            if (!IsAlive) return 0;
            PushRef(luaState.L);
            int h = LuaDLL.lua_topointer(luaState.L, -1).GetHashCode();
            LuaDLL.lua_pop(luaState.L, 1);
            return h;
        }
    }

    public class LuaFunction : LuaBaseRef
    {
        /// <summary>
        /// Each function object holds only one saved stack top and one read position, so a call
        /// begun while another call of the same function is still open overwrites them. tolua's
        /// LuaFunction saves the previous pair on a stack in each BeginPCall and restores it in
        /// EndPCall, so nested calls each get their own top back.
        /// </summary>
        int oldTop = -1, argCount, readPos;

        public LuaFunction(int reference, LuaState state) : base(reference, state) { }

        IntPtr L { get { return luaState.L; } }

        public void BeginPCall()
        {
            luaState.ReleaseRefs();
            oldTop = LuaDLL.lua_gettop(L);
            LuaDLL.lua_getfield(L, LuaDLL.LUA_REGISTRYINDEX, "tolua_traceback");
            PushRef(L);
            argCount = 0;
        }

        public void PCall()
        {
            if (LuaDLL.lua_pcall(L, argCount, LuaDLL.LUA_MULTRET, oldTop + 1) != 0)
            {
                string msg = LuaDLL.lua_tostring(L, -1);
                LuaDLL.lua_settop(L, oldTop);
                throw new LuaException(msg);
            }
            readPos = oldTop + 2;
        }

        public void EndPCall() { if (oldTop >= 0) LuaDLL.lua_settop(L, oldTop); oldTop = -1; }

        public void Push(object o) { ToLua.Push(L, o); argCount++; }
        public void Push(double d) { LuaDLL.lua_pushnumber(L, d); argCount++; }
        public void Push(bool b) { LuaDLL.lua_pushboolean(L, b); argCount++; }
        public void Push(string s) { LuaDLL.lua_pushstring(L, s); argCount++; }
        public void Push(UnityEngine.Object o) { ToLua.Push(L, o); argCount++; }
        public void Push(LuaBaseRef r) { ToLua.Push(L, r); argCount++; }
        public void PushObject(object o) { ToLua.Push(L, o); argCount++; }
        public void PushSealed<T>(T o) { ToLua.Push(L, o); argCount++; }
        public void PushValue<T>(T o) where T : struct { ToLua.Push(L, o); argCount++; }
        public void PushArgs(object[] args) { if (args != null) foreach (object a in args) Push(a); }

        public double CheckNumber() { return LuaDLL.luaL_checknumber(L, readPos++); }
        public bool CheckBoolean() { return LuaDLL.luaL_checkboolean(L, readPos++); }
        public string CheckString() { return ToLua.CheckString(L, readPos++); }
        public object CheckObject(Type t) { return ToLua.CheckObject(L, readPos++, t); }

        public void Call() { BeginPCall(); PCall(); EndPCall(); }
        public void Call<T1>(T1 a1) { BeginPCall(); Push(a1); PCall(); EndPCall(); }
        public void Call<T1, T2>(T1 a1, T2 a2) { BeginPCall(); Push(a1); Push(a2); PCall(); EndPCall(); }
        public void Call<T1, T2, T3>(T1 a1, T2 a2, T3 a3) { BeginPCall(); Push(a1); Push(a2); Push(a3); PCall(); EndPCall(); }

        public R Invoke<R>() { BeginPCall(); PCall(); return End<R>(); }
        public R Invoke<T1, R>(T1 a1) { BeginPCall(); Push(a1); PCall(); return End<R>(); }
        public R Invoke<T1, T2, R>(T1 a1, T2 a2) { BeginPCall(); Push(a1); Push(a2); PCall(); return End<R>(); }

        R End<R>()
        {
            try { return (R)ToLua.ToObjectOfType(L, readPos, typeof(R)); }
            finally { EndPCall(); }
        }

        // Calls with any arguments and returns every result.
        public object[] LazyCall(params object[] args)
        {
            BeginPCall();
            PushArgs(args);
            PCall();
            object[] r = luaState.PopResults(oldTop + 1);
            EndPCall();
            return r;
        }
    }

    public class LuaTable : LuaBaseRef
    {
        public LuaTable(int reference, LuaState state) : base(reference, state) { }

        IntPtr L { get { return luaState.L; } }

        object GetTop()
        {
            object o = ToLua.ToVarObject(L, -1);
            LuaDLL.lua_pop(L, 2);
            return o;
        }

        public object this[string key]
        {
            get { PushRef(L); LuaDLL.lua_getfield(L, -1, key); return GetTop(); }
            set { PushRef(L); ToLua.Push(L, value); LuaDLL.lua_setfield(L, -2, key); LuaDLL.lua_pop(L, 1); }
        }

        public object this[int key]
        {
            get { PushRef(L); LuaDLL.lua_pushnumber(L, key); LuaDLL.lua_gettable(L, -2); return GetTop(); }
            set { PushRef(L); LuaDLL.lua_pushnumber(L, key); ToLua.Push(L, value); LuaDLL.lua_settable(L, -3); LuaDLL.lua_pop(L, 1); }
        }

        public object RawGet(string key) { PushRef(L); LuaDLL.lua_pushstring(L, key); LuaDLL.lua_rawget(L, -2); return GetTop(); }
        public void RawSet(string key, object value) { PushRef(L); LuaDLL.lua_pushstring(L, key); ToLua.Push(L, value); LuaDLL.lua_rawset(L, -3); LuaDLL.lua_pop(L, 1); }

        public int Length { get { PushRef(L); int n = LuaDLL.lua_objlen_int(L, -1); LuaDLL.lua_pop(L, 1); return n; } }

        public LuaFunction GetLuaFunction(string name) { return this[name] as LuaFunction; }

        public object[] ToArray()
        {
            int n = Length;
            var r = new object[n];
            for (int i = 0; i < n; i++) r[i] = this[i + 1];
            return r;
        }
    }
}
