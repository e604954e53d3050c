// Stand-in for Unity's Debug (engine API): writes to the console and raises Application.logMessageReceived with a stack trace.
using System;
using System.Diagnostics;

namespace UnityEngine
{
    public static partial class Debug
    {
        /// <summary>
        /// Every log call goes through Write, which drops types the logger disallows and captures a
        /// stack trace. It then goes through Emit, which prints, raises the threaded event at once,
        /// and raises the main-thread event either directly or by posting it.
        /// </summary>
        public static bool isDebugBuild => EngineHost.IsDebugBuild;
        public static ILogger unityLogger { get; } = new Logger();

        public static void Log(object message) { Write(LogType.Log, message); }
        /// <summary>
        /// This stub ignores the context object, whereas Unity links the message to it in the
        /// Editor.
        /// </summary>
        public static void Log(object message, Object context) { Write(LogType.Log, message); }
        public static void LogWarning(object message) { Write(LogType.Warning, message); }
        public static void LogWarning(object message, Object context) { Write(LogType.Warning, message); }
        public static void LogError(object message) { Write(LogType.Error, message); }
        public static void LogError(object message, Object context) { Write(LogType.Error, message); }
        public static void LogFormat(string format, params object[] args) { Write(LogType.Log, string.Format(format, args)); }
        public static void LogFormat(Object context, string format, params object[] args) { Write(LogType.Log, string.Format(format, args)); }
        public static void LogWarningFormat(string format, params object[] args) { Write(LogType.Warning, string.Format(format, args)); }
        public static void LogWarningFormat(Object context, string format, params object[] args) { Write(LogType.Warning, string.Format(format, args)); }
        public static void LogErrorFormat(string format, params object[] args) { Write(LogType.Error, string.Format(format, args)); }
        public static void LogErrorFormat(Object context, string format, params object[] args) { Write(LogType.Error, string.Format(format, args)); }
        public static void LogException(Exception exception) { LogException(exception, null); }
        public static void LogException(Exception exception, Object context)
        {
            Emit(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.StackTrace ?? "");
        }
        public static void Assert(bool condition) { if (!condition) Write(LogType.Assert, "Assertion failed"); }
        public static void Assert(bool condition, object message) { if (!condition) Write(LogType.Assert, message); }
        public static void DrawLine(Vector3 start, Vector3 end) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration = 0f, bool depthTest = true) { }
        public static void DrawRay(Vector3 start, Vector3 dir) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration = 0f, bool depthTest = true) { }
        public static void Break() { EngineHost.BreakRequested = true; }

        static void Write(LogType type, object message)
        {
            if (!unityLogger.IsLogTypeAllowed(type)) return;
            var st = new StackTrace(2, false).ToString();
            Emit(type, message == null ? "Null" : message.ToString(), st);
        }
        static readonly object s_lock = new object();
        static void Emit(LogType type, string text, string stack)
        {
            if (EngineHost.LogToConsole)
                lock (s_lock) Console.WriteLine(type == LogType.Log ? text : "[" + type + "] " + text);
            Application.RaiseThreaded(text, stack, type);
            if (EngineHost.IsMainThread) Application.RaiseMain(text, stack, type);
            else EngineHost.Post(() => Application.RaiseMain(text, stack, type));
        }
    }
}
