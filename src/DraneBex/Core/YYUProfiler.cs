/*
 * Looks up the engine's Profiler type by reflection and caches its sampling, memory-size and
 * property members. It searches loaded assemblies whose name contains UnityEngine, trying the
 * namespaced type name first and then the older one. StaticInit must run once before
 * GetRuntimeMemorySize, which returns -1 until initialisation gets through every check and sets
 * _enabled. When a Long variant of the memory-size method exists, the Long names are used for
 * every size lookup. Initialisation stops early and leaves the class disabled if the type,
 * BeginSample/EndSample or the supported/enabled properties cannot be found.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using DraneBex.CoreNative;

namespace DraneBex.Core
{
	public class YYUProfiler
	{
		/// <summary>
		/// Set only as the last step of StaticInit, so any early return there keeps every memory
		/// lookup at -1.
		/// </summary>
		static bool _enabled = false;
		static Type _profilerType = null;
        static MethodInfo _beginSampleMtd;
		static MethodInfo _endSampleMtd;

		static MethodInfo _getRuntimeMemorySizeMtd;
        /// <summary>
        /// True when GetRuntimeMemorySizeLong exists; it picks the Long method names and the Int64
        /// unboxing path.
        /// </summary>
        static bool _UseLong = false;

		/// <summary>
		/// Invokes the cached static method with obj and narrows the boxed result. A boxed long
		/// must be unboxed as Int64 before the cast to int. In the default unchecked context a size
		/// above int.MaxValue keeps only its low 32 bits.
		/// </summary>
		public static int GetRuntimeMemorySize(UnityEngine.Object obj)
		{
			if (!_enabled)
				return -1;

			var size = _getRuntimeMemorySizeMtd.Invoke(null, new object[] { obj });

            if (_UseLong)
                return (int)(Int64)size;
            return (int)size;
        }


		static MethodInfo _getMonoHeapSizeMtd;
		static MethodInfo _getMonoUsedSizeMtd;

        #region EditorUsed
        static PropertyInfo _logFilePpt;
        static PropertyInfo _enabledPpt;
        static PropertyInfo _enableBinaryLogPpt;
        static PropertyInfo _supportedPpt;
        static bool _SetArea;

        static MethodInfo _setAreaEnabledMtd;
        #endregion

        public YYUProfiler()
		{

		}

		public static void StaticInit()
		{
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				// Only assemblies whose full name contains UnityEngine are probed, and the first
				// one that yields either type name ends the scan.
				if (assembly.FullName.Contains("UnityEngine"))
				{
					_profilerType = assembly.GetType("UnityEngine.Profiling.Profiler");
					if (_profilerType != null) break;
					_profilerType = assembly.GetType("UnityEngine.Profiler");
					if (_profilerType != null) break;
				}
			}

			if (_profilerType == null)
			{
				if (WGCoreUtils.ShowLog)
					WGCoreUtils.Log("ProfilerType not found.");
				return;
			}
			else
			{
				if (WGCoreUtils.ShowLog)
					WGCoreUtils.Log("_profilerType found.");
			}

			_beginSampleMtd = _profilerType.GetMethod("BeginSample", new Type[] { typeof(string) });
			_endSampleMtd = _profilerType.GetMethod("EndSample", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod);
			// This probe only decides _UseLong; the lookup just below repeats it with the chosen
			// name.
			_getRuntimeMemorySizeMtd = _profilerType.GetMethod("GetRuntimeMemorySizeLong", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod);
			if (_getRuntimeMemorySizeMtd != null)
			{
				_UseLong = true;
			}
			
            _getRuntimeMemorySizeMtd = _profilerType.GetMethod(_UseLong ? "GetRuntimeMemorySizeLong" : "GetRuntimeMemorySize", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod);
            if(_getRuntimeMemorySizeMtd == null)
            {
                Debug.Log("_getRuntimeMemorySizeMtd  is null ");
            }
            else
            {
                Debug.Log("_getRuntimeMemorySizeMtd  is not null ");
            }

			// The Mono heap and used-size methods follow the same Long-or-int naming choice.
			_getMonoHeapSizeMtd = _profilerType.GetMethod(_UseLong ? "GetMonoHeapSizeLong" : "GetMonoHeapSize", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod);
			_getMonoUsedSizeMtd = _profilerType.GetMethod(_UseLong ? "GetMonoUsedSizeLong" : "GetMonoUsedSize", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod);

            #region  Editor
            _logFilePpt = _profilerType.GetProperty("logFile", BindingFlags.Public | BindingFlags.Static);
            _enabledPpt = _profilerType.GetProperty("enabled", BindingFlags.Public | BindingFlags.Static);
            _enableBinaryLogPpt = _profilerType.GetProperty("enableBinaryLog", BindingFlags.Public | BindingFlags.Static);

            _supportedPpt = _profilerType.GetProperty("supported", BindingFlags.Public | BindingFlags.Static);

            #endregion
            // If the sampling methods are missing, init ends here, so the property checks below
            // never run and _enabled stays false.
            if (_beginSampleMtd == null || _endSampleMtd == null)
			{
				if (WGCoreUtils.ShowLog)
					WGCoreUtils.Log("Begin/EndSample not found.");
				return;
			}
			else
			{
				if (WGCoreUtils.ShowLog)
					WGCoreUtils.Log("Begin/EndSample found.");
			}

            if (_supportedPpt == null || _enabledPpt == null)
			{
				if (WGCoreUtils.ShowLog)
					WGCoreUtils.Log("supported/enabled not found.");
				return;
			}
			else
			{
				if (WGCoreUtils.ShowLog)
					WGCoreUtils.Log("supported/enabled found.");
			}

            // The property is optional: when present it is set to -1, and when absent it is
            // skipped.
            PropertyInfo _maxNumberOfSamplesPerFrame = _profilerType.GetProperty("maxNumberOfSamplesPerFrame", BindingFlags.Public | BindingFlags.Static);
            if (_maxNumberOfSamplesPerFrame != null)
			{
                _maxNumberOfSamplesPerFrame.SetValue(null, -1, null);
			}

			// _SetArea records whether SetAreaEnabled exists, so SetProfilerArea does nothing when
			// it does not.
			_setAreaEnabledMtd = _profilerType.GetMethod("SetAreaEnabled", BindingFlags.Public | BindingFlags.Static);
			_SetArea = _setAreaEnabledMtd != null;


			// Enable
			SetProfilerArea(true);

			_enabled = true;
			
			
			if (WGCoreUtils.ShowLog)
				WGCoreUtils.Log("_enabled:"+_enabled.ToString());
		}

		/// <summary>
		/// Passes each of a fixed set of area indices together with v to SetAreaEnabled, in the
		/// order listed.
		/// </summary>
		public static void SetProfilerArea(bool v)
		{
			if (_SetArea)
			{
				_setAreaEnabledMtd.Invoke(null, new object[] { 0, v });
				_setAreaEnabledMtd.Invoke(null, new object[] { 4, v });
				_setAreaEnabledMtd.Invoke(null, new object[] { 3, v });
				_setAreaEnabledMtd.Invoke(null, new object[] { 6, v });
				_setAreaEnabledMtd.Invoke(null, new object[] { 2, v });
			}
		}
	}
}
