// Stand-in for tolua's small runtime types: callback and export attributes, Debugger (logs through UnityEngine.Debug), LuaException, ToLuaProfile.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace LuaInterface
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class NoToLuaAttribute : Attribute { }

    public class LuaException : Exception
    {
        public LuaException(string msg, Exception inner = null) : base(msg, inner) { }
    }

    public static class Debugger
    {
        public static bool useLog = true;

        static string Format(string msg, object[] args) { return args == null || args.Length == 0 ? msg : string.Format(msg, args); }

        public static void Log(string msg, params object[] args) { if (useLog) UnityEngine.Debug.Log(Format(msg, args)); }
        public static void LogWarning(string msg, params object[] args) { if (useLog) UnityEngine.Debug.LogWarning(Format(msg, args)); }
        public static void LogError(string msg, params object[] args) { UnityEngine.Debug.LogError(Format(msg, args)); }
        public static void LogException(Exception e) { UnityEngine.Debug.LogError(e.ToString()); }
    }
}

// Stand-in for tolua's ToLuaProfile: when enabled, times each wrap call by its sample name.
public static class ToLuaProfile
{
    public static bool enabled;
    public static readonly Dictionary<string, KeyValuePair<int, double>> samples = new Dictionary<string, KeyValuePair<int, double>>();
    static readonly Stack<KeyValuePair<string, long>> open = new Stack<KeyValuePair<string, long>>();

    public static void AddProfileBeginSample(string name)
    {
        if (enabled) open.Push(new KeyValuePair<string, long>(name, Stopwatch.GetTimestamp()));
    }

    public static void AddProfileEndSample()
    {
        if (!enabled || open.Count == 0) return;
        var s = open.Pop();
        KeyValuePair<int, double> v;
        samples.TryGetValue(s.Key, out v);
        samples[s.Key] = new KeyValuePair<int, double>(v.Key + 1, v.Value + (Stopwatch.GetTimestamp() - s.Value) * 1000.0 / Stopwatch.Frequency);
    }
}
