/*
 * The tracker of the Assets mode. At the end of each recorded frame it gathers the loaded assets
 * of each tracked type into a FrameTypeCapture: assets of one type that share a name are one
 * AssetInfo, keyed by the name's hash, with a duplicate count and a size from YYUProfiler. It
 * appends one line per type to its current log file, "frameId,typeIdx,totalCount,totalSize". On
 * the first pass and on the pass after MakeNextGetAllAssets (a scene load) it also lists every
 * asset, "frameId,typeIdx,hashCode,dupCount,totalSize,name".
 */
namespace DraneBex.Core
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using UnityEngine;

    public class AssetTrackManager : BaseTrackerManager
    {
        static readonly Type[] TrackedTypes =
        {
            typeof(Texture), typeof(Mesh), typeof(Material), typeof(Shader), typeof(AnimationClip), typeof(AudioClip), typeof(Font)
        };

        readonly FrameTypeCapture[] _captures = new FrameTypeCapture[TrackedTypes.Length];
        readonly StringBuilder _lines = new StringBuilder();
        bool _getAllNext = true;

        public AssetTrackManager(string extension, Dictionary<string, string> config) : base(extension, config, 200)
        {
            for (int i = 0; i < _captures.Length; i++)
            {
                _captures[i] = new FrameTypeCapture(i);
            }
        }

        public void MakeNextGetAllAssets()
        {
            _getAllNext = true;
        }

        protected override void InitWithConfig(Dictionary<string, string> config)
        {
            _getAllNext = true;
        }

        protected override void DoUpdateAtEnd()
        {
            if (string.IsNullOrEmpty(LogFile))
            {
                return;
            }
            bool getAll = _getAllNext;
            _getAllNext = false;
            _lines.Length = 0;
            var names = getAll ? new Dictionary<int, string>() : null;
            foreach (var capture in _captures)
            {
                Capture(capture, names);
                int totalSize = 0;
                foreach (var info in capture.hashCode2AssetInfo.Values)
                {
                    totalSize += info.totalSize;
                }
                _lines.Append(WGCoreUtils.frameId).Append(',').Append(capture.typeIdx).Append(',')
                    .Append(capture.totalCount).Append(',').Append(totalSize).Append('\n');
                if (!getAll)
                {
                    continue;
                }
                foreach (var info in capture.hashCode2AssetInfo.Values)
                {
                    _lines.Append(WGCoreUtils.frameId).Append(',').Append(capture.typeIdx).Append(',').Append(info.hashCode).Append(',')
                        .Append(info.dupCount).Append(',').Append(info.totalSize).Append(',')
                        .Append(WGCoreUtils.StringReplace(names[info.hashCode])).Append('\n');
                }
            }
            File.AppendAllText(LogFile, _lines.ToString());
        }

        static void Capture(FrameTypeCapture capture, Dictionary<int, string> names)
        {
            capture.Reset();
            foreach (var asset in Resources.FindObjectsOfTypeAll(TrackedTypes[capture.typeIdx]))
            {
                string name = asset.name ?? string.Empty;
                int hash = Animator.StringToHash(name);
                int size = Math.Max(0, YYUProfiler.GetRuntimeMemorySize(asset));
                AssetInfo info;
                capture.hashCode2AssetInfo[hash] = capture.hashCode2AssetInfo.TryGetValue(hash, out info)
                    ? new AssetInfo(hash, info.dupCount + 1, info.totalSize + size)
                    : new AssetInfo(hash, 1, size);
                capture.totalCount++;
                if (names != null)
                {
                    names[hash] = name;
                }
            }
        }
    }
}
