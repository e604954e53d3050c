/*
 * Holds a snapshot of device readings. When the component awakes it resets the snapshot: battery,
 * temperature and network counters start at -1, memory and GPU time at zero, and the CPU
 * temperature list starts empty.
 */
using System.Collections.Generic;
using UnityEngine;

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

public class YYHardwareTrackManager : MonoBehaviour
{
    protected RuntimeInfo _runtimeInfo;
    void Awake() {
        InitWithConfig(null);
    }

    protected void InitWithConfig(Dictionary<string, string> config) {
        
        // CpuLoads, CpuFreqs and LastCpuTicks stay null and GpuLoad stays 0 after this reset.
        _runtimeInfo = new RuntimeInfo() {
            PssInfo = Vector4.zero,
            Battery = -1f,
            NetworkOut = -1L,
            NetworkIn = -1L,
            Temperature = -1f,
            CpuTemp = new List<float>(),
            GpuTime = 0f,
           
        };
    }
}
