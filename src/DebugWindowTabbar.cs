/*
 * Keeps an ordered list of named debug windows and tracks which one is selected, acting as a tab
 * strip whose entries can themselves be nested tabbars. RegisterWindow splits a name at its first
 * slash to create or reuse a group. Update forwards to the selected entry, and Destroy tears down
 * every registered window, recursing through groups. Init must run before registration, since it
 * creates the list and marks the tabbar usable.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class DebugWindowTabbar : IDebugWindow
{
    /// <summary>
    /// Registration order is tab order, and names are unique within one tabbar.
    /// </summary>
    private List<KeyValuePair<string, IDebugWindow>> debugWindows;
    private int selectIndex;
    /// <summary>
    /// Cached name array, rebuilt on every add and returned by reference to the drawing code.
    /// </summary>
    private string[] debuggerWindowNames;
    /// <summary>
    /// Cleared by Destroy; while false, registration is refused and SelectWindow returns null.
    /// </summary>
    private bool isVaild;

    public DebugWindowTabbar() { }

    public void Init()
    {
        debugWindows = new List<KeyValuePair<string, IDebugWindow>>();
        selectIndex = 0;
        debuggerWindowNames = null;
        isVaild = true;
    }

    public void Destroy()
    {
        isVaild = false;

        if (debugWindows != null)
        {
            foreach (KeyValuePair<string, IDebugWindow> debuggerWindow in debugWindows)
            {
                debuggerWindow.Value.Destroy();
            }

            debugWindows.Clear();
        }

        selectIndex = 0;
        debuggerWindowNames = null;
    }

    public IDebugWindow SelectWindow
    {
        get
        {
            if (!isVaild)
            {
                return null;
            }

            // An index past the entries, such as the root's close slot, yields no window.
            if (selectIndex >= debugWindows.Count)
            {
                return null;
            }

            return debugWindows[selectIndex].Value;
        }
    }

    public int SelectIndex
    {
        get
        {
            return selectIndex;
        }
        set
        {
            selectIndex = value;
        }
    }

    public string[] GetDebuggerWindowNames()
    {
        return debuggerWindowNames;
    }

    private void RefreshDebuggerWindowNames()
    {
        debuggerWindowNames = new string[debugWindows.Count];
        int index = 0;
        foreach (KeyValuePair<string, IDebugWindow> debuggerWindow in debugWindows)
        {
            debuggerWindowNames[index++] = debuggerWindow.Key;
        }
    }

    public void RegisterWindow(string name, IDebugWindow window)
    {
        if (!isVaild)
        {
            Debug.LogError("[DebugWindowTabbar] is invalid.");
            return;
        }

        if (string.IsNullOrEmpty(name))
        {
            throw new Exception("name is invalid.");
        }

        int index = name.IndexOf('/');
        // A name with no slash, or with only a trailing one, registers a leaf under the whole
        // name, for example "日志" or "a/".
        if (index < 0 || index >= name.Length - 1)
        {
            if (InternalGetDebuggerWindow(name) != null)
            {
                throw new Exception("重复注册窗口！ " + name);
            }

            debugWindows.Add(new KeyValuePair<string, IDebugWindow>(name, window));
            RefreshDebuggerWindowNames();
        }
        else
        {
            // Example: "其他/Lua控制台" gives group "其他" and child "Lua控制台"; the child name can contain
            // further slashes, which create deeper groups.
            string s1 = name.Substring(0, index);
            string s2 = name.Substring(index + 1);
            DebugWindowTabbar tabGroup = InternalGetDebuggerWindow(s1) as DebugWindowTabbar;
            if (tabGroup == null)
            {
                // The group name is already taken by a window that is not a tabbar, so it cannot
                // become a group.
                if (InternalGetDebuggerWindow(s1) != null)
                {
                    throw new Exception("重复注册窗口！ " + s1);
                }

                tabGroup = new DebugWindowTabbar();
                tabGroup.Init();
                debugWindows.Add(new KeyValuePair<string, IDebugWindow>(s1, tabGroup));
                RefreshDebuggerWindowNames();
            }

            tabGroup.RegisterWindow(s2, window);
        }
    }

    private IDebugWindow InternalGetDebuggerWindow(string name)
    {
        foreach (KeyValuePair<string, IDebugWindow> debuggerWindow in debugWindows)
        {
            if (debuggerWindow.Key == name)
            {
                return debuggerWindow.Value;
            }
        }

        return null;
    }

    private bool InternalSelectDebuggerWindow(string name)
    {
        for (int i = 0; i < debugWindows.Count; i++)
        {
            if (debugWindows[i].Key == name)
            {
                selectIndex = i;
                return true;
            }
        }

        return false;
    }

    public void OnEnter()
    {

    }

    public void OnLeave()
    {

    }

    public void OnDraw()
    {

    }

    /// <summary>
    /// Only the selected entry updates, so unselected tabs get no Update calls.
    /// </summary>
    public void Update()
    {
        if (!isVaild)
        {
            return;
        }

        if (SelectWindow != null)
        {
            SelectWindow.Update();
        }
    }
}
