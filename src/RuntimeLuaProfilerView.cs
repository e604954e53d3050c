/*
 * Shows a window whose two buttons set or clear the Lua profiler flag in PlayerPrefs, under the
 * key the login view also saves, and then restart the game through GameRoot. Quit and game-stop
 * events both go through TryCloseLuaProfiler, which changes state only when isOpening is set. The
 * pause and resume buttons appear only while isOpening is true, and isConnecting decides which one
 * is shown.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class RuntimeLuaProfilerView : RuntimeBaseView
{
    private bool isOpening;
    private bool isConnecting;

    public RuntimeLuaProfilerView() : base(RuntimeViewName.LUA_PROFILER)
    {

    }

    /// <summary>
    /// 尝试打开
	/// </summary>
    public void TryOpenLuaProfiler()
    {
        // Same pref key that RuntimeLoginView.SaveValue writes from its profiler toggle.
        var isLuaProfiler = PlayerPrefs.GetInt("is_local_windows_debug_exe_lua_profiler") == 1;
        if (!isLuaProfiler || isOpening)
        {
            return;
        }
    }

    /// <summary>
    /// 尝试关闭
    /// </summary>
    public void TryCloseLuaProfiler()
    {
        if (!isOpening)
        {
            return;
        }
        isOpening = false;
    }

    public void TryConnect()
    {

    }
    public void TryDisconnect()
    {

    }

    public override void OnApplicationQuit()
    {
        TryCloseLuaProfiler();
    }

    public override void OnGameStop()
    {
        TryCloseLuaProfiler();
    }

    protected override void OnReapintWindow(int windowid)
    {
        GUILayout.BeginHorizontal();
        {
            if (GUILayout.Button("开始调试(须重启)"))
            {
                PlayerPrefs.SetInt("is_local_windows_debug_exe_lua_profiler", 1);
                // The pref is written, and the close runs, before the restart.
                TryCloseLuaProfiler();
                GameRoot.Instance.Restart();
            }
            if(GUILayout.Button("停止调试(须重启)")) {
                PlayerPrefs.SetInt("is_local_windows_debug_exe_lua_profiler", 0);
                TryCloseLuaProfiler();
                GameRoot.Instance.Restart();
            }
            if (isOpening)
            {
                if (isConnecting)
                {
                    if (GUILayout.Button("暂停调试"))
                    {
                        TryDisconnect();
                    }
                }
                else
                {
                    if (GUILayout.Button("继续调试"))
                    {
                        TryConnect();
                    }
                }
            }
        }
        GUILayout.EndHorizontal();
    }
}
