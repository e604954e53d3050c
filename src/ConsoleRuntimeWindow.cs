/*
 * Captures every message Unity reports through Application.logMessageReceived into an in-memory
 * list and shows it as a filterable, selectable console inside an IMGUI window. It also keeps a
 * separate text buffer of error entries that is flushed to a log file. Init subscribes and
 * restores filter choices from player prefs. Each received message folds asserts and exceptions
 * into errors, trims the list per type and may trigger a timed save. OnDraw rebuilds the counts
 * and draws the list plus the selected entry's stack trace, Update persists filter changes, and
 * Destroy archives the file when errors occurred before unsubscribing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

public class ConsoleRuntimeWindow : IDebugWindow
{
    /// <summary>
    /// Entries are held oldest first; nodes are kept so the selection can be tracked by node
    /// identity across frames.
    /// </summary>
    private LinkedList<DebugLogItem> m_Logs = new LinkedList<DebugLogItem>();

    /// <summary>
    /// Recomputed from m_Logs by RefreshCount, so they describe what the list currently holds
    /// rather than everything ever received.
    /// </summary>
    private int m_InfoCount;
    private int m_WarningCount;
    private int m_ErrorCount;
    private int m_ExceptionCount;

    private Vector2 m_LogScrollPosition = Vector2.zero;
    private Vector2 m_StackScrollPosition = Vector2.zero;

    /// <summary>
    /// Node of the entry whose details are shown; OnDraw resets it to null whenever no visible row
    /// reports itself selected.
    /// </summary>
    private LinkedListNode<DebugLogItem> m_SelectedNode;

    private DebugLogWriter m_Writer = new DebugLogWriter();
    /// <summary>
    /// Realtime-since-startup value after which the next received message flushes the error buffer;
    /// 0 makes the first message save immediately.
    /// </summary>
    private float m_AutoSaveTime = 0f;
    /// <summary>
    /// Set by SetErrorListener and invoked for every message treated as an error.
    /// </summary>
    private Action m_LogErrorCallBack;

    //设置
    [SerializeField]
    private int m_MaxLine = 99;
    [SerializeField]
    private string m_DateTimeFormat = "[HH:mm:ss.fff] ";
    [SerializeField]
    private Color32 m_InfoColor = Color.white;
    [SerializeField]
    private Color32 m_WarningColor = Color.yellow;
    [SerializeField]
    private Color32 m_ErrorColor = Color.red;
    [SerializeField]
    private bool m_InfoFilter = true;
    [SerializeField]
    private bool m_WarningFilter = true;
    [SerializeField]
    private bool m_ErrorFilter = true;
    /// <summary>
    /// The Last* copies hold the filter values already written to player prefs; Update compares
    /// against them so it saves only on change.
    /// </summary>
    [SerializeField]
    private bool m_LastInfoFilter = true;
    private bool m_LastWarningFilter = true;
    private bool m_LastErrorFilter = true;
    private bool m_LastExceptionFilter = true;
    [SerializeField]
    private bool m_LockScroll = false;

    /// <summary>
    /// Static, so errors counted by any instance decide whether Destroy archives the file; it is
    /// reset only there.
    /// </summary>
    private static int s_RuneTimeErrorTotalCount = 0;
    /// <summary>
    /// Static buffer of formatted error entries waiting to be written; Write empties it after each
    /// flush.
    /// </summary>
    private static StringBuilder s_StringBuilder = new StringBuilder();

    public void Init()
    {
        // Subscribing first means messages logged from here on reach OnLogMessageReceived.
        Application.logMessageReceived += OnLogMessageReceived;
        //读取配置
        m_InfoFilter = m_LastInfoFilter = PlayerPrefHelper.GetBool("runtime_debug_log_filter", true);
        m_WarningFilter = m_LastWarningFilter = PlayerPrefHelper.GetBool("runtime_debug_warning_filter", true);
        m_ErrorFilter = m_LastErrorFilter = PlayerPrefHelper.GetBool("runtime_debug_error_filter", true);
    }

    public void Destroy()
    {
        // Only when at least one error was seen, the pending error text is flushed first so the
        // archived copy includes it, then the log file is copied into the ErrorLog folder.
        if (s_RuneTimeErrorTotalCount > 0)
        {
            Debug.Log("create error log file success ");
            Write();
            m_Writer.CopyFile();
            s_RuneTimeErrorTotalCount = 0;
        }
        Application.logMessageReceived -= OnLogMessageReceived;
        m_AutoSaveTime = 0f;
        m_LogErrorCallBack = null;
    }

    public void OnDraw()
    {
        // Counts are recomputed every frame so the toggle labels reflect clears and trims.
        RefreshCount();
        //清除按钮
        GUILayout.BeginHorizontal();

        if (GUILayout.Button("Clear All", GUILayout.Width(100f)))
        {
            Clear();
        }

        if (GUILayout.Button("Save", GUILayout.Width(100f)))
        {
            Write();
        }


        if (GUILayout.Button("Open Log File", GUILayout.Width(200f)))
        {
            OpenLogFile();
        }

        if (GUILayout.Button("Open Folder", GUILayout.Width(200f)))
        {
            OpenFolder();
        }

        m_LockScroll = GUILayout.Toggle(m_LockScroll, "Lock Scroll", GUILayout.Width(90f));
        GUILayout.FlexibleSpace();

        //log按钮
        m_InfoFilter = GUILayout.Toggle(m_InfoFilter, string.Format("Info ({0})", m_InfoCount.ToString()), GUILayout.Width(90f));
        m_WarningFilter = GUILayout.Toggle(m_WarningFilter, string.Format("Warning ({0})", m_WarningCount.ToString()), GUILayout.Width(90f));
        m_ErrorFilter = GUILayout.Toggle(m_ErrorFilter, string.Format("Error ({0})", m_ErrorCount.ToString()), GUILayout.Width(90f));
        GUILayout.EndHorizontal();

        //展示
        GUILayout.BeginVertical("box");
        if (m_LockScroll)
        {
            // GUILayout clamps a scroll offset that lies beyond the content, so this pins the list
            // to its newest, bottom entry.
            m_LogScrollPosition.y = float.MaxValue;
        }
        m_LogScrollPosition = GUILayout.BeginScrollView(m_LogScrollPosition);
        bool selected = false;
        // Entries whose type filter is off are skipped with continue; the break only leaves the
        // switch, so shown entries fall through to the toggle.
        for (LinkedListNode<DebugLogItem> current = m_Logs.First; current != null; current = current.Next)
        {
            switch (current.Value.LogType)
            {
                case LogType.Log:
                    if (!m_InfoFilter) continue;
                    break;
                case LogType.Warning:
                    if (!m_WarningFilter) continue;
                    break;
                case LogType.Error:
                    if (!m_ErrorFilter) continue;
                    break;
            }
            // Each row is a toggle that is on only for the selected node. Clicking a different row
            // makes it the selection and resets the stack view to the top, while clicking the
            // selected row turns it off.
            if (GUILayout.Toggle(m_SelectedNode == current, GetLogString(current.Value)))
            {
                selected = true;
                if (m_SelectedNode != current)
                {
                    m_SelectedNode = current;
                    m_StackScrollPosition = Vector2.zero;
                }
            }
        }
        // No visible row was on this frame (the row was clicked off, hidden by a filter or
        // cleared), so the detail view is emptied.
        if (!selected)
        {
            m_SelectedNode = null;
        }
        GUILayout.EndScrollView();
        GUILayout.EndVertical();

        GUILayout.BeginVertical("box");
        m_StackScrollPosition = GUILayout.BeginScrollView(m_StackScrollPosition, GUILayout.Height(300f));
        if (m_SelectedNode != null)
        {
            GUILayout.BeginHorizontal();
            var logColor = GetLogStringColor(m_SelectedNode.Value.LogType);
            // Color32 channels become two-digit hex for rich text; for example, red (255,0,0,255)
            // gives "<color=#ff0000ff>".
            GUILayout.Label(string.Format("<color=#{0}{1}{2}{3}><b><size=18>{4}</size></b></color>",
            logColor.r.ToString("x2"), logColor.g.ToString("x2"), logColor.b.ToString("x2"), logColor.a.ToString("x2"),
            m_SelectedNode.Value.LogMessage));
            if (GUILayout.Button("复制", GUILayout.Width(60), GUILayout.Height(30)))
            {
                // A throwaway TextEditor is used only to put the message and stack trace on the
                // system clipboard.
                TextEditor editor = new TextEditor();
                editor.text = $"{m_SelectedNode.Value.LogMessage}\n\n{m_SelectedNode.Value.StackTrack}";
                editor.OnFocus();
                editor.Copy();
            }

            GUILayout.EndHorizontal();
            GUILayout.Label(string.Format("<size=18>{0}</size>", m_SelectedNode.Value.StackTrack));
        }
        GUILayout.EndScrollView();
        GUILayout.EndVertical();
    }

    public void OnEnter()
    {

    }

    public void OnLeave()
    {

    }

    public void Update()
    {
        //保存筛选选项
        if (m_LastInfoFilter != m_InfoFilter)
        {
            m_LastInfoFilter = m_InfoFilter;
            PlayerPrefHelper.SetBool("runtime_debug_log_filter", m_InfoFilter);
        }

        if (m_LastWarningFilter != m_WarningFilter)
        {
            m_LastWarningFilter = m_WarningFilter;
            PlayerPrefHelper.SetBool("runtime_debug_warning_filter", m_WarningFilter);
        }

        if (m_LastErrorFilter != m_ErrorFilter)
        {
            m_LastErrorFilter = m_ErrorFilter;
            PlayerPrefHelper.SetBool("runtime_debug_error_filter", m_ErrorFilter);
        }
    }

    /// <summary>
    /// Only the displayed list is emptied; the error buffer and the static error total stay as they
    /// are, so saving and archiving still see earlier errors.
    /// </summary>
    private void Clear()
    {
        m_Logs.Clear();
    }

    #region Log
    public int InfoCount
    {
        get
        {
            return m_InfoCount;
        }
    }

    public int WarningCount
    {
        get
        {
            return m_WarningCount;
        }
    }

    public int ErrorCount
    {
        get
        {
            return m_ErrorCount;
        }
    }

    public int ExceptionCount
    {
        get
        {
            return m_ExceptionCount;
        }
    }

    /// <summary>
    /// Single pass over m_Logs; exceptions and asserts are already stored as errors, so only three
    /// types are counted.
    /// </summary>
    public void RefreshCount()
    {
        m_InfoCount = 0;
        m_WarningCount = 0;
        m_ErrorCount = 0;
        for (LinkedListNode<DebugLogItem> current = m_Logs.First; current != null; current = current.Next)
        {
            switch (current.Value.LogType)
            {
                case LogType.Log:
                    m_InfoCount++;
                    break;
                case LogType.Warning:
                    m_WarningCount++;
                    break;
                case LogType.Error:
                    m_ErrorCount++;
                    break;
            }
        }
    }

    /// <summary>
    /// Any other type, including Exception and Assert, reports 0.
    /// </summary>
    public int GetCount(LogType logType)
    {
        switch (logType)
        {
            case LogType.Error:
                return m_ErrorCount;
            case LogType.Warning:
                return m_WarningCount;
            case LogType.Log:
                return m_InfoCount;
            default:
                return 0;
        }
    }

    private void OnLogMessageReceived(string logMessage, string stackTrace, LogType logType)
    {
        // Folding these into Error means they are shown, filtered, colored, buffered and capped as
        // errors.
        if (logType == LogType.Assert || logType == LogType.Exception)
        {
            logType = LogType.Error;
        }

        var debugLogItem = new DebugLogItem(logType, logMessage, stackTrace);

        // Only errors go to the file buffer, raise the static total and fire the listener; every
        // type is added to the list below.
        if (logType == LogType.Error)
        {
            AppendLog(debugLogItem);
            s_RuneTimeErrorTotalCount++;

            if (m_LogErrorCallBack != null)
            {
                m_LogErrorCallBack();
            }
        }

        m_Logs.AddLast(debugLogItem);
        RefreshCount();

        // Example: with m_MaxLine 99, the 100th warning makes the count 100, so one warning is
        // removed. Counts are not refreshed after the removal; the next RefreshCount call corrects
        // them.
        if (GetCount(logType) > m_MaxLine)
        {
            RemoveLog(logType);
        }

        CheckAutoSave();
    }

    private void RemoveLog(LogType logType)
    {
        // Remove(value) takes out the first matching node, which is current. A removed node's Next
        // is null, so the loop ends after the first match and exactly one entry of that type is
        // dropped.
        for (LinkedListNode<DebugLogItem> current = m_Logs.First; current != null; current = current.Next)
        {
            if (current.Value.LogType == logType)
            {
                m_Logs.Remove(current.Value);
            }
        }
    }

    /// <summary>
    /// Row text is the colored, time-stamped first line of the message; the full message appears
    /// only in the detail view.
    /// </summary>
    private string GetLogString(DebugLogItem debugLogItem)
    {
        var logColor = GetLogStringColor(debugLogItem.LogType);
        return string.Format("<color=#{0}{1}{2}{3}><size=18>{4}{5}</size></color>",
            logColor.r.ToString("x2"), logColor.g.ToString("x2"), logColor.b.ToString("x2"), logColor.a.ToString("x2"),
            debugLogItem.LogTime.ToString(m_DateTimeFormat), debugLogItem.FirstRowMessage);
    }

    internal Color32 GetLogStringColor(LogType logType)
    {
        // Types without a case fall back to white.
        Color32 logColor = Color.white;
        switch (logType)
        {
            case LogType.Log:
                logColor = m_InfoColor;
                break;
            case LogType.Warning:
                logColor = m_WarningColor;
                break;
            case LogType.Error:
                logColor = m_ErrorColor;
                break;
        }

        return logColor;
    }

    private void OpenLogFile()
    {
        m_Writer.OpenFile();
    }

    private void OpenFolder()
    {
        m_Writer.OpenFileFolder();
    }

    private void Write()
    {
        // The buffer is handed to the writer and then emptied, so each error entry goes to the
        // file once.
        m_Writer.Write(s_StringBuilder.ToString());
        ClearLogCache();
    }

    private void ClearLogCache()
    {
        s_StringBuilder.Remove(0, s_StringBuilder.Length);
    }

    public void AppendLog(DebugLogItem item)
    {
        // Each entry is the timestamp and message, a line break, then its stack trace followed by
        // blank lines as a separator.
        s_StringBuilder.Append(item.LogTime.ToString(m_DateTimeFormat) + item.LogMessage + "\n");
        s_StringBuilder.Append(item.StackTrack + "\n\n\n");
    }

    private void CheckAutoSave()
    {
        // This is checked only when a message arrives, so nothing is saved while no new logs come
        // in. After a save, the next one waits at least 15 seconds of real time, and errors
        // received in between stay in the buffer.
        if (m_AutoSaveTime < Time.realtimeSinceStartup)
        {
            Write();
            m_AutoSaveTime = Time.realtimeSinceStartup + 15;
        }
    }
    #endregion

    /// <summary>
    /// Only one listener is held; a later call replaces the earlier one, and Destroy clears it.
    /// </summary>
    public void SetErrorListener(Action action)
    {
        m_LogErrorCallBack = action;
    }

}

/// <summary>
/// Immutable snapshot of one log message, time-stamped with local DateTime.Now when constructed.
/// </summary>
public class DebugLogItem
{
    private readonly DateTime m_LogTime;
    private readonly LogType m_LogType;
    private readonly string m_LogMessage;
    private readonly string m_StackTrack;
    private readonly string m_FirstRowMessage;

    public DebugLogItem(LogType logType, string logMessage, string stackTrack)
    {
        m_LogTime = DateTime.Now;
        m_LogType = logType;
        m_LogMessage = logMessage;
        m_StackTrack = stackTrack;
        // Splitting on '\n' keeps the text before the first newline for the one-line list view. A
        // message without a newline is kept whole, and a null message would throw here.
        m_FirstRowMessage = logMessage.Split('\n')[0];
    }

    public DateTime LogTime
    {
        get
        {
            return m_LogTime;
        }
    }

    public LogType LogType
    {
        get
        {
            return m_LogType;
        }
    }

    public string LogMessage
    {
        get
        {
            return m_LogMessage;
        }
    }

    public string StackTrack
    {
        get
        {
            return m_StackTrack;
        }
    }

    public string FirstRowMessage
    {
        get
        {
            return m_FirstRowMessage;
        }
    }
}
