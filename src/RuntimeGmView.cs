/*
 * Draws the GM command window. The top row holds a restart button, a command field and a send
 * button that passes the field text to GameRoot.ExecuteGm, except the exact text /wg_cmd luadebug,
 * which instead unpacks locally cached Lua bundles into persistentDataPath/Lua. Below comes a
 * scrolling grid of buttons read once from the Lua config gm_command_list, or a fixed set of
 * buttons while that config cannot be read. Most buttons only place a command in the field through
 * SetGMbarStr, to be sent by hand. The last row opens the resource recorder window.
 */
using UnityEngine;
using System.Collections.Generic;
using Nirvana;
using LuaInterface;
using System.IO;

public class RuntimeGmView : RuntimeBaseView {

    /// <summary>
    /// One configured button: its label, its commands in config order, and whether a click runs
    /// them all at once.
    /// </summary>
    private struct GMItem {
        public string btnName;
        public List<string> gmList;
        public bool autoExecute;
    }

    private string gmContent;
    private Rect windowRect;
    private Vector2 gmCommandListScoll;
    private const int scrollWidth = 680;
    private const int scollHeight = 180;
    /// <summary>
    /// Set to false once the config table has been read, after which the grid replaces the fixed
    /// buttons.
    /// </summary>
    private bool isUseOldVersionGM = true;  //由程序决定使用哪一种方式加载GM命令
    private Dictionary<int, GMItem> gmItemDir;    //GM命令列表
    private bool isGMCommandFileInit;    //标志是否加载了GM命令配置
    private int curGmIndex = -1;    //当前选择GM命令编号

    public RuntimeGmView() : base(RuntimeViewName.GM) {
        // Centres a 700 by 300 window using the screen size at construction time; it does not
        // follow later resolution changes.
        windowRect = new Rect((Screen.width - 700) * 0.5f, (Screen.height - 300) * 0.5f, 700, 300);
    }

    protected override void OnReapintWindow(int windowid) {
        GUILayout.BeginHorizontal();
        if (GUILayout.Button("重新登陆", GUILayout.Height(40), GUILayout.Height(40))) {
            GameRoot.Instance.ExecuteGm("/wg_cmd restart");
        }
        GUILayout.Space(10);
        gmContent = GUILayout.TextField(gmContent, GUILayout.MinWidth(1), GUILayout.Height(40));
        if (GUILayout.Button("发送命令", GUILayout.Width(100), GUILayout.Height(40))) {
            // Only this exact text is handled locally; any other text, including one with extra
            // spaces, goes to ExecuteGm.
            if (gmContent == "/wg_cmd luadebug") {
                ReadLuaAssetBundle();
            } else {
                GameRoot.Instance.ExecuteGm(gmContent);
            }
        }
        GUILayout.EndHorizontal();
        GUILayout.Space(10);

        // TryReadGmCommandFile both loads and draws the grid; it returns false when no config is
        // available, and then the fixed buttons are drawn instead.
        if (!TryReadGmCommandFile()) {
            OldVersionGm();
        }

        GUILayout.Space(10);
        GUILayout.BeginHorizontal();
        if (GUILayout.Button("跑新手资源")) {
            Singleton<RuntimeGUIMgr>.Instance.ShowResourceRecorderWindow();
        }
        GUILayout.EndHorizontal();
    }

