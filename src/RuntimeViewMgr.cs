/*
 * Keeps a name-keyed registry of debug views and passes each lifecycle call (OnGUI, game stop,
 * application quit) on to every registered view. Opening a view closes all the others first, so
 * OpenView leaves only one view open. A view must be registered before it can be looked up or
 * opened.
 */
using System.Collections.Generic;
using UnityEngine;
using Nirvana;

public class RuntimeViewName
{
    public static string LOGIN								    = "登陆";
    public static string TOOL									= "工具栏";
    public static string GM									    = "GM调试";
    public static string SCENE_EDIT                             = "场景编辑";
    public static string LUA_PROFILER							= "luaProfiler";
}

/// <summary>
/// 游戏内GUI界面管理器
/// </summary>
public class RuntimeViewMgr  : Singleton<RuntimeViewMgr>
{
    private Dictionary<string, RuntimeBaseView> viewDic = new Dictionary<string, RuntimeBaseView>();

	public RuntimeViewMgr()
    {

    }

    public void RegisterView(string viewName, RuntimeBaseView view)
    {
        // Dictionary.Add throws on a duplicate key, so each name can be registered only once.
        viewDic.Add(viewName, view);
    }

    public RuntimeBaseView GetView(string viewName)
    {
        RuntimeBaseView view;
        if (viewDic.TryGetValue(viewName,out view))
        {
            return view;
        }

        // An unknown name gives null: OpenView then logs an error, and CloseView does nothing.
        return null;
    }

    public void OpenView(string viewName)
    {
        RuntimeBaseView view = GetView(viewName);
        if (view == null)
        {
            Debug.LogErrorFormat("找不到窗口 {0}",viewName);
            return;
        }

        // Closing every view first leaves only the requested view open.
        CloseAll();
        view.Open();
    }

    public void CloseView(string viewName)
    {
        RuntimeBaseView view = GetView(viewName);
        if (view != null)
        {
            view.Close();
        }
    }

    public void CloseAll()
    {
        foreach (var item in viewDic)
        {
            item.Value.Close();
        }
    }

    public void OnGUI()
    {
        // The GUI block is hidden at the start of each frame, before any view draws.
        RuntimeGUIMgr.Instance.GetGUIBlock().HideRect();
        foreach (var item in viewDic)
        {
            item.Value.OnGUI();
        }
    }

    public void OnGameStop()
    {
        foreach (var item in viewDic)
        {
            item.Value.OnGameStop();
        }
    }

    public void OnApplicationQuit()
    {
        foreach (var item in viewDic)
        {
            item.Value.OnApplicationQuit();
        }
    }
}
