/*
 * Draws an in-game debug overlay with Unity's immediate-mode GUI: version labels, a toggle, and,
 * when the toggle is on, a centered console window for sending GM command strings through
 * GameRoot. OnGUI must run on every GUI pass. It shows the window through GUI.Window, which calls
 * back into ShowConsole to lay out the buttons. The GM field is the state shared between the text
 * box and the preset buttons: most presets only write a command into it, and nothing reaches the
 * game until the send button passes the field to ExecuteGm. A few buttons send their commands at
 * once instead.
 */
using UnityEngine;
using Nirvana;
public class ConsoleRuntimeGUI
{
    /// <summary>
    /// Rebuilt on every pass while the console is shown, so the window always returns to the screen
    /// center at 700 by 300.
    /// </summary>
    private Rect windowRect;
    private bool isConsoleShow;
    /// <summary>
    /// Text of the command box; it starts empty so the first TextField call gets a non-null value.
    /// </summary>
    private string GM = string.Empty;
    public ConsoleRuntimeGUI()
    { 
    }

    public void OnGUI()
    {
        var svnTime = RuntimeGUIMgr.Instance.GetCurUseSVNTime();
        GUILayout.BeginVertical();
        string curSvnTime = RuntimeGUIMgr.Instance.GetCurUseSVNTime();
        // The current SVN time is always shown in green.
        GUILayout.Label(curSvnTime, RuntimeGUIStyle.GreenLabel);
        string newSvnTime = RuntimeGUIMgr.Instance.GetNewSVNTime();
        // The newer SVN time is shown in red only when the two strings differ.
        if (curSvnTime != newSvnTime)
        {
            GUILayout.Label(newSvnTime, RuntimeGUIStyle.RedLabel);
        }
        GUILayout.EndVertical();
        // The toggle sits near the top center: on a 1280-wide screen its left edge is at (1280 -
        // 30) * 0.5 = 625.
        isConsoleShow = GUI.Toggle(new Rect((Screen.width - 30) * 0.5f, 30, 120, 23), isConsoleShow, "显示控制台");

        if (isConsoleShow)
        {
            // Recomputed each frame to stay centered: on 1920 by 1080 the window's corner is at x
            // 610, y 390.
            windowRect = new Rect((Screen.width - 700) * 0.5f, (Screen.height - 300) * 0.5f, 700, 300);
            windowRect = GUI.Window(0, windowRect, ShowConsole, "控制台");
            // The block rect follows the window while it is shown and is hidden otherwise, so it
            // is updated on every pass in both states.
            RuntimeGUIMgr.Instance.GetGUIBlock().ShowRect(windowRect, 1.0f);
        }
        else
        {
            RuntimeGUIMgr.Instance.GetGUIBlock().HideRect();
        }
    }

