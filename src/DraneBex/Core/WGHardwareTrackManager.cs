/*
 * Marks, on each end-of-update pass, which hardware readings are due this frame. Each registered
 * task carries a type bit and a frame interval. The bits of due tasks are ORed into
 * MaskInto2Write, and the derived class's CheckInfoToWrite runs right after. Every task counts as
 * due on the first pass.
 */
using System;
using System.Collections.Generic;

namespace DraneBex.Core
{
    public abstract class WGHardwareTrackManager : BaseTrackerManager
    {
        private readonly List<WGHardwareTrackTask> _tasks = new List<WGHardwareTrackTask>();
        protected int MaskInto2Write;
        protected int CurrentFrame;
        bool _firstWrite = true;

        /// <summary>
        /// Each value is a distinct power of two, so several types can share one int mask without
        /// clashing.
        /// </summary>
        internal static Dictionary<string, int> TypeMask = new Dictionary<string, int>
        {
            {"Network", 1},
            {"Memory", 2},
            {"Battery", 4},
            {"Temperature", 8},
            {"GpuLoad", 16},
            {"CpuLoad", 32},
        };

        protected WGHardwareTrackManager(string extension, Dictionary<string, string> config) : base(extension, config, 200)
        {
        }
        protected override void DoUpdateAtEnd()
        {
            // The mask is rebuilt before CheckInfoToWrite runs, so an override that reads
            // MaskInto2Write sees this frame's value rather than the previous one.
            CheckTimeAndDoTask();
            CheckInfoToWrite();
        }
        void CheckTimeAndDoTask()
        {
            // Cleared every pass so bits from earlier frames do not carry over.
            MaskInto2Write = 0;
            CurrentFrame = WGCoreUtils. frameId;
            for (int i = 0; i < _tasks.Count; i++)
            {
                WGHardwareTrackTask task = _tasks[i];
                // With the GpuLoad task's interval of 60, frames 0, 60 and 120 set bit 16, and
                // frame 61 sets nothing. An interval of 0 would make the modulo throw.
                if (_firstWrite || CurrentFrame % task.FrameInternal == 0)
                {
                    MaskInto2Write |= task.Mask;
                }
            }
            _firstWrite = false;
        }

        /// <summary>
        /// The config argument is not read; only one task is added, GpuLoad every 60 frames.
        /// </summary>
        protected override void InitWithConfig(Dictionary<string, string> config)
        {
            _tasks.Add(new WGHardwareTrackTask(TypeMask["GpuLoad"], 60, 1));
        }
        protected abstract void CheckInfoToWrite();

        protected class WGHardwareTrackTask {

            public int FrameInternal;
            public int Mask;
            /// <summary>
            /// The interval is the product of the two counts, so (16, 60, 1) gives FrameInternal
            /// 60.
            /// </summary>
            public WGHardwareTrackTask( int m, int f,    int n ) {
                Mask = m;
                FrameInternal = f * n;
            }
        }
    }
}