    //老的GM命令显示方式
    private void OldVersionGm() {
        GUILayout.BeginHorizontal();
        if (GUILayout.Button("Gmlist")) {
            SetGMbarStr("/wg_cmd gmlist 4");
        }
        if (GUILayout.Button("GmAdditem")) {
            SetGMbarStr("/wg_gm additem:101 1 0");
        }
        if (GUILayout.Button("GmActiveNextState")) {
            SetGMbarStr("/wg_gm activitynextstate:5");
        }
        if (GUILayout.Button("GM获得")) {
            SetGMbarStr("/wg_cmd quickitem");
        }
        if (GUILayout.Button("关闭自动挂机")) {
            // Unlike its neighbours, this button both fills the field and runs the command at
            // once.
            SetGMbarStr("/wg_cmd guaji off");
            GameRoot.Instance.ExecuteGm("/wg_cmd guaji off");
        }
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        if (GUILayout.Button("清空货币")) {
            SetGMbarStr("/wg_gm decmoney:9999999999");
        }
        if (GUILayout.Button("设置VIP")) {
            SetGMbarStr("/wg_gm setvip:12");
        }
        if (GUILayout.Button("充值")) {
            SetGMbarStr("/wg_gm addchongzhi:9999999999");
        }
        if (GUILayout.Button("清空背包")) {
            SetGMbarStr("/wg_gm clearbag:");
        }
        if (GUILayout.Button("增加攻击力")) {
            SetGMbarStr("/wg_gm changegongji:9999999999");
        }
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        if (GUILayout.Button("转职")) {
            SetGMbarStr("/wg_gm zhuanzhi:");
        }
        if (GUILayout.Button("热执行代码")) {
            SetGMbarStr("/wg_cmd InsertLua ");
        }
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        if (GUILayout.Button("加等级")) {
            SetGMbarStr("/wg_gm setrolelevel:300");
        }
        if (GUILayout.Button("加科技点")) {
            SetGMbarStr("/wg_gm xingchen:1 1000");
        }
        if (GUILayout.Button("加科技币")) {
            SetGMbarStr("/wg_gm xingchen:2 1000");
        }
        if (GUILayout.Button("resetdaycount")) {
            SetGMbarStr("/wg_gm resetdaycount:");
        }
        if (GUILayout.Button("addday")) {
            SetGMbarStr("/wg_gm addday:");
        }
        if (GUILayout.Button("服务器热更新")) {
            SetGMbarStr("/wg_gm hotupdate:");
        }
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        if (GUILayout.Button("一键获取本职业15阶装备")) {
            SetGMbarStr("/wg_cmd fifteenthqeuip");
        }
        if (GUILayout.Button("跳任务")) {
            SetGMbarStr("/wg_gm jumptotrunk:1880");
        }
        if (GUILayout.Button("添加6件神兽装备")) {
            // This button runs its six commands straight away and leaves the field unchanged.
            GameRoot.Instance.ExecuteGm("/wg_gm additem:22544 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:22550 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:22556 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:22562 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:22568 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:23626 1 0");
        }
        GUILayout.EndHorizontal();
    }

    private void ZhuanZhi() {
        SetGMbarStr("/wg_cmd gmlist 4");
        SetGMbarStr("/wg_gm zhuanzhi:");
        SetGMbarStr("/wg_gm zhuanzhi:");
        SetGMbarStr("/wg_gm zhuanzhi:");
        SetGMbarStr("/wg_gm zhuanzhi:");
        SetGMbarStr("/wg_gm zhuanzhi:");
    }

