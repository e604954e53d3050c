/*
 * The base of the profiling trackers. Every tracker registers itself when created, and the starter
 * drives all of them through the static All calls: PrepareAll reads Enable and TimeInterval from
 * each tracker's config, InitAll hands the config to InitWithConfig, StartTrackAll starts the
 * session clock and the enabled trackers, CheckTimeAndSwitchLogFileAll moves each tracking tracker
 * on to a new file <FinalDataPath>/<frameId><extension> every TimeInterval seconds or every
 * maxFramesPerFile frames, UpdateAtEndAll runs their end-of-frame work and StopTrackAll stops them.
 */
namespace DraneBex.Core
{
    using System.Collections.Generic;
    using System.Globalization;
    using UnityEngine;

    public abstract class BaseTrackerManager
    {
        static readonly List<BaseTrackerManager> _trackers = new List<BaseTrackerManager>();

        readonly string _extension;
        readonly Dictionary<string, string> _config;
        readonly int _maxFramesPerFile;
        float _timeInterval = 1f;
        float _lastSwitchTime;
        int _lastSwitchFrame;
        bool _tracking;

        protected BaseTrackerManager(string extension, Dictionary<string, string> config, int maxFramesPerFile)
        {
            _extension = extension;
            _config = config ?? new Dictionary<string, string>();
            _maxFramesPerFile = maxFramesPerFile;
            _trackers.Add(this);
        }

        /// <summary>
        /// Set by PrepareAll: false only when the config says Enable is not "true".
        /// </summary>
        public bool Enabled { get; private set; }

        /// <summary>
        /// The file the tracker writes its current frames to; empty until the first switch.
        /// </summary>
        protected virtual string LogFile { get; set; }

        protected abstract void InitWithConfig(Dictionary<string, string> config);

        public virtual void StartTrack()
        {
            _tracking = true;
            LogFile = string.Empty;
        }

        public virtual void StopTrack()
        {
            _tracking = false;
        }

        protected virtual void DoUpdateAtEnd()
        {
        }

        public static void PrepareAll()
        {
            foreach (var tracker in _trackers)
            {
                string value;
                float interval;
                tracker.Enabled = !tracker._config.TryGetValue("Enable", out value) || value == "true";
                if (tracker._config.TryGetValue("TimeInterval", out value) && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out interval))
                {
                    tracker._timeInterval = interval;
                }
            }
        }

        public static void InitAll()
        {
            foreach (var tracker in _trackers)
            {
                if (tracker.Enabled)
                {
                    tracker.InitWithConfig(tracker._config);
                }
            }
        }

        /// <summary>
        /// Also starts the session clock that the elapsed-time label and the done file measure from.
        /// </summary>
        public static void StartTrackAll()
        {
            WGCoreUtils.StartTime = Time.realtimeSinceStartup;
            foreach (var tracker in _trackers)
            {
                if (tracker.Enabled && !tracker._tracking)
                {
                    tracker.StartTrack();
                }
            }
        }

        public static void CheckTimeAndSwitchLogFileAll()
        {
            float now = Time.realtimeSinceStartup;
            foreach (var tracker in _trackers)
            {
                if (!tracker._tracking)
                {
                    continue;
                }
                if (!string.IsNullOrEmpty(tracker.LogFile) && now - tracker._lastSwitchTime < tracker._timeInterval
                    && WGCoreUtils.frameId - tracker._lastSwitchFrame < tracker._maxFramesPerFile)
                {
                    continue;
                }
                tracker._lastSwitchTime = now;
                tracker._lastSwitchFrame = WGCoreUtils.frameId;
                tracker.LogFile = WGCoreUtils.GetFrameIdWithExtFilePath(tracker._extension);
            }
        }

        public static void UpdateAtEndAll()
        {
            foreach (var tracker in _trackers)
            {
                if (tracker._tracking)
                {
                    tracker.DoUpdateAtEnd();
                }
            }
        }

        public static void StopTrackAll()
        {
            foreach (var tracker in _trackers)
            {
                if (tracker._tracking)
                {
                    tracker.StopTrack();
                }
            }
        }
    }
}
