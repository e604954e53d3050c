// Stand-in for Unity's Java interop (engine API): there is no Java VM; a plain device (AndroidDevice) answers for UnityPlayer.currentActivity from the Application settings, and every other call and field read returns the default value.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class AndroidJavaObject : IDisposable
    {
        internal readonly Dictionary<string, Func<object[], object>> m_methods = new Dictionary<string, Func<object[], object>>();
        internal readonly Dictionary<string, object> m_fields = new Dictionary<string, object>();

        public AndroidJavaObject(string className, params object[] args) { this.className = className; }
        internal string className { get; }
        public void Call(string methodName, params object[] args) { Call<object>(methodName, args); }
        public T Call<T>(string methodName, params object[] args) { Func<object[], object> f; return m_methods.TryGetValue(methodName, out f) ? (T)f(args) : default(T); }
        public void CallStatic(string methodName, params object[] args) { }
        public T CallStatic<T>(string methodName, params object[] args) { return default(T); }
        public T Get<T>(string fieldName) { object v; return m_fields.TryGetValue(fieldName, out v) ? (T)v : default(T); }
        public T GetStatic<T>(string fieldName) { object v = AndroidDevice.GetStatic(className, fieldName); return v is T ? (T)v : default(T); }
        /// <summary>
        /// Empty here; Unity's Dispose releases the Java reference behind the object.
        /// </summary>
        public void Dispose() { }
    }

    public partial class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }

    /// <summary>Stand-in only: the device's current activity, its package manager and package info.</summary>
    public static partial class AndroidDevice
    {
        public static int VersionCode { get; set; } = 1;

        internal static object GetStatic(string className, string fieldName)
        {
            return className == "com.unity3d.player.UnityPlayer" && fieldName == "currentActivity" ? Activity() : null;
        }

        static AndroidJavaObject Activity()
        {
            var packageManager = new AndroidJavaObject("android.content.pm.PackageManager");
            // Answers any package name, ignoring the flags argument; Android's getPackageInfo
            // throws NameNotFoundException for a package that is not installed.
            packageManager.m_methods["getPackageInfo"] = a =>
            {
                var info = new AndroidJavaObject("android.content.pm.PackageInfo");
                info.m_fields["packageName"] = a[0];
                info.m_fields["versionName"] = Application.version;
                info.m_fields["versionCode"] = VersionCode;
                return info;
            };
            var appInfo = new AndroidJavaObject("android.content.pm.ApplicationInfo");
            appInfo.m_methods["loadLabel"] = a => Application.productName;
            var activity = new AndroidJavaObject("android.app.Activity");
            activity.m_methods["getPackageName"] = a => Application.identifier;
            activity.m_methods["getPackageManager"] = a => packageManager;
            activity.m_methods["getApplicationInfo"] = a => appInfo;
            return activity;
        }
    }
}
