/*
 * Owns the runtime debug GUI: the login, tool, GM, scene and Lua profiler views, plus the debug,
 * resource recorder and block windows. OnGUI and Update do nothing unless IsGUIOpening is true,
 * either through a forced flag or through the channel check. Init sets up the debug window and the
 * block and starts LuaMonitor once. OnGameStop stops LuaMonitor and destroys the debug window, so
 * Init can run again. Several getters simply forward to the login view's settings.
 */
using UnityEngine;
using Nirvana;
using UnityEngine.Events;

public class RuntimeGUIMgr : Singleton<RuntimeGUIMgr> {

    public static bool isShowGMGui = true;
    private bool isForceOpenGui;                          //强制开启GUI
    public static bool isShowMemoryGui;
    private bool isInited;
    private bool isLuaMonitorStarted;

    private RuntimeLoginView loginView = new RuntimeLoginView();
    private RuntimeToolView toolView = new RuntimeToolView();
    private RuntimeGmView gmView = new RuntimeGmView();
    private RuntimeSceneView sceneView = new RuntimeSceneView();
    private RuntimeLuaProfilerView luaProfilerView = new RuntimeLuaProfilerView();
    private UnityAction<string, string, Object> loadAssetCallback;

    private GameRuntimeGUI gameRuntimeGUI = new GameRuntimeGUI();
    private ResourceRecorderRuntimeGUI resourceRecorderRumtimeGUI = new ResourceRecorderRuntimeGUI();
    private DebugRuntimeGUI debugRuntimeGUI = new DebugRuntimeGUI();
    private RuntimeGUIBlock guiBlockRuntimeGUI = new RuntimeGUIBlock();

    public RuntimeGUIMgr() {

    }

    /// <summary>
    /// Nothing in this class clears isForceOpenGui, so once ForceOpenGUI has run the GUI stays open
    /// whatever the channel check says.
    /// </summary>
    public bool IsGUIOpening() {
        if (isForceOpenGui) {
            return true;
        }

        return ChannelHelper.GetChannelIsShowDebugView();
    }

    public void Init() {
        isInited = true;
        debugRuntimeGUI.Init();
        guiBlockRuntimeGUI.Init();
        // The started flag keeps LuaMonitor from starting twice when Init runs again, as
        // ForceOpenGUI makes it do; OnGameStop clears the flag so a later Init can restart it.
        if (IsGUIOpening() && !isLuaMonitorStarted) {
            isLuaMonitorStarted = true;
            LuaMonitor.Start();
        }
    }

    public void OnGameStop() {
        isInited = false;
        if (isLuaMonitorStarted) {
            isLuaMonitorStarted = false;
            LuaMonitor.Stop();
        }
        debugRuntimeGUI.Destroy();
        RuntimeViewMgr.Instance.OnGameStop();
    }

    public void OnApplicationQuit() {
        RuntimeViewMgr.Instance.OnApplicationQuit();
    }

    public void ForceOpenGUI() {
        if (isForceOpenGui == false) {
            isForceOpenGui = true;
            // If Init has not run yet, nothing more happens here, and the later Init will see the
            // forced flag.
            RuntimeGUIStyle.Init();
            // The debug windows and the block are set up at Init only when the GUI is open.
            if (isInited) {
                // The debug window is destroyed first so that Init builds it afresh.
                debugRuntimeGUI.Destroy();
                Init();
            }
        }
    }

    public string GetDataPath() {        
        // The result keeps the literal ../ segments, so it points four folders above the streaming
        // assets folder and then into Assets.
        return string.Format("{0}/../../../../Assets", Application.streamingAssetsPath);
    }

    public bool IsUseLocalLuaFile() {
        return loginView.IsUseLocalLuaFile();
    }

	public bool IsDebugLuaAB()
	{
		return loginView.IsDebugLuaAB();
	}

    public string GetCurUseSVNTime() {
        return loginView.GetCurUseSVNTime();
    }

    public string GetNewSVNTime() {
        return loginView.GetNewSvnTime();
    }

    public int GetGameSpeed() {
        return loginView.GetGameSpeed();
    }

    public void TryOpenLuaProfiler() {
        luaProfilerView.TryOpenLuaProfiler();
    }

    public void ShowLoginWindow(UnityAction playGameCallBack) {
        RuntimeGUIStyle.Init();
        loginView.SetPlayGameCallback(playGameCallBack);
        RuntimeViewMgr.Instance.OpenView(RuntimeViewName.LOGIN);
    }

    public void SetLoadObjectCallback(UnityAction<string, string, Object> loadAssetCallback) {
        // Only one load callback is held; a later call replaces it, and OnLoadObject does nothing
        // while it is null.
        this.loadAssetCallback = loadAssetCallback;
    }

    public void OnLoadObject(string bundleName,string assetName, Object asset) {
        if(null != loadAssetCallback)
        {
            loadAssetCallback(bundleName ,assetName, asset);
        }
    }

    public void ShowResourceRecorderWindow() {
        resourceRecorderRumtimeGUI.ShowGUI();
    }

    public DebugRuntimeGUI GetDebugGUI() {
        return debugRuntimeGUI;
    }

    public RuntimeGUIBlock GetGUIBlock() {
        return guiBlockRuntimeGUI;
    }

    public void DelAllCache() {
        // Removes a fixed set of PlayerPrefs keys; any key not listed here is left in place.
        PlayerPrefs.DeleteKey("is_local_windows_debug_exe_quick_login");
        PlayerPrefs.DeleteKey("is_local_windows_debug_exe_lua");
        PlayerPrefs.DeleteKey("local_windows_debug_exe_net_speed");
        PlayerPrefs.DeleteKey("local_windows_debug_exe_query_url");
        PlayerPrefs.DeleteKey("local_windows_debug_exe_agent_id");
		PlayerPrefs.DeleteKey("is_local_windows_debug_exe_lua_ab");
        PlayerPrefs.DeleteKey("is_local_windows_debug_check");
    }
   
    public void OnGUI() {
        if (!IsGUIOpening()) {
            return;
        }

        // Drawing runs from the game GUI to the view manager, which is called last; the texture
        // window is drawn only while isShowMemoryGui is set.
        gameRuntimeGUI.OnGUI();
        debugRuntimeGUI.OnGUI();
        resourceRecorderRumtimeGUI.OnGUI();
        if (isShowMemoryGui) {
            TextureWindow.OnGUI();
        }

        RuntimeViewMgr.Instance.OnGUI();
    }

    public void Update() {

        if (!IsGUIOpening()) {
            return;
        }

        loginView.Update();
        debugRuntimeGUI.Update();
        if (isShowMemoryGui) {
            TextureWindow.Update();
        }
    }
    
    private void HideLoadingView() {
        // GameObject.Find returns only active objects, so once Loading is hidden, later calls find
        // nothing and return.
        if (GameObject.Find("Loading")) {
            GameObject.Find("Loading").SetActive(false);
        }
    }
}
