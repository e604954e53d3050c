// Stand-in for tolua's LuaState registration API (tolua's C side), written on the Lua 5.1 C API.
using System;
using System.Collections.Generic;

namespace LuaInterface
{
    public partial class LuaState
    {
        const int REG = LuaDLL.LUA_REGISTRYINDEX;
        // The open module or class, innermost last: RegFunction and RegConstant land in it (a module takes Bind's delegate constructors).
        readonly Stack<int> scopes = new Stack<int>();

        public static LuaState Get(IntPtr ptr)
        {
            LuaState s;
            lock (states)
            {
                if (states.TryGetValue(ptr, out s)) return s;
                if (stateList.Count == 1) return stateList[0];
            }
            LuaDLL.lua_getfield(ptr, REG, "tolua_state");
            int id = (int)LuaDLL.lua_tonumber(ptr, -1);
            LuaDLL.lua_pop(ptr, 1);
            lock (states) return id > 0 && id <= stateList.Count ? stateList[id - 1] : null;
        }

        static string TypeKey(Type t) { return t.FullName ?? t.Name; }

        void PushTop(Stack<int> s) { LuaDLL.lua_rawgeti(L, REG, s.Peek()); }

        public void BeginModule(string name)
        {
            if (name == null)
            {
                LuaDLL.lua_pushvalue(L, LuaDLL.LUA_GLOBALSINDEX);
                modules.Push(LuaDLL.luaL_ref(L, REG));
                moduleNames.Push(null);
                scopes.Push(modules.Peek());
                return;
            }
            string parent = moduleNames.Count > 0 ? moduleNames.Peek() : null;
            string full = parent == null ? name : parent + "." + name;
            LuaDLL.lua_getfield(L, REG, "tolua_newmodule");
            PushTop(modules);
            LuaDLL.lua_pushstring(L, name);
            LuaDLL.lua_pushstring(L, full);
            LuaDLL.lua_call(L, 3, 1);
            modules.Push(LuaDLL.luaL_ref(L, REG));
            moduleNames.Push(full);
            scopes.Push(modules.Peek());
        }

        public void EndModule()
        {
            scopes.Pop();
            LuaDLL.luaL_unref(L, REG, modules.Pop());
            moduleNames.Pop();
        }

        public void BeginPreModule(string name)
        {
            BeginModule(null);
            foreach (string part in name.Split('.')) BeginModule(part);
        }

        public void EndPreModule(IntPtr ptr, int metaRef)
        {
            while (moduleNames.Count > 0 && moduleNames.Peek() != null) EndModule();
            if (modules.Count > 0) EndModule();
            LuaDLL.lua_rawgeti(ptr, REG, metaRef);
        }

        public int GetMetaReference(Type t)
        {
            int r;
            return metaRefs.TryGetValue(t, out r) ? r : -1;
        }

        void NewClass(string name, string key, Type baseType, bool isClass)
        {
            LuaDLL.lua_getfield(L, REG, "tolua_newclass");
            PushTop(modules);
            LuaDLL.lua_pushstring(L, name);
            LuaDLL.lua_pushstring(L, key);
            if (baseType == null) LuaDLL.lua_pushnil(L);
            else
            {
                LuaDLL.lua_newtable(L);
                int i = 1;
                for (Type b = baseType; b != null; b = b.BaseType)
                {
                    LuaDLL.lua_pushstring(L, TypeKey(b));
                    LuaDLL.lua_rawseti(L, -2, i++);
                }
            }
            LuaDLL.lua_pushboolean(L, isClass);
            LuaDLL.lua_call(L, 5, 1);
            classes.Push(LuaDLL.luaL_ref(L, REG));
            scopes.Push(classes.Peek());
        }

        public void BeginClass(Type t, Type baseType, string name = null)
        {
            if (name == null) { name = t.Name; int q = name.IndexOf('`'); if (q > 0) name = name.Substring(0, q); }
            NewClass(name, TypeKey(t), baseType ?? (t == typeof(object) ? null : t.BaseType), true);
            LuaDLL.lua_rawgeti(L, REG, classes.Peek());
            metaRefs[t] = LuaDLL.luaL_ref(L, REG);
            pushRefs.Clear();
        }

        public void EndClass() { scopes.Pop(); LuaDLL.luaL_unref(L, REG, classes.Pop()); }

        public void BeginEnum(Type t)
        {
            NewClass(t.Name, TypeKey(t), null, false);
            LuaDLL.lua_rawgeti(L, REG, classes.Peek());
            metaRefs[t] = LuaDLL.luaL_ref(L, REG);
        }

        public void EndEnum() { EndClass(); }

        public void BeginStaticLibs(string name) { NewClass(name, null, null, false); }

        public void EndStaticLibs() { EndClass(); }

        public void RegFunction(string name, LuaCSFunction func)
        {
            PushTop(scopes);
            LuaDLL.lua_pushstring(L, name);
            LuaDLL.tolua_pushcfunction(L, func);
            LuaDLL.lua_rawset(L, -3);
            LuaDLL.lua_pop(L, 1);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            PushTop(classes);
            if (get != null) SetField(".get", name, get);
            if (set != null) SetField(".set", name, set);
            LuaDLL.lua_pop(L, 1);
        }

