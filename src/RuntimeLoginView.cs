/*
 * Runs a login window that restores settings from PlayerPrefs and asks a query URL for an update
 * URL and a Lua version. It then downloads two manifest files and every Lua bundle named in an md5
 * list that is not already on disk. remainDownloadCount counts the downloads still outstanding:
 * RequestManifest adds two, DownloadLua adds the number of queued bundles, and each successful
 * download callback subtracts one. Update starts one queued download per call and moves the state
 * to FINISH once the count reaches zero. The login buttons act only in FINISH: they save the
 * settings and invoke the callback given to SetPlayGameCallback.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using Nirvana;
using System.Collections.Generic;
using UnityEngine.Events;
using System;
using LuaInterface;
using System.Text;

public class RuntimeLoginView : RuntimeBaseView
{
    /// <summary>
    /// Loaded from the saved quick-login name in OpenCallback, or set to a random "n"-prefixed name
    /// when none is saved, then edited through the first text field.
    /// </summary>
    private string user_name = string.Empty;
    private string server_id = "1";
    private bool isOpenDeveloperSwitch = false;
    private GameObject loginGameObj = null;
    private bool isUseLocalLuaFile = false;
    private bool isSwitchQueryUrl = false;
    /// <summary>
    /// The default comes from GameRoot.GetQueryUrl; OpenCallback replaces it with the saved value
    /// when that pref key exists.
    /// </summary>
    private string queryUrl = GameRoot.GetQueryUrl;
    private string agentId = "dev";
    /// <summary>
    /// updateUrl and version stay empty until the query reply is parsed. Parsing fills each one
    /// only while it is still empty, so Clear must reset both before any new query request.
    /// </summary>
    private string updateUrl = string.Empty;
    private string version = string.Empty;
    private string buildTime = string.Empty;
    /// <summary>
    /// curUseSvnTime keeps the first build time read in this session, while newSvnTime is
    /// overwritten on every poll, so the two differ once a newer build time appears.
    /// </summary>
    private string curUseSvnTime = string.Empty;
    private string newSvnTime = string.Empty;
    private bool isOpenCheck = false;
    private bool isDebugLuaAB = false;
    private bool isLuaProfiler = false;
    /// <summary>
    /// Stored as an int pref and cast back in OpenCallback; a missing pref reads as 0, which is
    /// HIGH.
    /// </summary>
    private GameSpeed gamSpeed = GameSpeed.HIGH;
    private UnityAction playGameCallBack = null;
    /// <summary>
    /// WAIT until the md5 list is parsed, ING while bundles remain, FINISH once the count is zero;
    /// FINISH also gates the login buttons and the query-URL apply button.
    /// </summary>
    private DownloadState donwloadState = DownloadState.WAIT;
    /// <summary>
    /// Maps each bundle path to its md5 from the list file; UpdateDownload reads it to build the
    /// cached file name, so a path must be in here before it is dequeued.
    /// </summary>
    private Dictionary<string, string> md5Dic = new Dictionary<string, string>();
    private int remainDownloadCount = 0;
    /// <summary>
    /// Filled by DownloadLua with the paths missing from both cache and streaming assets, and
    /// drained one path per Update call.
    /// </summary>
    private Queue<string> waitDownloadQueue = new Queue<string>();
    /// <summary>
    /// Zero means no build-time poll is scheduled; otherwise it holds a realtimeSinceStartup
    /// deadline.
    /// </summary>
    private float nextReqBuildTime = 0f;


    /// <summary>
    /// Key XORed against the decoded query reply in DecodeJsonData.
    /// </summary>
    private static string QueryURLBase64DecodeKey = "YOUR_QUERY_DECODE_KEY";

    private enum DownloadState
    {
        WAIT,
        ING,
        FINISH
    }

    /// <summary>
    /// The numeric values are persisted as an int pref and returned by GetGameSpeed, so the order
    /// of members fixes the meaning of saved values: HIGH 0, MIN 1, LOW 2.
    /// </summary>
    private enum GameSpeed
    {
        HIGH,
        MIN,
        LOW
    }

    public RuntimeLoginView() : base(RuntimeViewName.LOGIN)
    {
        this.isHadCloseBtn = false;
    }

    public void SetPlayGameCallback(UnityAction playGameCallBack)
    {
        this.playGameCallBack = playGameCallBack;
    }

    /// <summary>
    /// Hides the scene object named Loading (the login buttons show it again), restores the debug
    /// settings, resets the download state, and starts the query request. Clear has to run before
    /// RequestQueryUrl, because the parser only fills fields that are empty.
    /// </summary>
    protected override void OpenCallback()
    {
        this.loginGameObj = GameObject.Find("Loading");
        if (this.loginGameObj)
        {
            this.loginGameObj.SetActive(false);
        }

        // PlayerPrefs.GetInt returns 0 for a missing key, so every flag defaults to off on first
        // run.
        this.isUseLocalLuaFile = PlayerPrefs.GetInt("is_local_windows_debug_exe_lua") == 1;
        this.gamSpeed = (GameSpeed)PlayerPrefs.GetInt("local_windows_debug_exe_net_speed");
        this.isOpenCheck = PlayerPrefs.GetInt("is_local_windows_debug_check") == 1;
        this.isDebugLuaAB = PlayerPrefs.GetInt("is_local_windows_debug_exe_lua_ab") == 1;
        this.isLuaProfiler = PlayerPrefs.GetInt("is_local_windows_debug_exe_lua_profiler") == 1;
        if (PlayerPrefs.HasKey("local_windows_debug_exe_query_url"))
        {
            this.queryUrl = PlayerPrefs.GetString("local_windows_debug_exe_query_url");
        }
        if (PlayerPrefs.HasKey("local_windows_debug_exe_agent_id"))
        {
            this.agentId = PlayerPrefs.GetString("local_windows_debug_exe_agent_id");
        }

        this.Clear();

        this.user_name = PlayerPrefs.GetString("quick_login_user_name");
        this.server_id = PlayerPrefs.GetString("quick_login_server_id");
        if (string.IsNullOrEmpty(this.user_name))
        {
            // Random.Range with int arguments excludes the upper bound, so the name runs from n1
            // to n99999999.
            this.user_name = string.Format("n{0}", UnityEngine.Random.Range(1, 100000000));
        }
        if (string.IsNullOrEmpty(this.server_id))
        {
            this.server_id = "1";
        }
        this.RequestQueryUrl();
    }

    private void SaveValue()
    {
        PlayerPrefs.SetString("local_windows_debug_exe_query_url", this.queryUrl);
        PlayerPrefs.SetString("local_windows_debug_exe_agent_id", this.agentId);
        PlayerPrefs.SetInt("local_windows_debug_exe_net_speed", (int)this.gamSpeed);
        PlayerPrefs.SetInt("is_local_windows_debug_exe_lua", this.isUseLocalLuaFile ? 1 : 0);
        PlayerPrefs.SetInt("is_local_windows_debug_exe_lua_ab", this.isDebugLuaAB ? 1 : 0);
        PlayerPrefs.SetInt("is_local_windows_debug_check", this.isOpenCheck ? 1 : 0);
        PlayerPrefs.SetInt("is_local_windows_debug_exe_lua_profiler", this.isLuaProfiler ? 1 : 0);
        PlayerPrefs.SetString("quick_login_user_name", this.user_name);
        PlayerPrefs.SetString("quick_login_server_id", this.server_id);
    }

    public bool IsUseLocalLuaFile()
    {
        return this.isUseLocalLuaFile;
    }

    public bool IsDebugLuaAB()
    {
        return this.isDebugLuaAB;
    }

    private void Clear()
    {
        md5Dic.Clear();
        waitDownloadQueue.Clear();
        this.remainDownloadCount = 0;
        this.donwloadState = DownloadState.WAIT;
        this.updateUrl = string.Empty;
        this.version = string.Empty;
    }

    /// <summary>
    /// Sends a GET request with os=windows and plat set to agentId. The reply is XOR-decoded only
    /// when queryUrl equals one specific address; for any other URL it is used as plain text. The
    /// parser is not a JSON parser: it splits the reply on commas and takes the first piece that
    /// contains each key.
    /// </summary>
    private void RequestQueryUrl()
    {
        var url = string.Format("{0}?os=windows&plat={1}", this.queryUrl, this.agentId);
        Debug.LogFormat("request query url, {0}", url);
        UtilU3d.RequestGet(url, (bool isSucc, string content) =>
        {
            if (isSucc)
            {
                var info = this.queryUrl.Equals("http://query.example/pc/query.php") ? RuntimeLoginView.DecodeJsonData(content, QueryURLBase64DecodeKey) : content;
                var infos = info.Split(',');
                for (int i = 0; i < infos.Length; i++)
                {
                    if (infos[i].IndexOf("update_url") >= 0 && string.IsNullOrEmpty(this.updateUrl))
                    {
                        this.updateUrl = infos[i].Replace("\"update_url\":", string.Empty).Replace("\"", string.Empty).Replace("\\/", "/");
                    }
                    if (infos[i].IndexOf("lua_version") >= 0 && string.IsNullOrEmpty(this.version))
                    {
                        // Also drops "}", because the version piece can be the last member of the
                        // object.
                        this.version = infos[i].Replace("\"lua_version\":", string.Empty).Replace("\"", string.Empty).Replace("\\/", "/").Replace("}", string.Empty);
                    }
                }
                if(string.IsNullOrEmpty(this.version)) {
                    // A missing version becomes a random number, so the later ?version= query
                    // strings still carry a value.
                    this.version = UnityEngine.Random.Range(0, 10000000).ToString();
                }
                if (string.IsNullOrEmpty(this.updateUrl) )
                {
                    Debug.LogErrorFormat("解析query.php失败, {0}, {1}", this.updateUrl, this.version);
                }
                else
                {
                    Debug.LogFormat("解析query.php成功, {0}, {1}", this.updateUrl, this.version);
                    // The three requests below start only after a non-empty update URL is found,
                    // because each of them builds its address from it.
                    Singleton<RuntimeGUIResMgr>.Instance.SetUpdateUrl(this.updateUrl);
                    this.RequestManifest();
					this.DownloadLua();
                    this.RequestBuildTime();
                }
            }
            else
            {
                Debug.LogErrorFormat("request query url fail {0}", url);
            }
        });
    }

    /// <summary>
    /// Base64-decodes the reply, XORs each byte with the key byte at the same index modulo the key
    /// length, and reads the result as ASCII. For example, with a 3-byte key, byte 4 is XORed with
    /// key byte 1.
    /// </summary>
    private static string DecodeJsonData(string data, string key)
    {
        byte[] bytesKey = Encoding.Default.GetBytes(key);
        int keyLen = bytesKey.Length;
        byte[] dataByteArray = Convert.FromBase64String(data);
        for (int i = 0; i < dataByteArray.Length; i++)
        {
            dataByteArray[i] = (byte)(dataByteArray[i] ^ bytesKey[i % keyLen]);
        }
        return Encoding.ASCII.GetString(dataByteArray);
    }

    /// <summary>
    /// Each block raises the outstanding count before it starts its download, and only a successful
    /// callback lowers it again. AssetBundle.lua goes into BundleCache and LuaAssetBundle.lua into
    /// BundleCache/LuaAssetBundle, each requested with the current version in the query string.
    /// </summary>
    private void RequestManifest()
    {
        this.remainDownloadCount ++;
        {
            var url = string.Format("{0}/AssetBundle.lua?version={1}", this.updateUrl, version);
            Debug.LogFormat("start download AssetBundle.lua, {0}", url);
            var localPath = Path.Combine(Application.persistentDataPath, "BundleCache/AssetBundle.lua");
            UtilU3d.Download(url, localPath, (bool isSucc, string content) =>
            {
                Debug.LogFormat("download AssetBundle.lua complete, {0} {1}", url, isSucc);
                if (isSucc)
                {
                    this.remainDownloadCount --;
                }
            });
        }

        this.remainDownloadCount ++;
        {
            var url = string.Format("{0}/LuaAssetBundle/LuaAssetBundle.lua?version={1}", this.updateUrl, version);
            Debug.LogFormat("start download LuaAssetBundle.lua, {0}", url);
            var localPath = Path.Combine(Application.persistentDataPath, "BundleCache/LuaAssetBundle/LuaAssetBundle.lua");
            UtilU3d.Download(url, localPath, (bool isSucc, string content) =>
            {
                Debug.LogFormat("download LuaAssetBundle.lua complete, {0} {1}", url, isSucc);
                if (isSucc)
                {
                    this.remainDownloadCount --;
                }
            });
        }
    }

    public string GetCurUseSVNTime()
    {
        return this.curUseSvnTime;
    }

    public string GetNewSvnTime()
    {
        return this.newSvnTime;
    }

    public int GetGameSpeed()
    {
        return (int)this.gamSpeed;
    }

    /// <summary>
    /// Fetches auto_build_time.txt under the update URL. The raw reply is shown in the window, and
    /// its first comma field, trimmed, is used as the build time: "12345, x" gives 12345. Only a
    /// non-empty reply schedules the next poll ten seconds later, so polling stops after the first
    /// empty reply.
    /// </summary>
    private void RequestBuildTime()
    {
        UtilU3d.RequestGet(Path.Combine(this.updateUrl, "auto_build_time.txt"), (bool isSucc, string content) =>
        {
            this.buildTime = content;
            if (!string.IsNullOrEmpty(content))
            {
                var infos = content.Split(',');
                if (infos.Length > 0)
                {
                    var v = infos[0].Trim();
                    if (string.IsNullOrEmpty(this.curUseSvnTime))
                    {
                        this.curUseSvnTime = v;
                    }
                    this.newSvnTime = v;
                    this.nextReqBuildTime = Time.realtimeSinceStartup + 10;
                }
            }
        });
    }

    /// <summary>
    /// Polls the build time when its deadline passes, and while the window is open starts at most
    /// one queued bundle download per call.
    /// </summary>
    public void Update()
    {
        if(this.nextReqBuildTime > 0) {
            if(Time.realtimeSinceStartup > this.nextReqBuildTime) {
                // The deadline is cleared before the request is made, so only one poll is in
                // flight until its callback schedules the next one.
                this.nextReqBuildTime = 0;
                this.RequestBuildTime();
            }
        }
        if (IsOpening())
        {
            this.UpdateDownload();
            if(this.remainDownloadCount <= 0) {
                // Finished only once the md5 list has queued the Lua downloads.
                if(this.donwloadState == DownloadState.ING) {
                    Debug.LogFormat("all download finish!");
                    this.donwloadState = DownloadState.FINISH;
                }
            }
        }
    }

    protected override Rect GetWindowRect()
    {
        // The window is 700 pixels wide and centred as if it were 300 tall, with its height
        // switching between 280 and 400 depending on developer mode. On a 1920×1080 screen it sits
        // at x 610, y 390.
        return new Rect((Screen.width - 700) * 0.5f, (Screen.height - 300) * 0.5f, 700, this.isOpenDeveloperSwitch ? 400 : 280);
    }

    /// <summary>
    /// IMGUI calls this on every GUI event, and each control writes its current value back into the
    /// matching field, so the fields always reflect the screen.
    /// </summary>
    protected override void OnReapintWindow(int windowid)
    {
        GUILayout.Space(15f);
        GUILayout.BeginHorizontal();
        {
            this.user_name = GUILayout.TextField(this.user_name);
            this.server_id = GUILayout.TextField(this.server_id);
        }
        GUILayout.EndHorizontal();

        GUILayout.Space(15f);
        GUILayout.Label(string.Format("{0}?plat={1}&version={2}", this.queryUrl, this.agentId, this.version));

        GUILayout.BeginHorizontal();
        {
            var tipText = string.Empty;
            // The updating hint depends on the queue, which Update empties one path per call, so
            // the hint disappears once every download has started, even before they finish.
            if (this.waitDownloadQueue.Count > 0)
            {
                if (this.donwloadState == DownloadState.WAIT || this.donwloadState == DownloadState.ING)
                {
                    tipText = "(正在更新Lua...)";
                }
            }
            GUILayout.Label(this.buildTime);
            GUILayout.Label(tipText);
        }
        GUILayout.EndHorizontal();

        GUILayout.Space(15f);
        GUILayout.BeginHorizontal();
        {
            // Deletes the whole BundleCache folder and every PlayerPrefs key. The in-memory fields
            // are kept, so the next login saves them again.
            if (GUILayout.Button("清理缓存"))
            {
                var dir = Path.Combine(Application.persistentDataPath, "BundleCache");
                if (System.IO.Directory.Exists(dir))
                {
                    System.IO.Directory.Delete(dir, true);
                }
                PlayerPrefs.DeleteAll();
            }
            // Works only in FINISH. It saves the settings, marks the login as not quick, closes
            // the window, shows Loading again, and then invokes the callback. The callback is
            // called without a null check, so SetPlayGameCallback must run before either login
            // button is used.
            if (GUILayout.Button("正常登陆"))
            {
                if (this.donwloadState == DownloadState.FINISH)
                {
                    this.SaveValue();
                    PlayerPrefs.SetString("is_quick_login", "0");
                    this.Close();
                    if (this.loginGameObj)
                    {
                        this.loginGameObj.SetActive(true);
                    }
                    this.playGameCallBack();
                }
            }
            // Same as the normal login but it stores "1" for is_quick_login and closes the window
            // after the callback instead of before it.
            if (GUILayout.Button("快速登陆"))
            {
                if (this.donwloadState == DownloadState.FINISH)
                {
                    this.SaveValue();
                    PlayerPrefs.SetString("is_quick_login", "1");
                    if (this.loginGameObj)
                    {
                        this.loginGameObj.SetActive(true);
                    }
                    this.playGameCallBack();
                    this.Close();
                }
            }
        }
        GUILayout.EndHorizontal();

        GUILayout.Space(15f);
        this.isOpenDeveloperSwitch = GUILayout.Toggle(this.isOpenDeveloperSwitch, "开发者模式(研发人员专用)");
        if (this.isOpenDeveloperSwitch)
        {
            this.isUseLocalLuaFile = GUILayout.Toggle(this.isOpenDeveloperSwitch && this.isUseLocalLuaFile, "使用本地Lua(研发人员专用)");
            this.isOpenCheck = GUILayout.Toggle(this.isOpenDeveloperSwitch && this.isOpenCheck, "开启检查");
            this.isLuaProfiler = GUILayout.Toggle(this.isOpenDeveloperSwitch && this.isLuaProfiler, "开启LuaProfiler(性能调试专用)");
            this.isSwitchQueryUrl = GUILayout.Toggle(this.isOpenDeveloperSwitch && this.isSwitchQueryUrl, "设置QueryUrl");
            if (this.isSwitchQueryUrl)
            {
                GUILayout.BeginHorizontal();
                {
                    this.queryUrl = GUILayout.TextField(this.queryUrl);
                    this.agentId = GUILayout.TextField(this.agentId);
                    // The button is evaluated first, and the request is sent again only when the
                    // state is FINISH. Clear empties the parsed URL and version, because otherwise
                    // the parser would keep the old values.
                    if (GUILayout.Button("应用") && this.donwloadState == DownloadState.FINISH)
                    {
                        this.Clear();
                        this.RequestQueryUrl();
                    }
                }
                GUILayout.EndHorizontal();
            }
            GUILayout.BeginHorizontal();
            {
                this.isDebugLuaAB = GUILayout.Toggle(this.isOpenDeveloperSwitch && this.isDebugLuaAB, "开启外网Lua调试(外网查Bug专用)");
                if (this.isDebugLuaAB)
                {
                    // Shows whether a Lua folder exists under persistentDataPath, the same folder
                    // RuntimeReconnect uses when this flag is set.
                    var dir = string.Format("{0}/Lua", Application.persistentDataPath);
                    if (System.IO.Directory.Exists(dir))
                    {
                        GUILayout.Label(dir);
                    }
                    else
                    {
                        GUILayout.Label("找不到调试代码");
                    }
                }
            }
            GUILayout.EndHorizontal();
        }
        else
        {
            // Turning developer mode off clears every developer flag on each repaint, so SaveValue
            // can store them as on only while developer mode is on.
            this.isUseLocalLuaFile = false;
            this.isOpenCheck = false;
            this.isLuaProfiler = false;
            this.isSwitchQueryUrl = false;
            this.isDebugLuaAB = false;
        }

        GUILayout.Space(15f);
        GUILayout.BeginHorizontal();
        {
            GUILayout.Label("游戏速度:", GUILayout.Width(60));
            // These toggles work as a radio group: each one is drawn checked only for the current
            // speed. Clicking the checked one returns false and changes nothing, so exactly one
            // speed stays selected.
            if (GUILayout.Toggle(this.gamSpeed == GameSpeed.HIGH, "高速", GUILayout.Width(50)))
            {
                this.gamSpeed = GameSpeed.HIGH;
            }
            if (GUILayout.Toggle(this.gamSpeed == GameSpeed.MIN, "中速", GUILayout.Width(50)))
            {
                this.gamSpeed = GameSpeed.MIN;
            }
            if (GUILayout.Toggle(this.gamSpeed == GameSpeed.LOW, "低速", GUILayout.Width(50)))
            {
                this.gamSpeed = GameSpeed.LOW;
            }
        }
        GUILayout.EndHorizontal();
    }

    /// <summary>
    /// Downloads lua_md5_list.txt into the cache and reads it line by line, expecting the form
    /// "path md5" separated by a space. If that download fails, the state stays WAIT and the login
    /// buttons never become active.
    /// </summary>
    private void DownloadLua()
    {
        this.donwloadState = DownloadState.WAIT;
        var md5FileUrl = string.Format("{0}/LuaAssetBundle/lua_md5_list.txt?version={1}", this.updateUrl, version);
        var cacheDir = Path.Combine(Application.persistentDataPath, "BundleCache/LuaAssetBundle");
        var streamingDir = Path.Combine(Application.streamingAssetsPath, "AssetBundle");
        var cacheFilePath = Path.Combine(cacheDir, "lua_md5_list.txt");
        md5Dic.Clear();
        Debug.LogFormat("download md5 list file, {0}", md5FileUrl);
        UtilU3d.Download(md5FileUrl, cacheFilePath, (bool isSucc, string content) =>
        {
            Debug.LogFormat("download md5 list file finish, {0}", isSucc);
            if (!isSucc)
            {
                return;
            }
            var fileInfos = File.ReadAllLines(cacheFilePath);
            for (int i = 0; i < fileInfos.Length; i++)
            {
                var infos = fileInfos[i].Split(' ');
                var path = infos[0];
                var md5 = infos[1];
                // Dictionary.Add throws on a repeated key, so each path must appear only once in
                // the list.
                md5Dic.Add(path, md5);

                // luajit/ entries are recorded in md5Dic but are never queued.
                if (path.StartsWith("luajit/"))
                {
                    continue;
                }
                
                // A bundle is stored as path-md5, for example ui/main with md5 abc becomes
                // ui/main-abc. A file with that name in either the cache or streaming assets
                // counts as current.
                var fullName = path + "-" + md5;
                if (File.Exists(Path.Combine(cacheDir, fullName)))
                {
                    continue;
                }
                if (File.Exists(Path.Combine(streamingDir, fullName)))
                {
                    continue;
                }
                this.waitDownloadQueue.Enqueue(path);
            }
            this.remainDownloadCount += this.waitDownloadQueue.Count;
            // With nothing queued and both manifests already done, the count can already be zero,
            // so the state goes straight to FINISH.
            this.donwloadState = this.remainDownloadCount > 0 ? DownloadState.ING : DownloadState.FINISH;
        });
    }

    /// <summary>
    /// Starts one download per call. It writes to BundleCache/LuaAssetBundle/path-md5, the same
    /// name DownloadLua checks for, so later runs skip that file. Only a successful callback lowers
    /// the outstanding count.
    /// </summary>
    private void UpdateDownload()
    {
        if (this.waitDownloadQueue.Count <= 0)
        {
            return;
        }
        var path = this.waitDownloadQueue.Dequeue();
        var cachePath = Path.Combine(Application.persistentDataPath, "BundleCache");
        var url = string.Format("{0}/LuaAssetBundle/{1}?version={2}", this.updateUrl, path, version);
        var fullName = string.Format("{0}/LuaAssetBundle/{1}-{2}", cachePath, path, md5Dic[path]);
        UtilU3d.Download(url, fullName, (bool isSucc, string content) =>
        {
            if (isSucc)
            {
                Debug.LogFormat("update lua, {0}", url);
                this.remainDownloadCount -= 1;
            }
        });
    }
}
