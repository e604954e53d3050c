// Stand-in for tolua's ToLua (tolua runtime): moves values between the Lua stack and C#; objects are userdata in the state's object table, vectors and colours are tables.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaInterface
{
    public static partial class ToLua
    {
        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = LuaDLL.lua_gettop(L);
            if (n != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
        }

        public static object ToObject(IntPtr L, int pos)
        {
            return LuaDLL.lua_type(L, pos) == LuaTypes.LUA_TUSERDATA ? LuaState.Get(L).GetObject(L, pos) : ToVarObject(L, pos);
        }

        public static object ToVarObject(IntPtr L, int pos)
        {
            pos = LuaDLL.abs_index(L, pos);
            switch (LuaDLL.lua_type(L, pos))
            {
                case LuaTypes.LUA_TNUMBER: return LuaDLL.lua_tonumber(L, pos);
                case LuaTypes.LUA_TSTRING: return LuaDLL.lua_tostring(L, pos);
                case LuaTypes.LUA_TBOOLEAN: return LuaDLL.lua_toboolean(L, pos);
                // Every table becomes a LuaTable here. tolua's ToVarObject first checks the
                // table's value type and returns a Vector3, Quaternion, Color or similar struct
                // for tables of those Lua classes.
                case LuaTypes.LUA_TTABLE: return ToLuaTable(L, pos);
                case LuaTypes.LUA_TFUNCTION: return ToLuaFunction(L, pos);
                case LuaTypes.LUA_TUSERDATA: return LuaState.Get(L).GetObject(L, pos);
                case LuaTypes.LUA_TLIGHTUSERDATA: return LuaDLL.lua_touserdata(L, pos);
                default: return null;
            }
        }

        static LuaTable ToLuaTable(IntPtr L, int pos)
        {
            LuaDLL.lua_pushvalue(L, pos);
            return new LuaTable(LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX), LuaState.Get(L));
        }

        static LuaFunction ToLuaFunction(IntPtr L, int pos)
        {
            LuaDLL.lua_pushvalue(L, pos);
            return new LuaFunction(LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX), LuaState.Get(L));
        }

        static LuaException TypeError(IntPtr L, int pos, Type t)
        {
            return LuaDLL.ArgError(L, pos, t.Name);
        }

        public static object CheckObject(IntPtr L, int pos, Type t)
        {
            object o;
            if (TryTo(L, pos, t, out o)) return o;
            throw TypeError(L, pos, t);
        }

        public static T CheckObject<T>(IntPtr L, int pos) { return (T)CheckObject(L, pos, typeof(T)); }

        internal static object ToObjectOfType(IntPtr L, int pos, Type t)
        {
            object o;
            return TryTo(L, pos, t, out o) ? o : (t.IsValueType ? Activator.CreateInstance(t) : null);
        }

        internal static bool IsNumber(Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32: case TypeCode.UInt32:
                case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal: case TypeCode.Char: return true;
                default: return false;
            }
        }

        // Converts a C# value to type t (numbers between numeric types and enums); returns o unchanged when it already fits.
        public static object ChangeType(object o, Type t)
        {
            if (o == null || t.IsInstanceOfType(o)) return o;
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            if (o is double && u != typeof(float) && u != typeof(decimal)) o = (long)(double)o;
            if (u.IsEnum) return Enum.ToObject(u, Convert.ToInt64(o));
            if (u == typeof(LayerMask)) return (LayerMask)Convert.ToInt32(o);
            if (u == typeof(char)) return (char)Convert.ToInt32(o);
            return Convert.ChangeType(o, u);
        }

        internal static bool TryTo(IntPtr L, int pos, Type t, out object o)
        {
            o = null;
            pos = LuaDLL.abs_index(L, pos);
            switch (LuaDLL.lua_type(L, pos))
            {
                case LuaTypes.LUA_TNONE:
                case LuaTypes.LUA_TNIL:
                    return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
                case LuaTypes.LUA_TNUMBER:
                    {
                        Type u = Nullable.GetUnderlyingType(t) ?? t;
                        if (u == typeof(object)) { o = LuaDLL.lua_tonumber(L, pos); return true; }
                        if (!IsNumber(u) && !u.IsEnum && u != typeof(LayerMask)) return false;
                        o = ChangeType(LuaDLL.lua_tonumber(L, pos), u);
                        return true;
                    }
                case LuaTypes.LUA_TSTRING:
                    if (t == typeof(byte[])) { o = LuaDLL.lua_tobytes(L, pos); return true; }
                    if (t != typeof(string) && t != typeof(object)) return false;
                    o = LuaDLL.lua_tostring(L, pos);
                    return true;
                case LuaTypes.LUA_TBOOLEAN:
                    if (t != typeof(bool) && t != typeof(bool?) && t != typeof(object)) return false;
                    o = LuaDLL.lua_toboolean(L, pos);
                    return true;
                case LuaTypes.LUA_TTABLE:
                    {
                        Type u = Nullable.GetUnderlyingType(t) ?? t;
                        if (u == typeof(Vector3)) o = ToVector3(L, pos);
                        else if (u == typeof(Vector2)) o = ToVector2(L, pos);
                        else if (u == typeof(Vector4)) o = ToVector4(L, pos);
                        else if (u == typeof(Quaternion)) o = ToQuaternion(L, pos);
                        else if (u == typeof(Color)) o = ToColor(L, pos);
                        else if (u == typeof(Bounds)) o = ToBounds(L, pos);
                        else if (t.IsArray) o = TableToArray(L, pos, t.GetElementType());
                        else if (t.IsAssignableFrom(typeof(LuaTable))) o = ToLuaTable(L, pos);
                        else return false;
                        return true;
                    }
                case LuaTypes.LUA_TFUNCTION:
                    if (typeof(Delegate).IsAssignableFrom(t) && t != typeof(Delegate) && t != typeof(MulticastDelegate)) { o = DelegateTraitsHelper.Create(t, ToLuaFunction(L, pos), null); return true; }
                    if (!t.IsAssignableFrom(typeof(LuaFunction))) return false;
                    o = ToLuaFunction(L, pos);
                    return true;
                case LuaTypes.LUA_TUSERDATA:
                    o = LuaState.Get(L).GetObject(L, pos);
                    if (o == null) return !t.IsValueType;
                    if (t.IsInstanceOfType(o)) return true;
                    {
                        Type u = Nullable.GetUnderlyingType(t) ?? t;
                        if ((IsNumber(u) || u.IsEnum) && (o is Enum || IsNumber(o.GetType()))) { o = ChangeType(o, u); return true; }
                    }
                    return false;
                case LuaTypes.LUA_TLIGHTUSERDATA:
                    if (t != typeof(IntPtr) && t != typeof(object)) return false;
                    o = LuaDLL.lua_touserdata(L, pos);
                    return true;
            }
            return false;
        }

        static Array TableToArray(IntPtr L, int pos, Type elem)
        {
            int n = LuaDLL.lua_objlen_int(L, pos);
            Array a = Array.CreateInstance(elem, n);
            for (int i = 0; i < n; i++)
            {
                LuaDLL.lua_rawgeti(L, pos, i + 1);
                try { a.SetValue(CheckObject(L, -1, elem), i); }
                finally { LuaDLL.lua_pop(L, 1); }
            }
            return a;
        }

        static Array CheckArray(IntPtr L, int pos, Type elem)
        {
            return (Array)CheckObject(L, pos, elem.MakeArrayType());
        }

        public static T[] CheckObjectArray<T>(IntPtr L, int pos) { return (T[])CheckArray(L, pos, typeof(T)); }
        public static T[] CheckStructArray<T>(IntPtr L, int pos) where T : struct { return (T[])CheckArray(L, pos, typeof(T)); }
        public static T[] CheckNumberArray<T>(IntPtr L, int pos) { return (T[])CheckArray(L, pos, typeof(T)); }
        public static string[] CheckStringArray(IntPtr L, int pos) { return (string[])CheckArray(L, pos, typeof(string)); }
        public static byte[] CheckByteBuffer(IntPtr L, int pos) { return (byte[])CheckObject(L, pos, typeof(byte[])); }
        public static IntPtr CheckIntPtr(IntPtr L, int pos) { return (IntPtr)CheckObject(L, pos, typeof(IntPtr)); }
        public static Type CheckMonoType(IntPtr L, int pos) { return (Type)CheckObject(L, pos, typeof(Type)); }
        public static T? CheckNullable<T>(IntPtr L, int pos) where T : struct { return (T?)CheckObject(L, pos, typeof(T?)); }

        public static object[] ToParamsObject(IntPtr L, int start, int count)
        {
            var r = new object[Math.Max(count, 0)];
            for (int i = 0; i < r.Length; i++) r[i] = ToVarObject(L, start + i);
            return r;
        }

        public static T[] CheckParamsObject<T>(IntPtr L, int start, int count)
        {
            var r = new T[Math.Max(count, 0)];
            for (int i = 0; i < r.Length; i++) r[i] = CheckObject<T>(L, start + i);
            return r;
        }

        public static T CheckDelegate<T>(IntPtr L, int pos) { return (T)CheckObject(L, pos, typeof(T)); }

        public static LuaFunction CheckLuaFunction(IntPtr L, int pos)
        {
            LuaTypes t = LuaDLL.lua_type(L, pos);
            if (t == LuaTypes.LUA_TNIL || t == LuaTypes.LUA_TNONE) return null;
            if (t != LuaTypes.LUA_TFUNCTION) throw LuaDLL.ArgError(L, pos, "function");
            return ToLuaFunction(L, pos);
        }

        public static LuaTable CheckLuaTable(IntPtr L, int pos)
        {
            LuaTypes t = LuaDLL.lua_type(L, pos);
            if (t == LuaTypes.LUA_TNIL || t == LuaTypes.LUA_TNONE) return null;
            if (t != LuaTypes.LUA_TTABLE) throw LuaDLL.ArgError(L, pos, "table");
            return ToLuaTable(L, pos);
        }

        public static string CheckString(IntPtr L, int pos)
        {
            LuaTypes t = LuaDLL.lua_type(L, pos);
            if (t == LuaTypes.LUA_TNIL || t == LuaTypes.LUA_TNONE) return null;
            if (t == LuaTypes.LUA_TSTRING || t == LuaTypes.LUA_TNUMBER) return LuaDLL.lua_tostring(L, pos);
            if (t == LuaTypes.LUA_TUSERDATA) { var s = LuaState.Get(L).GetObject(L, pos) as string; if (s != null) return s; }
            throw LuaDLL.ArgError(L, pos, "string");
        }

        public static string ToString(IntPtr L, int pos)
        {
            LuaTypes t = LuaDLL.lua_type(L, pos);
            if (t == LuaTypes.LUA_TSTRING || t == LuaTypes.LUA_TNUMBER) return LuaDLL.lua_tostring(L, pos);
            return t == LuaTypes.LUA_TUSERDATA ? LuaState.Get(L).GetObject(L, pos) as string : null;
        }

        static float Field(IntPtr L, int pos, string k)
        {
            LuaDLL.lua_getfield(L, pos, k);
            float v = (float)LuaDLL.lua_tonumber(L, -1);
            LuaDLL.lua_pop(L, 1);
            return v;
        }

        static bool Boxed<T>(IntPtr L, int pos, out T v)
        {
            object o = LuaDLL.lua_type(L, pos) == LuaTypes.LUA_TUSERDATA ? LuaState.Get(L).GetObject(L, pos) : null;
            v = o is T ? (T)o : default(T);
            return o is T || !LuaDLL.lua_istable(L, pos);
        }

        public static Vector2 ToVector2(IntPtr L, int pos)
        {
            Vector2 v; pos = LuaDLL.abs_index(L, pos);
            return Boxed(L, pos, out v) ? v : new Vector2(Field(L, pos, "x"), Field(L, pos, "y"));
        }

        public static Vector3 ToVector3(IntPtr L, int pos)
        {
            Vector3 v; pos = LuaDLL.abs_index(L, pos);
            return Boxed(L, pos, out v) ? v : new Vector3(Field(L, pos, "x"), Field(L, pos, "y"), Field(L, pos, "z"));
        }

        public static Vector4 ToVector4(IntPtr L, int pos)
        {
            Vector4 v; pos = LuaDLL.abs_index(L, pos);
            return Boxed(L, pos, out v) ? v : new Vector4(Field(L, pos, "x"), Field(L, pos, "y"), Field(L, pos, "z"), Field(L, pos, "w"));
        }

        public static Quaternion ToQuaternion(IntPtr L, int pos)
        {
            Quaternion v; pos = LuaDLL.abs_index(L, pos);
            return Boxed(L, pos, out v) ? v : new Quaternion(Field(L, pos, "x"), Field(L, pos, "y"), Field(L, pos, "z"), Field(L, pos, "w"));
        }

        public static Color ToColor(IntPtr L, int pos)
        {
            Color v; pos = LuaDLL.abs_index(L, pos);
            return Boxed(L, pos, out v) ? v : new Color(Field(L, pos, "r"), Field(L, pos, "g"), Field(L, pos, "b"), Field(L, pos, "a"));
        }

        public static Bounds ToBounds(IntPtr L, int pos)
        {
            Bounds v; pos = LuaDLL.abs_index(L, pos);
            if (Boxed(L, pos, out v)) return v;
            LuaDLL.lua_getfield(L, pos, "center");
            Vector3 c = ToVector3(L, -1);
            LuaDLL.lua_getfield(L, pos, "size");
            Vector3 s = ToVector3(L, -1);
            LuaDLL.lua_pop(L, 2);
            return new Bounds(c, s);
        }

        public static LayerMask ToLayerMask(IntPtr L, int pos)
        {
            object o = ToObject(L, pos);
            return o is LayerMask ? (LayerMask)o : (LayerMask)(int)LuaDLL.lua_tonumber(L, pos);
        }
    }
}
