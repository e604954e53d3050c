// Stand-in for tolua's ToLua push side (tolua runtime): C# values onto the Lua stack.
using System;
using System.Collections;
using UnityEngine;

namespace LuaInterface
{
    public static partial class ToLua
    {
        /// <summary>
        /// Vectors, quaternions and colours are pushed as plain tables that hold only these fields
        /// and have no metatable. tolua pushes them as instances of its Lua-side Vector3,
        /// Quaternion and Color classes, so their Lua methods and operators are not present here.
        /// </summary>
        static void Fields(IntPtr L, string k1, float v1, string k2, float v2, string k3 = null, float v3 = 0, string k4 = null, float v4 = 0)
        {
            LuaDLL.lua_createtable(L, 0, 4);
            LuaDLL.lua_pushnumber(L, v1); LuaDLL.lua_setfield(L, -2, k1);
            LuaDLL.lua_pushnumber(L, v2); LuaDLL.lua_setfield(L, -2, k2);
            if (k3 != null) { LuaDLL.lua_pushnumber(L, v3); LuaDLL.lua_setfield(L, -2, k3); }
            if (k4 != null) { LuaDLL.lua_pushnumber(L, v4); LuaDLL.lua_setfield(L, -2, k4); }
        }

        public static void Push(IntPtr L, Vector2 v) { Fields(L, "x", v.x, "y", v.y); }
        public static void Push(IntPtr L, Vector3 v) { Fields(L, "x", v.x, "y", v.y, "z", v.z); }
        public static void Push(IntPtr L, Vector4 v) { Fields(L, "x", v.x, "y", v.y, "z", v.z, "w", v.w); }
        public static void Push(IntPtr L, Quaternion v) { Fields(L, "x", v.x, "y", v.y, "z", v.z, "w", v.w); }
        public static void Push(IntPtr L, Color v) { Fields(L, "r", v.r, "g", v.g, "b", v.b, "a", v.a); }

        public static void Push(IntPtr L, Bounds b)
        {
            LuaDLL.lua_createtable(L, 0, 2);
            Push(L, b.center); LuaDLL.lua_setfield(L, -2, "center");
            Push(L, b.size); LuaDLL.lua_setfield(L, -2, "size");
            Push(L, b.extents); LuaDLL.lua_setfield(L, -2, "extents");
        }

        public static void PushLayerMask(IntPtr L, LayerMask m) { LuaDLL.lua_pushnumber(L, m.value); }
        public static void Push(IntPtr L, LayerMask m) { LuaDLL.lua_pushnumber(L, m.value); }
        public static void Push(IntPtr L, string s) { LuaDLL.lua_pushstring(L, s); }
        public static void Push(IntPtr L, bool b) { LuaDLL.lua_pushboolean(L, b); }
        public static void Push(IntPtr L, double d) { LuaDLL.lua_pushnumber(L, d); }
        /// <summary>
        /// Enums are pushed as plain numbers here, and Push(object) does the same. tolua pushes
        /// them as enum userdata, on which Lua code calls ToInt to get the number.
        /// </summary>
        public static void Push(IntPtr L, Enum e) { if (e == null) LuaDLL.lua_pushnil(L); else LuaDLL.lua_pushnumber(L, Convert.ToInt64(e)); }
        public static void Push(IntPtr L, LuaBaseRef r) { if (r == null) LuaDLL.lua_pushnil(L); else r.PushRef(L); }
        public static void Push(IntPtr L, byte[] b) { LuaDLL.lua_pushbytes(L, b); }
        public static void Push(IntPtr L, UnityEngine.Object o) { if (o == null) LuaDLL.lua_pushnil(L); else LuaState.Get(L).PushObject(L, o); }
        public static void Push(IntPtr L, Delegate d) { PushUserData(L, d); }
        public static void Push(IntPtr L, Array a) { PushUserData(L, a); }
        public static void Push(IntPtr L, IEnumerator e) { PushUserData(L, e); }
        public static void Push(IntPtr L, EventObject e) { PushUserData(L, e); }
        public static void Push(IntPtr L, Type t) { PushUserData(L, t); }

        static void PushUserData(IntPtr L, object o)
        {
            if (o == null) LuaDLL.lua_pushnil(L); else LuaState.Get(L).PushObject(L, o);
        }

        public static void Push(IntPtr L, object o)
        {
            if (o == null) { LuaDLL.lua_pushnil(L); return; }
            if (o is string) { LuaDLL.lua_pushstring(L, (string)o); return; }
            if (o is bool) { LuaDLL.lua_pushboolean(L, (bool)o); return; }
            if (o is Enum) { LuaDLL.lua_pushnumber(L, Convert.ToInt64(o)); return; }
            if (o is char) { LuaDLL.lua_pushnumber(L, (char)o); return; }
            if (o is IntPtr) { LuaDLL.lua_pushlightuserdata(L, (IntPtr)o); return; }
            if (IsNumber(o.GetType())) { LuaDLL.lua_pushnumber(L, Convert.ToDouble(o)); return; }
            if (o is Vector3) { Push(L, (Vector3)o); return; }
            if (o is Vector2) { Push(L, (Vector2)o); return; }
            if (o is Vector4) { Push(L, (Vector4)o); return; }
            if (o is Quaternion) { Push(L, (Quaternion)o); return; }
            if (o is Color) { Push(L, (Color)o); return; }
            if (o is Bounds) { Push(L, (Bounds)o); return; }
            if (o is LayerMask) { Push(L, (LayerMask)o); return; }
            if (o is LuaBaseRef) { ((LuaBaseRef)o).PushRef(L); return; }
            if (o is UnityEngine.Object) { Push(L, (UnityEngine.Object)o); return; }
            LuaState.Get(L).PushObject(L, o);
        }

        public static void PushObject(IntPtr L, object o) { Push(L, o); }
        public static void PushSealed<T>(IntPtr L, T o) { Push(L, o); }
        public static void PushValue<T>(IntPtr L, T o) where T : struct { Push(L, o); }

        // Writes an edited struct back into the userdata at pos.
        public static void SetBack(IntPtr L, int pos, object o) { LuaState.Get(L).SetObject(L, pos, o); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            LuaDLL.lua_pushstring(L, o != null ? o.ToString() : "null");
            return 1;
        }
    }
}