    /// <summary>
    /// Window callback for GUI.Window; every GUILayout call here lays out inside the console
    /// window, row by row.
    /// </summary>
    private void ShowConsole(int windowid)
    {
        GUILayout.BeginHorizontal();
        if (GUILayout.Button("重新登陆", GUILayout.Height(40), GUILayout.Height(40)))
        {
            GameRoot.Instance.Restart();
        }
        GUILayout.Space(10);
        // Assigning the returned string back keeps typed edits and preset text in one field.
        GM = GUILayout.TextField(GM, GUILayout.MinWidth(1), GUILayout.Height(40));

        if (GUILayout.Button("发送命令", GUILayout.Width(100), GUILayout.Height(40)))
        {
            GameRoot.Instance.ExecuteGm(GM);
        }
        GUILayout.EndHorizontal();
        GUILayout.Space(10);

        GUILayout.BeginHorizontal();

        // From here on, preset buttons only fill the command box, so the text can be edited before
        // it is sent.
        if (GUILayout.Button("Gmlist"))
        {
            SetGMbarStr("/wg_cmd gmlist 4");
        }
        if (GUILayout.Button("GmAdditem"))
        {
            SetGMbarStr("/wg_gm additem:101 1 0");
        }
        if (GUILayout.Button("GmActiveNextState"))
        {
            SetGMbarStr("/wg_gm activitynextstate:5");
        }
        if (GUILayout.Button("GM获得"))
        {
            SetGMbarStr("/wg_cmd quickitem");
        }
        GUILayout.EndHorizontal();
        GUILayout.BeginHorizontal();

        if (GUILayout.Button("清空货币"))
        {
            SetGMbarStr("/wg_gm decmoney:9999999999");
        }
        if (GUILayout.Button("设置VIP"))
        {
            SetGMbarStr("/wg_gm setvip:12");
        }

        if (GUILayout.Button("加钱"))
        {
            SetGMbarStr("/wg_gm addmoney:9999999999");
        }

        if (GUILayout.Button("充值"))
        {
            SetGMbarStr("/wg_gm addchongzhi:9999999999");
        }

        if (GUILayout.Button("清空背包"))
        {
            SetGMbarStr("/wg_gm clearbag:");
        }
        if (GUILayout.Button("增加攻击力"))
        {
            SetGMbarStr("/wg_gm changegongji:9999999999");
        }

        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        if (GUILayout.Button("转职"))
        {
            SetGMbarStr("/wg_gm zhuanzhi:");
        }

        if (GUILayout.Button("热执行代码"))
        {
            SetGMbarStr("/wg_cmd InsertLua ");
        }
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();

        if (GUILayout.Button("加等级"))
        {
            SetGMbarStr("/wg_gm setrolelevel:300");
        }
        if (GUILayout.Button("加科技点"))
        {
            SetGMbarStr("/wg_gm xingchen:1 1000");
        }
        if (GUILayout.Button("加科技币"))
        {
            SetGMbarStr("/wg_gm xingchen:2 1000");
        }
        if (GUILayout.Button("resetdaycount"))
        {
            SetGMbarStr("/wg_gm resetdaycount:");
        }
        if (GUILayout.Button("addday"))
        {
            SetGMbarStr("/wg_gm addday:");
        }

        if (GUILayout.Button("服务器热更新"))
        {
            SetGMbarStr("/wg_gm hotupdate:");
        }

        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        // Unlike the presets, this runs the class-change sequence and then sends ten additem
        // commands at once, without touching the command box.
        if (GUILayout.Button("男职业一键获取15阶装备"))
        {
            ZhuanZhi();
            GameRoot.Instance.ExecuteGm("/wg_gm additem:189 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:1189 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:2189 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:3189 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:4189 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:5189 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:6189 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:7189 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:8189 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:9189 1 0");
        }
        if (GUILayout.Button("女职业一键获取15阶装备"))
        {
            ZhuanZhi();
            GameRoot.Instance.ExecuteGm("/wg_gm additem:389 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:1389 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:2389 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:3389 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:4389 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:5389 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:6189 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:7189 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:8189 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:9189 1 0");
        }
        if (GUILayout.Button("跳任务"))
        {
            SetGMbarStr("/wg_gm jumptotrunk:1880");
        }
        // Sends six additem commands at once rather than filling the box.
        if (GUILayout.Button("添加6件神兽装备"))
        {
            GameRoot.Instance.ExecuteGm("/wg_gm additem:22544 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:22550 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:22556 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:22562 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:22568 1 0");
            GameRoot.Instance.ExecuteGm("/wg_gm additem:23626 1 0");

        }
        GUILayout.EndHorizontal();

        GUILayout.Space(10);
        GUILayout.BeginHorizontal();
        // Hands off to the resource recorder window through RuntimeGUIMgr.
        if (GUILayout.Button("跑新手资源"))
        {
            RuntimeGUIMgr.Instance.ShowResourceRecorderWindow();
        }
        GUILayout.EndHorizontal();

    }
    /// <summary>
    /// Sends the gmlist command once, then the zhuanzhi command five times in a row, all through
    /// ExecuteGm.
    /// </summary>
    void ZhuanZhi()
    {
        GameRoot.Instance.ExecuteGm("/wg_cmd gmlist 4");
        GameRoot.Instance.ExecuteGm("/wg_gm zhuanzhi:");
        GameRoot.Instance.ExecuteGm("/wg_gm zhuanzhi:");
        GameRoot.Instance.ExecuteGm("/wg_gm zhuanzhi:");
        GameRoot.Instance.ExecuteGm("/wg_gm zhuanzhi:");
        GameRoot.Instance.ExecuteGm("/wg_gm zhuanzhi:");
    }

    /// <summary>
    /// Public way to replace the command box text; the text is only sent when the send button is
    /// pressed.
    /// </summary>
    public void SetGMbarStr(string gmContent)
    {
        GM = gmContent;
    }

}
