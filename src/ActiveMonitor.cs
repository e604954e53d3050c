/*
 * Records each enable or disable of a GameObject with a call trace, and reports objects that were
 * toggled back and forth. Record appends an entry to that object's list in the shared static map.
 * Statistics later scans every list, matches the count and the first and last states against fixed
 * patterns, and logs the full trace history of each match. It then empties the map, so each scan
 * covers only what was recorded since the previous one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// GameObject的激活隐藏状态监视器
/// </summary>
public class ActiveMonitor
{
    struct LogItem
    {
        public bool isEnable;
        public string reason;
        public string trackback;
    }

    /// <summary>
    /// Shared static map from object to its records, kept in call order; Record fills it and only
    /// Statistics empties it.
    /// </summary>
    private static Dictionary<GameObject, List<LogItem>> monitorTargets = new Dictionary<GameObject, List<LogItem>>();

    /// <summary>
    /// 开启对象
    /// </summary>
    /// <param name="gameobj"></param>
    /// <param name="reason"></param>
    public static void OnEnableObj(GameObject gameobj, string reason)
    {
        Record(gameobj, true, reason);
    }

    /// <summary>
    /// 关闭对象
    /// </summary>
    /// <param name="gameobj"></param>
    /// <param name="reason"></param>
    public static void OnDisableObj(GameObject gameobj, string reason)
    {
        Record(gameobj, false, reason);
    }

    /// <summary>
    /// 记录
    /// </summary>
    /// <param name="gameobj"></param>
    /// <param name="isEnable"></param>
    /// <param name="reason"></param>
    private static void Record(GameObject gameobj, bool isEnable, string reason)
    {
        // Nothing is recorded without GameRoot.Instance, because the trace text comes from it.
        if (null == gameobj || null == GameRoot.Instance)
        {
            return;
        }

        List<LogItem> logs = null;
        // The first record for an object creates its list.
        if (!monitorTargets.TryGetValue(gameobj, out logs))
        {
            logs = new List<LogItem>();
            monitorTargets.Add(gameobj, logs);
        }

        LogItem log = new LogItem();
        log.isEnable = isEnable;
        log.reason = reason;
        string operation = isEnable ? "Enable" : "Disable";
        // The stored trace starts with the operation, as in "Enable <trace>".
        log.trackback = string.Format("{0} {1}", operation, GameRoot.Instance.GetDebugTrackback());
        logs.Add(log);
    }

    /// <summary>
    /// 统计各个界面操作状态
    /// </summary>
    public static void Statistics()
    {
        foreach (var item in monitorTargets)
        {
            List<LogItem> logs = item.Value;
            // Fewer than two records cannot show a toggle; Unity's overloaded null check also
            // skips destroyed objects.
            if (null == item.Key || logs.Count < 2)
            {
                continue;
            }

            bool isError = false;
            LogItem firstLog = logs[0];
            LogItem lastLog = logs[logs.Count - 1];

            // GameObjectAttach先激活Attach,所以最少4个操作,UI3DModel2个操作,UIEffect2个操作
            if ((firstLog.reason == "GameObjectAttach" && logs.Count < 4)
                || (firstLog.reason == "UI3DModel" && logs.Count < 3)
                || (firstLog.reason == "UIEffect" && logs.Count < 3)
                || (firstLog.reason == "UIOverrideOrder" && logs.Count < 3))
            {
                continue;
            }

            // 第一个是true,最后一个不是true,第二层调用
            if (firstLog.isEnable && (logs.Count % 2 == 0) && !lastLog.isEnable)
            {
                isError = true;
            }

            // 第一个不是true,最后一个不是true,最后一层调用
            if (!firstLog.isEnable && (logs.Count % 2 != 0) && !lastLog.isEnable)
            {
                isError = true;
            }

            // 第一个是true,最后一个是true,最后一层调用
            if (firstLog.isEnable && (logs.Count % 2 != 0) && lastLog.isEnable)
            {
                isError = true;
            }

            if (isError)
            {
                StringBuilder logtrackback = new StringBuilder();
                // Traces are joined with newlines, with no trailing newline.
                for (int i = 0; i < logs.Count; i++)
                {
                    if (i >= 1)
                    {
                        logtrackback.Append("\n");
                    }
                    logtrackback.Append(logs[i].trackback);
                }
                string path = UtilU3d.GetGameObjectFullPath(item.Key);
                // One match raises a Lua warning and writes an error log with the first reason,
                // the record count, the object path and all traces.
                GameRoot.AddLuaWarning("【Lua性能问题】对象来回激活, 代码质量差导致严重性能问题，马上修改！！(查看控制台日志)", "Low");
                Debug.LogErrorFormat("[{0}]激活和隐藏之间来回切换，影响性能！！！代码质量差！！！马上处理 ！！！次数：{1} ，路径:{2} \n {3}", firstLog.reason, item.Value.Count, path, logtrackback);
            }
        }
        monitorTargets.Clear();
    }
}
