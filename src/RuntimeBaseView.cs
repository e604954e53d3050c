/*
 * Base for debug windows managed by RuntimeViewMgr. Each view registers itself by name when
 * constructed. Open and Close flip an open flag and fire their callbacks only on a real change,
 * and OnGUI draws the window only while open. Subclasses override the rect, the window content and
 * the callbacks.
 */
using UnityEngine;
public class RuntimeBaseView
{
    private bool isOpening;
    protected string viewName;
    protected int windowsId;
    protected bool isBlock = true;
    protected bool isHadCloseBtn = true;
    public RuntimeBaseView(string viewName)
    {
        this.viewName = viewName;
        RuntimeViewMgr.Instance.RegisterView(viewName, this);
    }
    public void Open()
    {
        if (!isOpening)
        {
            isOpening = true;
            OpenCallback();
        }
    }
    public void Close()
    {
        if (isOpening)
        {
            isOpening = false;
            CloseCallback();
        }
    }
    public bool IsOpening()
    {
        return isOpening;
    }
    public void OnGUI()
    {
        if (!isOpening)
        { return; }
        var rect = GetWindowRect();
        // GUI.Window needs a distinct id per window, so subclasses that are drawn together should
        // set different windowsId values.
        GUI.Window(windowsId, rect, OnWindowsFun, viewName);
        if (isBlock)
        {
            RuntimeGUIMgr.Instance.GetGUIBlock().ShowRect(rect, 1.0f);
        }
    }
    protected virtual Rect GetWindowRect()
    {
        // Centered at 700 by 400: on 1920 by 1080 the corner is at 610, 340.
        return new Rect((Screen.width - 700) * 0.5f, (Screen.height - 400) * 0.5f, 700, 400);
    }
    void OnWindowsFun(int windowid)
    {
        OnReapintWindow(windowid);
        // Closing goes through the manager by view name rather than calling Close directly.
        if (isHadCloseBtn && GUILayout.Button("关闭窗口", GUILayout.MinWidth(0), GUILayout.MaxHeight(50)))
        {
            RuntimeViewMgr.Instance.CloseView(viewName);
        }
    }

    protected virtual void OnReapintWindow(int windowid)
    { }
    protected virtual void OpenCallback()
    {
    }
    protected virtual void CloseCallback()
    {
    }

    public virtual void OnGameStop()
    {
    }
    public virtual void OnApplicationQuit()
    { }

}
