/*
 * Debug window that shows the shared LuaConsole output text and sends the user's input through
 * GameRoot.LuaConsoleGm. Sent lines are kept in a history list. The previous and next buttons walk
 * that list with an index and copy the chosen entry into the input box.
 */
using System.Collections.Generic;
using UnityEngine;

class LuaConsoleGUI : IDebugWindow
{
    List<string> m_TxtList=new List<string>();
    private Vector2 m_ContentScroll;
    private string m_szContentText;
    private string m_szInputText;

    private TextAsset txtAsset;
    private int m_nCurTxtIndex;
    private int  oldKeyboardControl;
    public void OnDraw()
    {
        // The output is reread from LuaConsole.szContent on each draw, so edits made in the text
        // area do not persist.
        m_szContentText = LuaConsole.szContent;
        GUILayout.BeginVertical();
        m_ContentScroll = GUILayout.BeginScrollView(m_ContentScroll);
        m_szContentText = GUILayout.TextArea(m_szContentText);
        GUILayout.EndScrollView();
        m_szInputText = GUILayout.TextArea(m_szInputText, GUILayout.Height(100));
        if (GUILayout.Button("Send") && m_szInputText != string.Empty)
        {
            m_TxtList.Add(m_szInputText);
            LuaConsole.szContent += '\n' + m_szInputText;
            GameRoot.Instance.LuaConsoleGm(m_szInputText);
            m_szInputText = string.Empty;
            // The index points one past the last entry, so the previous button first lands on the
            // line just sent.
            m_nCurTxtIndex = m_TxtList.Count;
            if (m_nCurTxtIndex < 0)
            {
                m_nCurTxtIndex = 0;
            }
            uodateKeyBoard();
            // A very large vertical offset moves the view to the bottom, where the sent line was
            // appended.
            m_ContentScroll = new Vector2(0, 9000000000);
        }
        if (GUILayout.Button("上一条") && m_TxtList.Count > 0)
        {

            m_nCurTxtIndex--;
            if (m_nCurTxtIndex < 0)
            {
                m_nCurTxtIndex = 0;
            }
            m_szInputText = m_TxtList[m_nCurTxtIndex];
            uodateKeyBoard();
        }
        if (GUILayout.Button("下一条") && m_TxtList.Count > 0)
        {
            m_nCurTxtIndex++;
            // Clamped to the last entry: with three lines, pressing next at index 2 stays at 2.
            if (m_nCurTxtIndex > m_TxtList.Count-1)
            {
                m_nCurTxtIndex = m_TxtList.Count - 1;
            }
            m_szInputText = m_TxtList[m_nCurTxtIndex];
            uodateKeyBoard();
        }

        if (GUILayout.Button("清除输出历史(清不定时手动点一下，unity不允许文本过长)"))
        {
            LuaConsole.szContent = string.Empty;
            uodateKeyBoard();
        }
        GUILayout.EndVertical();
    }

    /// <summary>
    /// Clears keyboard focus so a focused text area does not keep showing its own edit buffer
    /// instead of the newly assigned text.
    /// </summary>
    void uodateKeyBoard()
    {
        oldKeyboardControl = GUIUtility.keyboardControl;
        GUIUtility.keyboardControl = 0;
    }

    public void Init()
    {
        LuaConsole.szContent = "不要在这里输入指令，这是输出内容";
    }
    public void Destroy()
    {
    }
    public void OnEnter()
    { }
    public void OnLeave()
    {}
    public void Update()
    {}
}