    public void SetGMbarStr(string gmContent) {
        this.gmContent = gmContent;
    }
    #region 通过外部配置文件的形式显示GM命令
    //尝试读取外部GM命令配置文件
    private bool TryReadGmCommandFile() {
        // The config is read once; while LuaState is null or the table is missing, the method
        // returns false and retries on the next repaint, running the require again.
        if (gmItemDir == null && !isGMCommandFileInit) {
            LuaState luaState = GameRoot.Instance.LuaState;
            if (luaState == null) {
                return false;
            }
            luaState.DoString("gm_command_list = require(\"config/gm_command_list\")");
            LuaTable gmCommandList = luaState.GetTable("gm_command_list.gm_command_list");
            if (gmCommandList == null) {
                return false;
            }
            isGMCommandFileInit = true;
            gmItemDir = new Dictionary<int, GMItem>();
            int gmItemNums = gmCommandList.Length;
            for (int i = 0; i < gmItemNums; i++) {
                // Lua arrays start at 1, so entry i+1 goes under key i, giving gmItemDir
                // contiguous keys from 0, which the grid lookup relies on.
                LuaTable gmItem = (LuaTable)gmCommandList[i + 1];               
                GMItem item = new GMItem();

                item.btnName = (string)gmItem["btn_name"];
                // Only the exact string true enables auto execution; any other string leaves it
                // false.
                item.autoExecute = (string)gmItem["auto_execute"] == "true";
                LuaTable gmItemList = (LuaTable)gmItem["gm"];

                int gmCommandNum = gmItemList.Length;
                List<string> gs = new List<string>();
                // Commands keep their config order, which is also the order in which auto
                // execution runs them.
                for (int j = 1; j <= gmCommandNum; j++) {
                    LuaTable gmItem2 = (LuaTable)gmItemList[j];
                    string gmcommand = (string)gmItem2["command"];
                    gs.Add(gmcommand);
                }
                item.gmList = gs;
                gmItemDir.Add(i, item);
            }
            isUseOldVersionGM = false;
        }
        
        if (isUseOldVersionGM && isGMCommandFileInit) {
            return false;
        }

        //显示可滑动的GM命令列表
        gmCommandListScoll = GUILayout.BeginScrollView(gmCommandListScoll, GUILayout.Width(scrollWidth), GUILayout.Height(scollHeight));
        // The grid is 100 rows of 4, so at most 400 items are shown; e.g. with 10 items, rows 0
        // and 1 hold ids 0-7, row 2 holds 8 and 9, and rows 3 to 99 open empty layout groups.
        int columns = 100;
        int maxGmItemPerRow = 4;
        //一行一行绘制
        for (int i = 0; i < columns; i++) {            
            GUILayout.BeginVertical();
            GUILayout.BeginHorizontal();
            //一行只渲染指定个数的GM命令
            for (int j = 0; j < maxGmItemPerRow; j++) {
                int gmCommandId = i * maxGmItemPerRow + j;  //全局GM命令编号
                //渲染结束，退出循环
                if (gmCommandId + 1 > gmItemDir.Count) {
                    break;
                }
                //获取对应GM命令条目
                GMItem item = gmItemDir[gmCommandId];
                //渲染button
                if (GUILayout.Button(item.btnName, GUILayout.Width(160), GUILayout.Height(30))) {
                    //保存最后一个button操作的数组位置
                    curGmIndex = gmCommandId;
                    //点击按钮后把相应的GM Cmd显示在输入框
                    SetGMbarStr(item.gmList[0]);
                    if (item.autoExecute) {
                        // Auto execution sends every command in order, while the field keeps only
                        // the first.
                        foreach (string gm in item.gmList) {
                            GameRoot.Instance.ExecuteGm(gm);
                        }
                    }
                    

                }
            }
            GUILayout.EndHorizontal();
            GUILayout.EndVertical();
        }

        GUILayout.EndScrollView();
        return true;
    }
    #endregion

    #region 检查本地生成的Lua AB
    private void ReadLuaAssetBundle() {
        string cachePath = string.Format("{0}/BundleCache/LuaAssetBundle", Application.persistentDataPath);
        string luaPath = string.Format("{0}/Lua", Application.persistentDataPath);

        string md5Path = string.Format("{0}/lua_md5_list.txt", cachePath);
        if (!File.Exists(md5Path)) {
            Debug.LogErrorFormat("找不到Md5文件 {0}", md5Path);
            return;
        }
        string[] contents = File.ReadAllLines(string.Format("{0}/lua_md5_list.txt", cachePath));
        for (int i = 0; i < contents.Length; i++) {
            string[] components = contents[i].Split(new char[] { ' ' });
            // Lines must split into exactly two parts, and only bundles whose name starts with
            // lua/ are unpacked.
            if (components.Length != 2) {
                continue;
            }
            string bundleName = components[0];
            string md5 = components[1];
            if (!bundleName.StartsWith("lua/")) {
                continue;
            }

            AssetBundle ab = AssetBundle.LoadFromFile(string.Format("{0}/{1}-{2}", cachePath, bundleName, md5));
            if (ab == null) {
                Debug.LogErrorFormat("加载失败 {0}-{1}", bundleName, md5);
                continue;
            }
            string[] assetNames = ab.GetAllAssetNames();
            for (int j = 0; j < assetNames.Length; j++) {
                string writePath = string.Format("{0}/{1}", luaPath, assetNames[j]);
                // E.g. asset assets/game/luabundle/foo/bar.lua.bytes first gives
                // .../Lua/assets/game/luabundle/foo/bar.lua.bytes, and after both replacements
                // .../Lua//foo/bar.lua, with the slash doubled.
                writePath = writePath.Replace(".bytes", string.Empty).Replace("assets/game/luabundle", string.Empty);
                RuntimeAssetHelper.InsureDirectory(writePath);
                TextAsset ta = ab.LoadAsset<TextAsset>(assetNames[j]);
                File.WriteAllBytes(writePath, ta.bytes);
            }
            // Unloading with true frees the bundle and its loaded text assets once their bytes are
            // written, so a later run can load the same files again.
            ab.Unload(true);
        }
        Debug.LogFormat("解析完成{0}", luaPath);
    }
    #endregion
}
