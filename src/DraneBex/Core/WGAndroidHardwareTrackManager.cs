/*
 * Declares RuntimeInfo, a plain holder for network in/out counters, a memory vector, battery,
 * temperature, GPU figures and per-core CPU readings, beside a class with no members.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DraneBex.Core
{
    public class RuntimeInfo
    {
        public long NetworkIn;
        public long NetworkOut;
        public Vector4 PssInfo;
        public float Battery;
        public float Temperature;
        public List<float> CpuTemp;
        public float GpuLoad;
        public float[] CpuLoads;
        public int[] CpuFreqs;
        public float[] LastCpuTicks;
        public float GpuTime;
    }

    public class WGAndroidHardwareTrackManager
    {

    }
}
