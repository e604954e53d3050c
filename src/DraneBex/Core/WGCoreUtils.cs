/*
 * Static helpers that other trackers share: a frame counter and a start time, sizing for a debug
 * panel in the top-right corner, the on-disk data folder, Android app details and the
 * end-of-session marker. Panel sizes are measured from the longer and shorter screen sides, so
 * they don't change with orientation, and are scaled up on small screens. FinalDataPath builds the
 * data folder lazily. Every path helper and WriteLocalEndingFlag go through it, so the first
 * access creates the directories. Android lookups go through Java interop and are cached after the
 * first result.
 */
namespace DraneBex.Core
{
    using UnityEngine;
    using System;
    using System.IO;
    using System.Collections.Generic;

    public class WGCoreUtils
    {
        /// <summary>
        /// The frame clock for screenshot throttling and the file name in
        /// GetFrameIdWithExtFilePath; it is -1 until something sets it.
        /// </summary>
        public static int frameId = -1;
        public static int durationS = -1;
        /// <summary>
        /// Subtracted from realtimeSinceStartup to give the session length written to the done
        /// file.
        /// </summary>
        public static float StartTime = 0;
        private static string finalDataPath = string.Empty;
        private static string YYDataCenterPath = "/VELVERO-DataCenter";
        private static string configDataPath = "/ConfigData";
        private static string profileDataPath = "/ProfileData";

        private static bool _log2File;
        private static StreamWriter logSw;
        /// <summary>
        /// The longer screen side in either orientation: a 1080x2340 portrait screen gives 2340
        /// here and 1080 for ScreenHeight.
        /// </summary>
        private static int ScreenWidth {
            get
            {
                if(Screen.width <= Screen.height)
                {
                    return Screen.height;
                }
                return Screen.width;
            }
        }
        private static int ScreenHeight
        {
            get
            {
                if (Screen.width <= Screen.height)
                {
                    return Screen.width;
                }
                return Screen.height;
            }
        }

        /// <summary>
        /// On 2340x1080 this is (int)(2340 * 0.38200003 * 1) = 893. On 1280x720 the scale is 1.5,
        /// which gives (int)(1280 * 0.38200003 * 1.5) = 733.
        /// </summary>
        public static int GroupWidth
        {

            get { return (int)(ScreenWidth *  0.38200003f * ScreenSizeScale); }
        }

        /// <summary>
        /// Makes the panel half again as large when the shorter side is under 750 pixels, so 720
        /// gives 1.5 and 750 gives 1.
        /// </summary>
        public static float ScreenSizeScale
        {
            get
            {
                if (ScreenHeight < 750) return 1.5f;
                else
                    return 1;
            }
        }

        /// <summary>
        /// Applies half the width factor to the shorter side: 1080 gives (int)(1080 * 0.38200003 *
        /// 0.5) = 206.
        /// </summary>
        public static int GroupHeight
        {

            get { return (int)(ScreenHeight * 0.38200003f * 0.5f * ScreenSizeScale); }
        }


        /// <summary>
        /// A negative y fixes only the width. A negative x with y at zero or above fixes only the
        /// height. Otherwise both are fixed. x and y are fractions of the panel size, so x = 0.5 on
        /// an 893-wide panel gives Width(446).
        /// </summary>
        private static GUILayoutOption[] GetSuitableOptionInternal(float width, float height, float x, float y)
        {
            if (y >= 0)
            {
                if (x >= 0)
                {
                    return new GUILayoutOption[]{
                            GUILayout.Width((int)(width * x)),
                            GUILayout.Height((int)(height * y)),
                            GUILayout.ExpandWidth(true),
                            GUILayout.ExpandHeight(true)
                        };
                }

                return new GUILayoutOption[]{
                        GUILayout.Height((int)(height * y)),
                        GUILayout.ExpandHeight(true)
                    };
            }

            return new GUILayoutOption[]{
                    GUILayout.Width((int)(width * x)),
                    GUILayout.ExpandWidth(true)
                };
        }

        public static GUILayoutOption[] GetSuitableOption(float x, float y)
        {
            return GetSuitableOptionInternal(GroupWidth, GroupHeight, x, y);
        }

        /// <summary>
        /// Uses the real Screen.width, so on a 1080-wide portrait screen with GroupWidth 893 the
        /// panel starts at x 187.
        /// </summary>
        public static Rect GroupRect
        {
            get
            {
                return new Rect(Screen.width - GroupWidth, 0, GroupWidth, GroupHeight);
            }
        }

        /// <summary>
        /// The path is built only while finalDataPath is empty; after that, each access just
        /// recreates the folder if it is gone. Errors are logged rather than thrown.
        /// </summary>
        public static string FinalDataPath
        {
            get
            {
                if (finalDataPath.Equals(string.Empty))
                {
                    if (!YYDataCenterPath.StartsWith(GetExternalStorageDirectory(), StringComparison.Ordinal))
                        YYDataCenterPath = GetExternalStorageDirectory() + YYDataCenterPath;
                    CheckPath();
                }
                try
                {
                    if (!Directory.Exists(finalDataPath))
                    {
                        Directory.CreateDirectory(finalDataPath);
                    }
                 
                }
                catch (Exception e)
                {
                    Debug.Log("finalDataPath " + e);
                }

                return finalDataPath;
            }
           
        }

        static int _bundleVersionCode = -1;

