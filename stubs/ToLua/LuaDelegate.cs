// Stand-in for tolua's LuaDelegate, EventObject, DelegateTraits/TypeTraits/StackTraits and TypeChecker (tolua runtime).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace LuaInterface
{
    public class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;
        public MethodInfo method;

        public LuaDelegate(LuaFunction func) { this.func = func; }
        public LuaDelegate(LuaFunction func, LuaTable self) { this.func = func; this.self = self; }

        public override bool Equals(object o)
        {
            var d = o as LuaDelegate;
            return d != null && Equals(func, d.func) && Equals(self, d.self);
        }

        public override int GetHashCode() { return (func != null ? func.GetHashCode() : 0) ^ (self != null ? self.GetHashCode() : 0); }

        // Generic body for delegate types that have no generated factory.
        public object Invoke(Type ret, object[] args)
        {
            func.BeginPCall();
            if (self != null) func.Push(self);
            func.PushArgs(args);
            func.PCall();
            try { return ret == typeof(void) ? null : func.CheckObject(ret); }
            finally { func.EndPCall(); }
        }
    }

    public class EventObject
    {
        public EventOp op = EventOp.None;
        public Delegate func;
        public Type type;
        static readonly Dictionary<KeyValuePair<Type, LuaFunction>, Delegate> added = new Dictionary<KeyValuePair<Type, LuaFunction>, Delegate>();

        public EventObject(Type t) { type = t; }

        static int Op(IntPtr L, EventOp op)
        {
            var ev = (EventObject)ToLua.CheckObject(L, 1, typeof(EventObject));
            if (LuaDLL.lua_isfunction(L, 2))
            {
                var key = new KeyValuePair<Type, LuaFunction>(ev.type, ToLua.CheckLuaFunction(L, 2));
                Delegate d;
                if (!added.TryGetValue(key, out d)) d = DelegateTraitsHelper.Create(ev.type, key.Value, null);
                if (op == EventOp.Add) added[key] = d; else added.Remove(key);
                ev.func = d;
            }
            else ev.func = (Delegate)ToLua.CheckObject(L, 2, ev.type);
            ev.op = op;
            ToLua.Push(L, ev);
            return 1;
        }

        internal static int op_Add(IntPtr L) { return Op(L, EventOp.Add); }
        internal static int op_Sub(IntPtr L) { return Op(L, EventOp.Sub); }
    }

    public class LuaOut<T> { }

    static class DelegateTraitsHelper
    {
        internal static Delegate Create(Type t, LuaFunction f, LuaTable self)
        {
            if (f == null) return null;
            var m = typeof(DelegateTraits<>).MakeGenericType(t).GetMethod("Create", new[] { typeof(LuaFunction), typeof(LuaTable) });
            try { return (Delegate)m.Invoke(null, new object[] { f, self }); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        internal static Delegate Dynamic(Type t, LuaFunction f, LuaTable self)
        {
            MethodInfo invoke = t.GetMethod("Invoke");
            var ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType)).ToArray();
            var target = new LuaDelegate(f, self);
            Expression body = Expression.Call(Expression.Constant(target), typeof(LuaDelegate).GetMethod("Invoke"), Expression.Constant(invoke.ReturnType, typeof(Type)),
                Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object)))));
            if (invoke.ReturnType != typeof(void)) body = Expression.Convert(body, invoke.ReturnType);
            var d = Expression.Lambda(t, body, ps).Compile();
            target.method = d.Method;
            return d;
        }
    }

    public static class DelegateTraits<T>
    {
        static Func<LuaFunction, LuaTable, bool, Delegate> create;

        // Takes DelegateFactory.DelegateCreate (func, self, flag) -> Delegate; typed as Delegate so the runtime builds without DelegateFactory.
        public static void Init(Delegate factory)
        {
            create = factory == null ? null : factory as Func<LuaFunction, LuaTable, bool, Delegate>
                ?? (Func<LuaFunction, LuaTable, bool, Delegate>)Delegate.CreateDelegate(typeof(Func<LuaFunction, LuaTable, bool, Delegate>), factory.Target, factory.Method);
        }

        public static T Create(LuaFunction func) { return Create(func, null); }

        public static T Create(LuaFunction func, LuaTable self)
        {
            if (func == null) return default(T);
            Delegate d = create != null ? create(func, self, self != null) : DelegateTraitsHelper.Dynamic(typeof(T), func, self);
            return (T)(object)d;
        }
    }

    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = (L, pos) => TypeChecker.CheckType(typeof(T), L, pos);

        public static void Init(Func<IntPtr, int, bool> check) { if (check != null) Check = check; }
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = (L, o) => ToLua.Push(L, o);

        public static T Check(IntPtr L, int pos) { return (T)ToLua.CheckObject(L, pos, typeof(T)); }

        public static T To(IntPtr L, int pos) { return (T)ToLua.ToObjectOfType(L, pos, typeof(T)); }
    }

    public static class TypeChecker
    {
        public static bool CheckType(Type t, IntPtr L, int pos)
        {
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(LuaOut<>)) return true;
            if (t == typeof(object)) return true;
            LuaTypes lt = LuaDLL.lua_type(L, pos);
            switch (lt)
            {
                case LuaTypes.LUA_TNIL: case LuaTypes.LUA_TNONE: return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
                // Any Lua table passes for these Unity value types in this stub, whatever it
                // holds. tolua reads the value type a table is marked with, so there a table built
                // as, say, a Color fails a Vector3 check.
                case LuaTypes.LUA_TTABLE:
                    return t == typeof(UnityEngine.Vector3) || t == typeof(UnityEngine.Vector2) || t == typeof(UnityEngine.Vector4) || t == typeof(UnityEngine.Quaternion)
                        || t == typeof(UnityEngine.Color) || t == typeof(UnityEngine.Bounds) || t.IsArray || t.IsAssignableFrom(typeof(LuaTable));
                case LuaTypes.LUA_TFUNCTION: return typeof(Delegate).IsAssignableFrom(t) || t.IsAssignableFrom(typeof(LuaFunction));
                case LuaTypes.LUA_TUSERDATA:
                    object o = LuaState.Get(L).GetObject(L, pos);
                    return o == null ? !t.IsValueType : t.IsInstanceOfType(o);
                default:
                    object v;
                    return ToLua.TryTo(L, pos, t, out v);
            }
        }

        public static bool CheckTypes<T1>(IntPtr L, int pos) { return TypeTraits<T1>.Check(L, pos); }
        public static bool CheckTypes<T1, T2>(IntPtr L, int pos) { return TypeTraits<T1>.Check(L, pos) && TypeTraits<T2>.Check(L, pos + 1); }
        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos) { return CheckTypes<T1, T2>(L, pos) && TypeTraits<T3>.Check(L, pos + 2); }
        public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int pos) { return CheckTypes<T1, T2, T3>(L, pos) && TypeTraits<T4>.Check(L, pos + 3); }
        public static bool CheckTypes<T1, T2, T3, T4, T5>(IntPtr L, int pos) { return CheckTypes<T1, T2, T3, T4>(L, pos) && TypeTraits<T5>.Check(L, pos + 4); }

        public static bool CheckParamsType<T>(IntPtr L, int begin, int count)
        {
            for (int i = 0; i < count; i++) if (!TypeTraits<T>.Check(L, begin + i)) return false;
            return true;
        }

        public static bool CheckEnumType(Type t, IntPtr L, int pos)
        {
            LuaTypes lt = LuaDLL.lua_type(L, pos);
            if (lt == LuaTypes.LUA_TNUMBER) return true;
            return lt == LuaTypes.LUA_TUSERDATA && t.IsInstanceOfType(LuaState.Get(L).GetObject(L, pos));
        }

        public static bool CheckDelegateType(Type t, IntPtr L, int pos)
        {
            LuaTypes lt = LuaDLL.lua_type(L, pos);
            if (lt == LuaTypes.LUA_TNIL || lt == LuaTypes.LUA_TNONE || lt == LuaTypes.LUA_TFUNCTION) return true;
            return lt == LuaTypes.LUA_TUSERDATA && t.IsInstanceOfType(LuaState.Get(L).GetObject(L, pos));
        }
    }
}
