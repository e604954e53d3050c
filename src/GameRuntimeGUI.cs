/*
 * Draws the SVN version labels on each GUI pass. When RuntimeGUIMgr.isShowGMGui is set, it also
 * draws two fixed-position buttons that open the GM and tool views through RuntimeViewMgr.
 */
using UnityEngine;
using UnityEngine.Networking;
using Nirvana;
using UObject = UnityEngine.Object;

public class GameRuntimeGUI
{
    public GameRuntimeGUI()
    {   }
    public void OnGUI()
    {
        var svnTime = RuntimeGUIMgr.Instance.GetCurUseSVNTime();
        GUILayout.BeginVertical();
        string curSvnTime = RuntimeGUIMgr.Instance.GetCurUseSVNTime();
        GUILayout.Label(curSvnTime, RuntimeGUIStyle.GreenLabel);
        string newSvnTime = RuntimeGUIMgr.Instance.GetNewSVNTime();
        if (curSvnTime != newSvnTime)
        {
            GUILayout.Label(newSvnTime, RuntimeGUIStyle.RedLabel);
        }
        GUILayout.EndVertical();
        if (RuntimeGUIMgr.isShowGMGui)
        {
            // The two buttons sit side by side at x 600 and 660, each 60 wide.
            if (GUI.Button(new Rect(600, 30, 60, 23), "GM调试"))
            {
                RuntimeViewMgr.Instance.OpenView(RuntimeViewName.GM);
            }
            if (GUI.Button(new Rect(660, 30, 60, 23), "工具箱"))
            {
                RuntimeViewMgr.Instance.OpenView(RuntimeViewName.TOOL);
            }
        }
    }
}
