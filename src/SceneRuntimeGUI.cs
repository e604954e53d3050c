using UnityEngine;
using Nirvana;
#if UNITY_EDITOR
using UnityEditor;
#endif

public class SceneRuntimeGUI
{
    private Rect windowRect;
    private string sceneName;

    private bool isShowScene = false;
    private bool isInited = false;


    public void ShowGUI()
    {
        if (!isInited)
        {
            isInited = true;
            RuntimeGUIResMgr.Instance.Startup();
        }
        isShowScene = !isShowScene;
    }

    public void OnGUI()
    {
        if (!isShowScene)
        {
            return;
        }

        windowRect = new Rect((Screen.width - 700) * 0.5f,  (Screen.height - 300) * 0.5f,  700, 300);

        windowRect = GUI.Window(0, windowRect, ShowLoginWindow, "场景");
        RuntimeGUIMgr.Instance.GetGUIBlock().ShowRect(windowRect, 1f);
    }

    void ShowLoginWindow(int windowid)
    {
        GUILayout.Space(15);
        GUILayout.BeginHorizontal();
        {
            sceneName = GUILayout.TextField(sceneName);

            if (GUILayout.Button("打开场景"))
            {
                OpenScene();
            }
        }
        GUILayout.EndHorizontal();

    }


    void OpenScene()
    {
        RuntimeGUIResMgr.Instance.LoadScene(sceneName);
    }
}

public class RuntimeSceneView : RuntimeBaseView
{
    private Rect windowRect;

    private bool isShowScene = false;
    private bool isInited = false;
    private string sceneName = "F1_BS_BaoFengTa_Main";

    private string bundleName = string.Empty;
    private string asssetName = string.Empty;

    public RuntimeSceneView(): base(RuntimeViewName.SCENE_EDIT)
    {
        
    }

    protected override void OpenCallback()
    {
        if (!isInited)
        {
            isInited = true;
            RuntimeGUIResMgr.Instance.Startup();
        }
    }

    protected override void OnReapintWindow(int windowid)
    {
        GUILayout.BeginHorizontal();
        {
            sceneName = GUILayout.TextField(sceneName);
            if (GUILayout.Button("进入场景"))
            {
                Close();
                RuntimeGUIResMgr.Instance.LoadScene(sceneName);
            }
        }
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        {
            bundleName = GUILayout.TextField(bundleName);
            asssetName = GUILayout.TextField(asssetName);

            if (GUILayout.Button("加载对象"))
            {
                var go = GameObject.Instantiate(RuntimeGUIResMgr.Instance.LoadPrefab(bundleName, asssetName));
                EffectOrderGroup.RefreshRenderOrder(go);
            }
        }
        GUILayout.EndHorizontal();
    }
}

public class RuntimeToolView : RuntimeBaseView
{
    public RuntimeToolView() : base(RuntimeViewName.TOOL)
    {

    }

    protected override void OnReapintWindow(int windowid)
    {
        GUILayout.Space(15);
        GUILayout.BeginHorizontal();
        {
            if (GUILayout.Button("场景编辑"))
            {
                RuntimeViewMgr.Instance.OpenView(RuntimeViewName.SCENE_EDIT);
            }

            if (GUILayout.Button("LuaProfiler"))
            {
                RuntimeViewMgr.Instance.OpenView(RuntimeViewName.LUA_PROFILER);
            }
        }
        GUILayout.EndHorizontal();

    }
}