        /// <summary>
        /// Creates the root, config and profile folders, then names the final folder after KEY with
        /// spaces removed and dots turned into underscores, so "My Game 1.2" gives "MyGame1_2". If
        /// a folder can't be created, the error is logged and finalDataPath keeps its old value.
        /// </summary>
        static void CheckPath()
        {
            try
            {
                if (!Directory.Exists(YYDataCenterPath))
                {
                    Directory.CreateDirectory(YYDataCenterPath);
                }
                if (!Directory.Exists(YYDataCenterPath + configDataPath))
                {
                    Directory.CreateDirectory(YYDataCenterPath + configDataPath);
                }
                if (!Directory.Exists(YYDataCenterPath + profileDataPath))
                {
                    Directory.CreateDirectory(YYDataCenterPath + profileDataPath);
                }

                finalDataPath = YYDataCenterPath + profileDataPath + "/" + WGCoreConfig.KEY.Replace(" ", string.Empty).Replace(".", "_");
            }
            catch (Exception e)
            {
                Debug.Log("checkPath " + e);
            }
        }

        /// <summary>
        /// Only the Windows player gets a prefix, the folder above the data folder; every other
        /// platform keeps the data center path as it is.
        /// </summary>
        private static string GetExternalStorageDirectory()
        {
            string ret = string.Empty;
            if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                ret = Application.dataPath + "/..";
                return ret;
            }
            return ret;
        }

        public static bool VerifyWritePermision()
        {
            return true;
        }

        /// <summary>
        /// With frameId 300 and ".jpg", this gives FinalDataPath plus "/300.jpg". Reading
        /// FinalDataPath also makes sure the folder exists.
        /// </summary>
        public static string GetFrameIdWithExtFilePath(string extension)
        {
            return string.Format("{0}/{1}{2}", FinalDataPath, frameId, extension);
        }

        public static void Log(string content)
        {
            Debug.Log(content);
        }

        /// <summary>
        /// Turns line breaks into ^ and commas into ’, so "a,b\nc" becomes "a’b^c".
        /// </summary>
        public static string StringReplace(string orc)
        {
            return orc.Replace("\n", "^").Replace("\r", "^").Replace(",", "’");
        }

        /// <summary>
        /// ReadLine drops the line endings, an empty file gives an empty array, and a missing file
        /// throws from the StreamReader constructor.
        /// </summary>
        public static string[] ReadAllLinesFromFile(string path)
        {
            var lines = new List<string>();
            using (var reader = new StreamReader(path))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    lines.Add(line);
                }
            }

            return lines.ToArray();
        }
        static string _pkgName;
        static string _appName;
        static string _bundleVersionName;

        public static bool ShowLog = true;

        /// <summary>
        /// Asks the current Unity activity for its package name and caches a non-empty result;
        /// BundleVersionName and BundleVersionCode depend on it.
        /// </summary>
        public static string PkgName
        {
            get
            {
                if (string.IsNullOrEmpty(_pkgName))
                {
                    _pkgName = new AndroidJavaClass("com.unity3d.player.UnityPlayer")
                            .GetStatic<AndroidJavaObject>("currentActivity")
                            .Call<string>("getPackageName");
                }
                return _pkgName;
            }
        }

        public static string AppName
        {
            get
            {
                if (string.IsNullOrEmpty(_appName))
                {
                    var curActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer")
                                 .GetStatic<AndroidJavaObject>("currentActivity");
                    var pm = curActivity.Call<AndroidJavaObject>("getPackageManager");
                    _appName = curActivity.Call<AndroidJavaObject>("getApplicationInfo")
                            .Call<string>("loadLabel", new object[] { pm });
                }
                return _appName;
            }
        }

        /// <summary>
        /// Reads versionName from the package info for PkgName with flags 0; a null or empty result
        /// is looked up again on the next access.
        /// </summary>
        public static string BundleVersionName
        {
            get
            {
                if (string.IsNullOrEmpty(_bundleVersionName))
                {
                    var curActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer")
                                    .GetStatic<AndroidJavaObject>("currentActivity");
                    var pm = curActivity.Call<AndroidJavaObject>("getPackageManager");
                    var pkgInfo = pm.Call<AndroidJavaObject>("getPackageInfo", PkgName, 0);
                    _bundleVersionName = pkgInfo.Get<string>("versionName");
                }
                return _bundleVersionName;
            }
        }

        /// <summary>
        /// -1 marks the code as not yet read, so it is fetched once and then cached.
        /// </summary>
        public static int BundleVersionCode
        {
            get
            {
                if (_bundleVersionCode == -1)
                {
                    var curActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer")
                                    .GetStatic<AndroidJavaObject>("currentActivity");
                    var pm = curActivity.Call<AndroidJavaObject>("getPackageManager");
                    var pkgInfo = pm.Call<AndroidJavaObject>("getPackageInfo", PkgName, 0);
                    _bundleVersionCode = pkgInfo.Get<int>("versionCode");
                }
                return _bundleVersionCode;
            }
        }

        static string _doneFile;

        /// <summary>
        /// Overwrites the done file, whose path is fixed on the first call, with two lines. For
        /// example, frameId 1200, realtimeSinceStartup 95.5 and StartTime 5.5 write 1200 and 90.
        /// </summary>
        public static void WriteLocalEndingFlag()
        {
            if (_doneFile == null)
            {
                _doneFile = FinalDataPath + "/done";
            }
            var endingFlagSw = new StreamWriter(_doneFile, false);
            endingFlagSw.WriteLine(frameId.ToString());
            endingFlagSw.WriteLine((Time.realtimeSinceStartup - StartTime).ToString());
            endingFlagSw.Close();
        }
    }
}
