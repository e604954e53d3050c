/*
 * Polls Android thermal zone files every interTime seconds. It stores the raw readings and an
 * averaged Celsius value in the runtime info object, and OnGUI prints that value at the top of the
 * screen. Zones are read from index 0 upward until a file is missing. A second directory layout is
 * tried only when the first has no zone 0.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DraneBex.OffLine;
using UnityEngine;

/// <summary>
/// Android平台硬件使用信息监控
/// </summary>
public class YYAndroidHardwareTrackManager : YYHardwareTrackManager
{
    /// <summary>
    /// Seconds since the last poll; it is reset to zero rather than reduced by interTime, so
    /// leftover time is dropped.
    /// </summary>
    private float updateTime = 0f;
    string tempPathFormat = "/sys/class/thermal/thermal_zone{0}/temp";
    string tempPathFormat2 = "/sys/devices/virtual/thermal/thermal_zone{0}/temp";
    public float interTime = 1f;

    void Update()
    {
        updateTime += Time.deltaTime;
        if (updateTime >= interTime)
        {
            UpdateTemperature();
            updateTime = 0;
        }
    }


    void OnGUI()
    {
        int w = Screen.width, h = Screen.height;
        GUIStyle style = new GUIStyle();
        // The label area is 2% of screen height and the font size is h*2/30; at 1080 pixels these
        // are 21 and 72.
        Rect rect = new Rect(0, 0, w, h * 2 / 100);
        style.alignment = TextAnchor.UpperLeft;
        style.fontSize = h * 2 / 30;
        style.normal.textColor = new Color(0.0f, 0.0f, 0.5f, 1.0f);
        float temperature = _runtimeInfo.Temperature;
        string temperatureStr = String.Format("温度 ({0:0.00} 摄氏度)", temperature);

        GUI.Label(rect, temperatureStr, style);
    }

    private void UpdateTemperature()
    {
        int index = 0;
        string tempPath = string.Format(tempPathFormat, index);
        List<float> tempList = new List<float>();
        // CpuTemp gets one slot per zone found, set to -1 first, so a zone that fails to read or
        // parse keeps -1.
        _runtimeInfo.CpuTemp.Clear();
        while (File.Exists(tempPath))
        {
            _runtimeInfo.CpuTemp.Add(-1);
            int count = _runtimeInfo.CpuTemp.Count - 1;
            try
            {
                string[] tempArr = YYCoreUtils.ReadAllLinesFromFile(tempPath);
                // A file is used only if it has exactly one non-empty line; any exception from
                // reading or parsing is swallowed.
                if (tempArr.Length == 1 && !string.IsNullOrEmpty(tempArr[0]))
                {
                    float curT = float.Parse(tempArr[0]);
                    // Values are scaled by size: 45 stays 45, 450 becomes 45 and 45000 becomes 45.
                    // Exactly 100, exactly 1000 and values at or below zero are kept raw in
                    // CpuTemp but left out of the average.
                    if (curT < 100 && curT > 0)
                    {
                        tempList.Add(curT);
                    }
                    if (curT < 1000 && curT > 100)
                    {
                        tempList.Add(curT / 10);
                    }
                    if (curT > 1000)
                    {
                        tempList.Add(curT / 1000);
                    }
                    _runtimeInfo.CpuTemp[count] = curT;
                }
            }
            catch (Exception)
            {
            }
            index++;
            tempPath = string.Format(tempPathFormat, index);
        }
        // index is still 0 only when zone 0 of the first layout is missing, which makes the second
        // layout the fallback.
        if (index == 0)
        {
            _runtimeInfo.CpuTemp.Clear();
            tempPath = string.Format(tempPathFormat2, index);
            while (File.Exists(tempPath))
            {
                _runtimeInfo.CpuTemp.Add(-1);
                int count = _runtimeInfo.CpuTemp.Count - 1;
                try
                {
                    string[] tempArr = YYCoreUtils.ReadAllLinesFromFile(tempPath);
                    if (tempArr.Length == 1 && !string.IsNullOrEmpty(tempArr[0]))
                    {
                        float curT = float.Parse(tempArr[0]);
                        if (curT < 100 && curT > 0)
                        {
                            tempList.Add(curT);
                        }
                        if (curT < 1000 && curT > 100)
                        {
                            tempList.Add(curT / 10);
                        }
                        if (curT > 1000)
                        {
                            tempList.Add(curT / 1000);
                        }
                        _runtimeInfo.CpuTemp[count] = curT;
                    }
                }
                catch (Exception)
                {
                }
                index++;
                tempPath = string.Format(tempPathFormat2, index);
            }
        }
        // Temperature keeps its previous value when no zone produced a usable reading.
        if (index != 0 && tempList.Count != 0)
        {
            float tempDict = 0;
            for (int i = 0; i < tempList.Count; i++)
            {
                tempDict += tempList[i];
            }
            // Plain mean of the scaled readings; 40 and 50 give 45.
            _runtimeInfo.Temperature = tempDict / tempList.Count;
        }
    }
}