        void SetField(string table, string name, LuaCSFunction f)
        {
            LuaDLL.lua_pushstring(L, table);
            LuaDLL.lua_rawget(L, -2);
            LuaDLL.lua_pushstring(L, name);
            LuaDLL.tolua_pushcfunction(L, f);
            LuaDLL.lua_rawset(L, -3);
            LuaDLL.lua_pop(L, 1);
        }

        public void RegConstant(string name, double d)
        {
            PushTop(scopes);
            LuaDLL.lua_pushstring(L, name);
            LuaDLL.lua_pushnumber(L, d);
            LuaDLL.lua_rawset(L, -3);
            LuaDLL.lua_pop(L, 1);
        }

        public void BeginPreLoad()
        {
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "preload");
            classes.Push(LuaDLL.luaL_ref(L, REG));
            scopes.Push(classes.Peek());
            LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// The type argument is ignored in this stub: the loader is only stored in package.preload
        /// under name. tolua also records the type with its loader.
        /// </summary>
        public void AddPreLoad(string name, LuaCSFunction func, Type type) { RegFunction(name, func); }

        public void EndPreLoad() { EndClass(); }

        // Object table: a pushed object is a 4-byte userdata holding its index; the same live object gives the same userdata.
        internal int GetPushMeta(Type t)
        {
            int r;
            if (pushRefs.TryGetValue(t, out r)) return r;
            r = objectMeta;
            for (Type b = t; b != null; b = b.BaseType) if (metaRefs.TryGetValue(b, out r)) break;
            if (r == 0) r = objectMeta;
            pushRefs[t] = r;
            return r;
        }

        internal void PushObject(IntPtr ptr, object o)
        {
            Type t = o.GetType();
            bool byRef = !t.IsValueType;
            int id;
            LuaDLL.lua_rawgeti(ptr, REG, uboxRef);
            if (byRef && objectIds.TryGetValue(o, out id))
            {
                LuaDLL.lua_rawgeti(ptr, -1, id);
                if (!LuaDLL.lua_isnil(ptr, -1)) { LuaDLL.lua_remove(ptr, -2); return; }
                LuaDLL.lua_pop(ptr, 1);
            }
            if (freeIds.Count > 0) { id = freeIds.Pop(); objects[id] = o; }
            else { id = objects.Count; objects.Add(o); }
            if (byRef) objectIds[o] = id;
            IntPtr p = LuaDLL.lua_newuserdata(ptr, (UIntPtr)4);
            System.Runtime.InteropServices.Marshal.WriteInt32(p, id);
            LuaDLL.lua_rawgeti(ptr, REG, GetPushMeta(t));
            LuaDLL.lua_setmetatable(ptr, -2);
            LuaDLL.lua_pushvalue(ptr, -1);
            LuaDLL.lua_rawseti(ptr, -3, id);
            LuaDLL.lua_remove(ptr, -2);
        }

        internal int UserDataId(IntPtr ptr, int pos)
        {
            IntPtr p = LuaDLL.lua_touserdata(ptr, pos);
            if (p == IntPtr.Zero || LuaDLL.lua_type(ptr, pos) != LuaTypes.LUA_TUSERDATA) return -1;
            int id = System.Runtime.InteropServices.Marshal.ReadInt32(p);
            return id >= 0 && id < objects.Count ? id : -1;
        }

        internal object GetObject(IntPtr ptr, int pos)
        {
            int id = UserDataId(ptr, pos);
            return id < 0 ? null : objects[id];
        }

        internal void SetObject(IntPtr ptr, int pos, object o)
        {
            int id = UserDataId(ptr, pos);
            if (id >= 0) objects[id] = o;
        }

        static int Collect(IntPtr ptr)
        {
            LuaState s = Get(ptr);
            int id = s.UserDataId(ptr, 1);
            if (id < 0) return 0;
            object o = s.objects[id];
            int cur;
            if (o != null && !o.GetType().IsValueType && s.objectIds.TryGetValue(o, out cur) && cur == id) s.objectIds.Remove(o);
            s.objects[id] = null;
            s.freeIds.Push(id);
            return 0;
        }

        static int ArrayGet(IntPtr ptr)
        {
            var a = (Array)ToLua.CheckObject(ptr, 1, typeof(Array));
            ToLua.Push(ptr, a.GetValue((int)LuaDLL.luaL_checknumber(ptr, 2)));
            return 1;
        }

        static int ArraySet(IntPtr ptr)
        {
            var a = (Array)ToLua.CheckObject(ptr, 1, typeof(Array));
            a.SetValue(ToLua.CheckObject(ptr, 3, a.GetType().GetElementType()), (int)LuaDLL.luaL_checknumber(ptr, 2));
            return 0;
        }

        static int ArrayLength(IntPtr ptr)
        {
            LuaDLL.lua_pushinteger(ptr, ((Array)ToLua.CheckObject(ptr, 1, typeof(Array))).Length);
            return 1;
        }

        static int DelegateCall(IntPtr ptr)
        {
            var d = (Delegate)ToLua.CheckObject(ptr, 1, typeof(Delegate));
            var ps = d.Method.GetParameters();
            var args = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++) args[i] = ToLua.CheckObject(ptr, i + 2, ps[i].ParameterType);
            object r = d.DynamicInvoke(args);
            if (d.Method.ReturnType == typeof(void)) return 0;
            ToLua.Push(ptr, r);
            return 1;
        }
    }
}
