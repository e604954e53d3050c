/*
 * Hosts the in-game debug UI: a small draggable icon that expands into a full-screen tabbed
 * window. Init builds the root DebugWindowTabbar and, only when RuntimeGUIMgr reports its GUI
 * open, registers the log console, a Lua console and the settings tab; a slash in a name nests a
 * tab inside a group. OnGUI applies the shared scale factor and draws either the icon or the full
 * window, and Update forwards to the root tabbar so the selected tabs can persist settings. The
 * icon's color follows the worst log type held, and each error moves the icon to screen center.
 */
using UnityEngine;
using Nirvana;

public class DebugRuntimeGUI
{
    /// <summary>
    /// Static and reassigned by each constructor, so all instances share the last values.
    /// </summary>
    internal static Rect DefaultIconRect = new Rect(0f, 0f, 120f, 70f);
    internal static Rect DefaultWindowRect = new Rect(0f, 0f, 1334f, 768f);
    internal static readonly float DefaultWindowScale = 1f;

    readonly string LogTips = "查看日志";
    readonly string ErrorTips = "有报错！";
    Rect m_IconRect = DefaultIconRect;
    Rect m_WindowRect = DefaultWindowRect;
    /// <summary>
    /// The drag area is the top 25 units across the icon window's full width.
    /// </summary>
    Rect m_DragRect = new Rect(0f, 0f, float.MaxValue, 25f);
    DebugWindowTabbar m_DebugWindowRoot = new DebugWindowTabbar();
    bool m_ShowFullWindow = false;
    float m_WindowScale = DefaultWindowScale;

    float m_MinPosX;
    float m_MinPosY;
    float m_MaxPosX;
    float m_MaxPosY;

    private SettingWindow m_SettingWindow;
    private ConsoleRuntimeWindow m_LogWindow = new ConsoleRuntimeWindow();
    private LuaConsoleGUI m_luaConsoleGUI;

    public DebugRuntimeGUI()
    {
        DefaultIconRect = new Rect(0f, 0f, 120f, 70f);
        // The full window starts out covering the whole screen at the resolution current at
        // construction.
        DefaultWindowRect = new Rect(0f, 0f, Screen.width, Screen.height);
        m_WindowRect = DefaultWindowRect;
    }


    public void Init()
    {
        m_DebugWindowRoot.Init();
        m_SettingWindow = new SettingWindow();
        m_luaConsoleGUI = new LuaConsoleGUI();
        // Upper bounds for the icon's top-left corner keep the icon on screen, while the minimums
        // stay at 0. Example: a 1334x768 screen allows at most (1214, 698).
        m_MaxPosX = Screen.width - DefaultIconRect.width;
        m_MaxPosY = Screen.height - DefaultIconRect.height;

        // When this is false the log console is never initialized, so it never subscribes to log
        // messages and the icon keeps the info color.
        if (Nirvana.Singleton<RuntimeGUIMgr>.Instance.IsGUIOpening())
        {
            RegisterWindow("日志", m_LogWindow);
            // Each error the console receives recenters the icon so it gets noticed.
            m_LogWindow.SetErrorListener(SetIconPosToScreenCenter);

            RegisterWindow("其他/Lua控制台", m_luaConsoleGUI);
            RegisterWindow("其他/设置", m_SettingWindow);
        }
    }

    public void Destroy()
    {
        m_DebugWindowRoot.Destroy();
        m_SettingWindow = null;
        m_luaConsoleGUI = null;
    }

    public void Update()
    {
        m_DebugWindowRoot.Update();
    }

    public void OnGUI()
    {
        var lastMatrix = GUI.matrix;
        // The scale applies to both window variants; the previous matrix is restored afterwards so
        // other OnGUI code is unaffected.
        GUI.matrix = Matrix4x4.Scale(new Vector3(m_WindowScale, m_WindowScale, 1));
        if (m_ShowFullWindow)
        {
            // Both states use window id 100, and only one of them is drawn per frame.
            m_WindowRect = GUILayout.Window(100, m_WindowRect, DrawWindow, "调试窗口");
        }
        else
        {
            m_IconRect = GUILayout.Window(100, m_IconRect, DrawDebuggerWindowIcon, "调试窗口");
        }

        GUI.matrix = lastMatrix;
    }

    public void RegisterWindow(string name, IDebugWindow window)
    {
        m_DebugWindowRoot.RegisterWindow(name, window);
        // Registration comes before Init, so a window's Init runs after it is already in a tabbar.
        window.Init();
    }

    void DrawWindow(int windowId)
    {
        DrawWindowHandle(m_DebugWindowRoot);
    }

    /// <summary>
    /// Draws one level of tabs, then recurses into a selected nested tabbar, so "其他/设置" shows a
    /// second toolbar under the first before the leaf's OnDraw.
    /// </summary>
    void DrawWindowHandle(DebugWindowTabbar window)
    {
        var windowNames = window.GetDebuggerWindowNames();
        System.Collections.Generic.List<string> tmpWindowNames = new System.Collections.Generic.List<string>();
        for (int i = 0; i < windowNames.Length; i++)
        {
            tmpWindowNames.Add(windowNames[i]);
        }

        if (window == m_DebugWindowRoot)
        {
            // Only the root gets the extra close entry, at index windowNames.Length.
            tmpWindowNames.Add("关闭");
        }

        int selected = GUILayout.Toolbar(window.SelectIndex, tmpWindowNames.ToArray(), GUILayout.Height(40), GUILayout.MaxWidth(Screen.width));
        // Picking the close entry returns to the icon without changing the tabbar's index, so
        // reopening shows the previous tab.
        if (selected >= windowNames.Length)
        {
            m_ShowFullWindow = false;
            return;
        }
        if (window.SelectWindow == null)
        {
            return;
        }
        // Order matters: the old tab gets OnLeave before the index moves, and the new tab gets
        // OnEnter after.
        if (window.SelectIndex != selected)
        {
            window.SelectWindow.OnLeave();
            window.SelectIndex = selected;
            window.SelectWindow.OnEnter();
        }

        if (window.SelectWindow is DebugWindowTabbar)
        {
            DrawWindowHandle((DebugWindowTabbar)window.SelectWindow);
        }

        window.SelectWindow.OnDraw();
    }

