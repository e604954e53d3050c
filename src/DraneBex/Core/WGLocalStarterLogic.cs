/*
 * Carries out each step the starter's state machine requests. Staring creates the screen tracker
 * and one mode-specific tracker, then calls BaseTrackerManager.PrepareAll. Preparing writes a
 * system-info file, then initialises and starts all trackers, and stopping stops them and writes
 * the ending flag. After creation, trackers are driven only through BaseTrackerManager's static
 * All calls; the fields here let LevelWasLoaded reach the asset tracker. Each Recording call
 * advances the shared frame counter, lets trackers switch log files and schedules an end-of-frame
 * update. Scene changes are appended to a scene file keyed by that counter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using DraneBex.CoreNative;

namespace DraneBex.Core
{
    public class WGLocalStarterLogic
    {
        private WGLocalStarter yYLocalStarter;


        /// <summary>
        /// One static settings table, passed to every tracker that takes a config.
        /// </summary>
        static readonly Dictionary<string, string> LocalConfig2 = new Dictionary<string, string>
        {
            {"Enable", "true"},
            {"TimeInterval", "2"}
        };

		/// <summary>
		/// A single WaitForEndOfFrame reused by every per-frame coroutine instead of allocating one
		/// each frame.
		/// </summary>
		readonly WaitForEndOfFrame _endOfFrame = new WaitForEndOfFrame();


        AssetTrackManager _assetTrackManager;

		WGAndroidHardwareTrackManager _hardwareTrackManager;

        LuaTrackManager _luaTrackManager;

        WGScreenTrackManager _screenTrackManager;

        eTestMode m_testMode;


        public WGLocalStarterLogic(WGLocalStarter m_yYLocalStarter)
        {
            yYLocalStarter = m_yYLocalStarter;
        }


        /// <summary>
        /// Exactly one mode tracker is created; a mode with no case gets only the screen tracker.
        /// PrepareAll is called after the managers exist.
        /// </summary>
        public void Staring(eTestMode _testMode)
        {
            m_testMode = _testMode;
            _screenTrackManager = WGScreenTrackManager.Get(LocalConfig2);
            switch (_testMode)
			{
				case eTestMode.Assets:
					_assetTrackManager = new AssetTrackManager(".at", LocalConfig2);
					break;
				case eTestMode.Lua:
					_luaTrackManager = new LuaTrackManager(".ml", LocalConfig2);
					break;
				case eTestMode.Overview:
					_hardwareTrackManager = new WGAndroidHardwareTrackManager();
					break;
			}

            BaseTrackerManager.PrepareAll();

        }

        /// <summary>
        /// The system-info file is written under FinalDataPath before trackers are initialised and
        /// started.
        /// </summary>
        public void Preparing()
        {
            DumpSystemInfo(WGCoreUtils.FinalDataPath + "/systemInfo");
            BaseTrackerManager.InitAll();
            EnableTrackers();
        }

        /// <summary>
        /// Runs once per frame while recording. frameId is incremented first, so the log switch,
        /// the end-of-frame update and any scene record in that frame share one number.
        /// </summary>
        public void Recording()
        {
            WGCoreUtils.frameId++;
            CheckTimeAndSwitchLogFile();
            // A new coroutine is started on the starter every frame; each one waits for end of
            // frame and then calls UpdateAtEndAll once.
            yYLocalStarter.StartCoroutine(YYStarter_EndOfFrame());
        }

        public void stopping()
        {
            DisableTrackers();

            WGCoreUtils.WriteLocalEndingFlag();
        }


        private void EnableTrackers()
        {
            BaseTrackerManager.StartTrackAll();
        }

        private void CheckTimeAndSwitchLogFile()
        {
            BaseTrackerManager.CheckTimeAndSwitchLogFileAll();
        }

        private IEnumerator YYStarter_EndOfFrame()
        {
            yield return _endOfFrame;
			BaseTrackerManager.UpdateAtEndAll();
        }

        private void DisableTrackers()
        {
            BaseTrackerManager.StopTrackAll();
        }

        /// <summary>
        /// Overwrites the file with one Key:Value line per field, and stores the start timestamp in
        /// YYLocalState.Date.
        /// </summary>
        private void DumpSystemInfo(string path)
        {
            Debug.Log("path is " + path);
            using (StreamWriter systemInfoStream = new StreamWriter(path))
            {
                if (systemInfoStream == null)
                    return;
                YYLocalState.Date = DateTime.Now.ToString("yyyyMMddHHmmss");
                systemInfoStream.WriteLine("StartTime:" + YYLocalState.Date);
                systemInfoStream.WriteLine("PackageName:" + WGCoreUtils.PkgName);
                systemInfoStream.WriteLine("AppName:" + WGCoreUtils.AppName);
                systemInfoStream.WriteLine("BundleVersion:" + WGCoreUtils.BundleVersionName);
                systemInfoStream.WriteLine("BundleVersionCode:" + WGCoreUtils.BundleVersionCode);
                systemInfoStream.WriteLine("TestMode:" + m_testMode);
                systemInfoStream.WriteLine("UnityVersion:" + Application.unityVersion);
                systemInfoStream.WriteLine("Platform:" + Application.platform);
                systemInfoStream.WriteLine("OperatingSystem:" + SystemInfo.operatingSystem);
                systemInfoStream.WriteLine("DeviceID:" + SystemInfo.deviceUniqueIdentifier);
                systemInfoStream.WriteLine("DeviceName:" + SystemInfo.deviceName);
                // Hyphens are removed from the model, so AB-123 is written as AB123.
                systemInfoStream.WriteLine("DeviceModel:" + SystemInfo.deviceModel.Replace("-", string.Empty));
                systemInfoStream.WriteLine("DeviceType:" + SystemInfo.deviceType);

                systemInfoStream.WriteLine("GraphicsDeviceName:" + SystemInfo.graphicsDeviceName);
                systemInfoStream.WriteLine("GraphicsDeviceVersion:" + SystemInfo.graphicsDeviceVersion);
				systemInfoStream.WriteLine("GraphicsMemorySize:" + SystemInfo.graphicsMemorySize);

                systemInfoStream.WriteLine("ScreenResolution:" + Screen.currentResolution.width + "x" +
                                           Screen.currentResolution.height);
                systemInfoStream.WriteLine("ScreenOrientation:" + Screen.orientation);

                systemInfoStream.Close();
            }
        }

        /// <summary>
        /// Asks an enabled asset tracker to gather all assets on its next pass, then records the
        /// scene name.
        /// </summary>
        public void LevelWasLoaded()
        {
            if (_assetTrackManager != null && _assetTrackManager.Enabled)
            {
                _assetTrackManager.MakeNextGetAllAssets();
            }
            UpdateSceneName();
        }

        private string lastSceneName;

        /// <summary>
        /// Appends a frameId,sceneName line. Empty names and a repeat of the last logged name are
        /// skipped, so loading the same scene twice in a row writes one line.
        /// </summary>
        private void UpdateSceneName()
        {
            string sceneName = Application.loadedLevelName;
            if (!string.IsNullOrEmpty(sceneName))
            {
                if (sceneName != lastSceneName)
                {
                    string dataString = WGCoreUtils.frameId + "," + sceneName + "\n";
                    File.AppendAllText(WGCoreUtils.FinalDataPath + "/scene", dataString);
                    lastSceneName = sceneName;
                }
            }
        }
    }
}
