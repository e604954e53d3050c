/*
 * Builds, on first use, a per-key folder for collected profiling data under the device's external
 * storage (or under the project folder in the Windows editor). It also asks for Android storage
 * permission, sizes an on-screen debug panel from the screen, and offers small logging and text
 * helpers. The FinalDataPath getter builds the path lazily: on first use it prefixes the storage
 * root, CheckPath creates the folder tree and records the final path, and later calls only make
 * sure the last folder exists. GetFrameIdWithExtFilePath names files inside that folder by frame
 * number, so reading it also triggers the folder setup.
 */
using System;
using System.IO;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace DraneBex.OffLine {
    public class YYCoreUtils {
        /// <summary>
        /// Frame number used by GetFrameIdWithExtFilePath; it stays -1 until something sets it,
        /// which gives file names such as "-1.png".
        /// </summary>
        public static int frameId = -1;
        public static int durationS = -1;

        /// <summary>
        /// Empty means the path has not been built yet; FinalDataPath takes this as its signal to
        /// run the one-time root setup, and CheckPath is what fills it.
        /// </summary>
        private static string finalDataPath = string.Empty;
        /// <summary>
        /// Starts as a relative suffix; the first FinalDataPath access overwrites it with the
        /// storage root in front, and from then on it is an absolute path.
        /// </summary>
        private static string YYDataCenterPath = "/YY-DataCenter";
        private static string configDataPath = "/ConfigData";
        private static string profileDataPath = "/ProfileData";

        /// <summary>
        /// Gates the diagnostic logs in VerifyWritePermision.
        /// </summary>
        public static bool ShowLog = true;
        public static float StartTime;

        /// <summary>
        /// These give the long and short screen sides whatever the orientation, so panel sizes come
        /// out the same in portrait and landscape.
        /// </summary>
        private static int ScreenWidth => Screen.width > Screen.height ? Screen.width : Screen.height;
        private static int ScreenHeight => Screen.width > Screen.height ? Screen.height : Screen.width;

        /// <summary>
        /// A 1920x1080 screen gives scale 1 and width (int)(1920*0.382)=733; a 1280x720 screen
        /// gives scale 1.5 and (int)(1280*0.382*1.5)=733 as well.
        /// </summary>
        public static int GroupWidth => (int) (ScreenWidth * 0.38200003f * ScreenSizeScale);
        /// <summary>
        /// Short sides under 750 pixels get a factor of 1.5, which enlarges the panel on
        /// low-resolution screens.
        /// </summary>
        public static float ScreenSizeScale => ScreenHeight < 750 ? 1.5f : 1f;
        /// <summary>
        /// The short side takes half the width factor: 1080 high gives (int)(1080*0.382*0.5)=206.
        /// </summary>
        public static int GroupHeight => (int) (ScreenHeight * 0.38200003f * 0.5f * ScreenSizeScale);

        /// <summary>
        /// A negative y keeps only the width options; otherwise a negative x keeps only the height
        /// options. Each axis that is kept gets a fixed pixel size plus expand. Example: width 733,
        /// x 0.5, y -1 gives Width(366) and ExpandWidth.
        /// </summary>
        private static GUILayoutOption[] GetSuitableOptionInternal(float width, float height, float x, float y) {
            if (!(y < 0)) {
                if (!(x < 0)) {
                    return new[] {
                        GUILayout.Width((int) (width * x)), GUILayout.Height((int) (height * y)),
                        GUILayout.ExpandWidth(true), GUILayout.ExpandHeight(true)
                    };
                } else {
                    return new[] {
                        GUILayout.Height((int) (height * y)), GUILayout.ExpandHeight(true)
                    };
                }
            } else {
                return new[] {
                    GUILayout.Width((int) (width * x)), GUILayout.ExpandWidth(true)
                };
            }
        }

        /// <summary>
        /// x and y are fractions of the panel size, not pixels.
        /// </summary>
        public static GUILayoutOption[] GetSuitableOption(float x, float y) {
            return GetSuitableOptionInternal(GroupWidth, GroupHeight, x, y);
        }

        /// <summary>
        /// Anchored at the top-right corner: x is the full screen width minus the panel width, and
        /// y is 0.
        /// </summary>
        public static Rect GroupRect => new Rect(Screen.width - GroupWidth, 0, GroupWidth, GroupHeight);


        public static string FinalDataPath {
            get {
                if (finalDataPath.Equals(string.Empty)) {
                    if (!YYDataCenterPath.StartsWith(GetExternalStorageDirectory(), StringComparison.Ordinal))
                        YYDataCenterPath = GetExternalStorageDirectory() + YYDataCenterPath;

                    Debug.Log("------------------------------");
                    Debug.Log("YYDataCenterPath is " + YYDataCenterPath);
                    Debug.Log("------------------------------");

                    CheckPath();
                }

                // Checked on every access, so a deleted key folder is created again; failures are
                // only logged and the path is returned anyway.
                try {
                    if (!Directory.Exists(finalDataPath)) {
                        Directory.CreateDirectory(finalDataPath);
                    }
                }
                catch (Exception e) {
                    Debug.Log("finalDataPath " + e);
                }


                return finalDataPath;
            }
        }

        /// <summary>
        /// Creates the root, ConfigData and ProfileData folders in that order, then records
        /// ProfileData/&lt;KEY with spaces removed&gt; as the final path; a KEY of "My Game" gives
        /// &lt;root&gt;/ProfileData/MyGame. The key folder itself is created by FinalDataPath. Any
        /// exception is logged and leaves finalDataPath unchanged.
        /// </summary>
        static void CheckPath() {
            try {
                if (!Directory.Exists(YYDataCenterPath)) {
                    Directory.CreateDirectory(YYDataCenterPath);
                }

                if (!Directory.Exists(YYDataCenterPath + configDataPath)) {
                    Directory.CreateDirectory(YYDataCenterPath + configDataPath);
                }

                if (!Directory.Exists(YYDataCenterPath + profileDataPath)) {
                    Directory.CreateDirectory(YYDataCenterPath + profileDataPath);
                }

                finalDataPath = YYDataCenterPath + profileDataPath + "/" + YYCoreConfig.KEY.Replace(" ", string.Empty);
            }
            catch (Exception e) {
                Debug.Log("checkPath " + e);
            }
        }

        /// <summary>
        /// In the Windows editor this returns the folder above Application.dataPath. In the macOS
        /// editor it returns an empty string, so the root becomes "/YY-DataCenter". Every other
        /// platform queries Android's Environment.getExternalStorageDirectory through JNI and
        /// returns its canonical path.
        /// </summary>
        private static string GetExternalStorageDirectory() {
            string path = string.Empty;

            if (Application.platform == RuntimePlatform.WindowsEditor) {
                //win platform
                path = Application.dataPath + "/..";
                return path;
            }

            if (Application.platform != RuntimePlatform.OSXEditor &&
                Application.platform != RuntimePlatform.WindowsEditor)
            {
                //Android platform
                AndroidJavaClass jc = new AndroidJavaClass("android.os.Environment");
                AndroidJavaObject jo = jc.CallStatic<AndroidJavaObject>("getExternalStorageDirectory");
                path = jo.Call<string>("getCanonicalPath");
            }

            return path;
        }

        /// <summary>
        /// Returns true when WRITE_EXTERNAL_STORAGE is granted. Android API levels below 23 grant
        /// permissions at install time, so those return true at once. Any exception, such as the
        /// Java classes being missing off Android, is logged and also returns true.
        /// </summary>
        public static bool VerifyWritePermision() {
            try {
                AndroidJavaClass jc = new AndroidJavaClass("android.os.Build$VERSION");
                int SDK_INT = jc.GetStatic<int>("SDK_INT");

                if (SDK_INT < 23) {
                    return true;
                }

                if (ShowLog)
                    Debug.Log("VerifyWritePermision SDK_INT : " + SDK_INT);

                AndroidJavaClass jcUnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject jo = jcUnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
                // Request code passed to requestPermissions.
                int result = 1;

                // checkSelfPermission returns 0 for a granted permission, so equality with this
                // value means granted.
                int noWriteToSDCard = 0;
                string[] permissions = new string[] {
                    "android.permission.READ_EXTERNAL_STORAGE", "android.permission.WRITE_EXTERNAL_STORAGE"
                };


                int readpermission =
                    jo.Call<int>("checkSelfPermission", "android.permission.WRITE_EXTERNAL_STORAGE");

                if (ShowLog) {
                    Debug.Log("check 11 is " + readpermission);
                    Debug.Log("VerifyWritePermision : " + (readpermission == noWriteToSDCard));
                }

                if (readpermission != noWriteToSDCard) {
                    // Shows the system dialog for both read and write storage; the call returns
                    // before the user answers.
                    jo.Call("requestPermissions", permissions, result);
                    if (ShowLog) {
                        Debug.Log("VerifyWritePermision  request  11 : requestPermissions");
                    }
                }


                // Checked again straight after the request; because the dialog is asynchronous,
                // this can still report the state from before the user answered.
                readpermission =
                    jo.Call<int>("checkSelfPermission", "android.permission.WRITE_EXTERNAL_STORAGE");

                if (ShowLog) {
                    Debug.Log("check 22 is " + readpermission);
                    Debug.Log("VerifyWritePermision  : " + (readpermission == noWriteToSDCard));
                }

                return readpermission == noWriteToSDCard;
            }
            catch (Exception e) {
                Debug.Log(" is  VerifyWritePermision is " + e);
            }

            return true;
        }

        #region Test

        /// <summary>
        /// Example: frameId 42 and ".png" give &lt;FinalDataPath&gt;/42.png.
        /// </summary>
        public static string GetFrameIdWithExtFilePath(string extension) {
            return string.Format("{0}/{1}{2}", FinalDataPath, frameId, extension);
        }


        private static bool _log2File = false;
        private static StreamWriter logSw;

        /// <summary>
        /// Always writes to the Unity console. The file copy is made only when _log2File is set and
        /// logSw is open, and it writes a timestamp header, then the content, then a blank
        /// separator line.
        /// </summary>
        public static void Log(string content) {
            Debug.Log(content);
            if (_log2File && logSw != null) {
                logSw.WriteLine("UWA " + DateTime.Now.ToString("yyyyMMdd HHmmss :"));
                logSw.WriteLine(content);
                logSw.WriteLine(string.Empty);
            }
        }

        #endregion

        #region  splice string

        /// <summary>
        /// Flattens text onto one line with no plain commas: "a,b\r\nc" becomes "a’b^^c". A null
        /// argument throws.
        /// </summary>
        public static string StringReplace(string orc) {
            return orc.Replace("\n", "^").Replace("\r", "^").Replace(",", "’");
        }

        /// <summary>
        /// An empty file gives an empty array, and a missing file throws from the StreamReader
        /// constructor. ReadLine splits on \n, \r and \r\n.
        /// </summary>
        public static string[] ReadAllLinesFromFile(string path) {
            var list = new System.Collections.Generic.List<string>();
            using (StreamReader sr = new StreamReader(path)) {
                string line;
                while ((line = sr.ReadLine()) != null) {
                    list.Add(line);
                }
            }

            return list.ToArray();
        }

        #endregion
    }
}