    void DrawDebuggerWindowIcon(int windowId)
    {
        GUI.DragWindow(m_DragRect);
        FixDragIconPos();
        //表示每个控件之间的间隔
        GUILayout.Space(5);
        Color32 logColor = Color.white;

        if (m_LogWindow == null)
        {
            return;
        }
        m_LogWindow.RefreshCount();
        // Color priority is any error, else any warning, else info.
        if (m_LogWindow.ErrorCount > 0)
        {
            logColor = m_LogWindow.GetLogStringColor(LogType.Error);
        }
        else if (m_LogWindow.WarningCount > 0)
        {
            logColor = m_LogWindow.GetLogStringColor(LogType.Warning);
        }
        else
        {
            logColor = m_LogWindow.GetLogStringColor(LogType.Log);
        }

        // The error notice shows only while errors are held; clearing the console returns the icon
        // to the plain label.
        var tips = m_LogWindow.ErrorCount > 0 ? ErrorTips : LogTips;
        var logTxt = string.Format("<color=#{0}{1}{2}{3}><b><size=18>{4}</size></b></color>",
            logColor.r.ToString("x2"), logColor.g.ToString("x2"), logColor.b.ToString("x2"), logColor.a.ToString("x2"),
            tips);
        if (GUILayout.Button(string.Format("<size=18>{0}</size>", logTxt), GUILayout.Width(120), GUILayout.Height(40)))
        {
            m_ShowFullWindow = true;
        }
    }

    void FixDragIconPos()
    {
        // Clamped each time the icon is drawn, right after dragging.
        var posX = Mathf.Clamp(m_IconRect.x, m_MinPosX, m_MaxPosX);
        var posY = Mathf.Clamp(m_IconRect.y, m_MinPosY, m_MaxPosY);
        m_IconRect.position = new Vector2(posX, posY);
    }

    void SetIconPosToScreenCenter()
    {
        // Example: a 1334x768 screen and a 120x70 icon give (607, 349).
        m_IconRect.position = new Vector2((Screen.width - m_IconRect.width) * 0.5f, (Screen.height - m_IconRect.height) * 0.5f);
    }

    public float WindowScale
    {
        get
        {
            return m_WindowScale;
        }
        set
        {
            m_WindowScale = value;
        }
    }

    /// <summary>
    /// 调试窗口配置
    /// </summary>
    public class SettingWindow : IDebugWindow
    {
        /// <summary>
        /// GUI whose WindowScale this tab edits; Init takes it from the RuntimeGUIMgr singleton
        /// rather than from an enclosing instance.
        /// </summary>
        private DebugRuntimeGUI m_DebugGui;
        private float m_LastWindowScale = 1f;

        /// <summary>
        /// 初始化调试窗口
        /// </summary>
        public void Init()
        {
            m_DebugGui = Nirvana.Singleton<RuntimeGUIMgr>.Instance.GetDebugGUI();
            // The loaded scale is applied at once and recorded as the last saved value, so Update
            // does not immediately write it back.
            m_LastWindowScale = m_DebugGui.WindowScale = PlayerPrefHelper.GetFloat("debug_runtime_gui_window_scale", 1.0f);
        }

        /// <summary>
        /// 反初始化调试窗口。
        /// </summary>
        public void Destroy()
        {
            m_DebugGui = null;
        }

        /// <summary>
        /// 进入调试窗口。
        /// </summary>
        public void OnEnter()
        {
        }

        /// <summary>
        /// 调试窗口离开。
        /// </summary>
        public void OnLeave()
        {
        }

        /// <summary>
        /// 绘制调试窗口。
        /// </summary>
        public void OnDraw()
        {
            GUILayout.Space(10);
            GUILayout.BeginHorizontal();
            if (GUILayout.Button("Scale X 1", GUILayout.Width(100), GUILayout.Height(40)))
            {
                m_DebugGui.WindowScale = 1;
            }
            if (GUILayout.Button("Scale X 0.9", GUILayout.Width(100), GUILayout.Height(40)))
            {
                m_DebugGui.WindowScale = 0.9f;
            }
            if (GUILayout.Button("Scale X 0.8", GUILayout.Width(100), GUILayout.Height(40)))
            {
                m_DebugGui.WindowScale = 0.8f;
            }
            if (GUILayout.Button("Scale X 0.7", GUILayout.Width(100), GUILayout.Height(40)))
            {
                m_DebugGui.WindowScale = 0.7f;
            }
            GUILayout.EndHorizontal();
            // The buttons and the slider (0.7 to 1) change the scale directly; saving happens in
            // Update.
            m_DebugGui.WindowScale = GUILayout.HorizontalSlider(m_DebugGui.WindowScale, 0.7f, 1f, GUILayout.MaxWidth(500), GUILayout.Height(100));
        }

        /// <summary>
        /// 刷新调试窗口。
        /// </summary>
        public void Update()
        {
            // Runs only while this tab is selected in its group, which is also the only time its
            // controls can change the scale.
            if (m_LastWindowScale != m_DebugGui.WindowScale)
            {
                PlayerPrefHelper.SetFloat("debug_runtime_gui_window_scale", m_DebugGui.WindowScale);
                m_LastWindowScale = m_DebugGui.WindowScale;
            }
        }
    }
}
