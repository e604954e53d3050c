/*
 * A MonoBehaviour that lives across scene loads and drives one local test session. Its IMGUI shows
 * a mode window, and once a mode is picked Update walks a one-way state machine, handing each step
 * to WGLocalStarterLogic. While recording, Update refreshes an elapsed-time string every frame,
 * and a small window shows that time next to a stop button. Scene loads during recording are
 * forwarded to the logic object. Awake has to run first, because it builds the mode-name table,
 * sets the session key, initialises YYUProfiler and starts the storage-permission check.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DraneBex.Core;
using DraneBex.CoreNative;
using UnityEngine.SceneManagement;

namespace DraneBex.Core
{
public class WGLocalStarter : MonoBehaviour
{
    //启动状态
    private enum eTestState
    {
        Waiting, //等待开始
        Starting, //启动中
        Preparing, //准备工作中
        Recording, //记录中
        Stopping, //停止中
        Stopped //已停止
    }

    private Rect _modeWindowRect;
	private eTestMode _testMode = eTestMode.UnSelect;
	private eTestState _testState = eTestState.Waiting;

	/// <summary>
	/// Maps each integer from 0 through UnSelect to its eTestMode name; the recording window uses
	/// it as its title.
	/// </summary>
	readonly Dictionary<int, string> _modeString = new Dictionary<int, string>();

	private Rect _toolWindowRect;
	/// <summary>
	/// Null until the first recording frame, then rebuilt only when the whole-second count changes.
	/// </summary>
	static string durationStr;


	float buttonWidth = -1;

	private Rect _loginWindowRect;

    private WGLocalStarterLogic yYLocalStarterLogic;

    /// <summary>
    /// Once the hide button sets this, OnGUI draws nothing for the rest of the object's life,
    /// because nothing clears it.
    /// </summary>
    bool disappear = false;
    /// <summary>
    /// GUI
    /// </summary>
    WGLoginGUI yYLoginGUI = new WGLoginGUI();
    void Awake()
    {
        // Kept alive across scene loads so recording and OnLevelWasLoaded continue after a level
        // change.
        DontDestroyOnLoad(this);
        yYLocalStarterLogic = new WGLocalStarterLogic(this);

        if (buttonWidth < 0)
		{
			buttonWidth = 0.29999998f;
		}

		// Adds one entry per integer up to UnSelect, so it relies on eTestMode values running
		// without gaps from 0.
		for (int i = 0; i <= (int) eTestMode.UnSelect; i++)
		{
			_modeString.Add((int) i, ((eTestMode) i).ToString());
		}

        // The key is the package name cut to at most 50 characters, then an underscore and a
        // yyyyMMddHHmmss timestamp. For example, a 60-character name keeps only its first 50
        // characters.
        var folderName = WGCoreUtils.PkgName;
        if (folderName.Length >= 50)
        {
            folderName = folderName.Substring(0, 50);
        }
        WGCoreConfig.KEY = folderName+"_"+System.DateTime.Now.ToString("yyyyMMddHHmmss");

        YYUProfiler.StaticInit();


        _toolWindowRect = new Rect(0, 0, WGCoreUtils.GroupWidth / 3, WGCoreUtils.GroupHeight);
        _modeWindowRect = WGCoreUtils.GroupRect;
        _loginWindowRect = new Rect(0, 0, WGLoginGUI.windowWith, WGLoginGUI.windowHeigh);

        // While the coroutine leaves writeAccessInternal set, YYLocalState.DoOnGUI replaces the
        // mode window.
        StartCoroutine(YYLocalState.DelayCheckSDCard(5));

	}

    /// <summary>
    /// The checks are sequential ifs, not else-ifs. As a result Starting, Preparing and the first
    /// Recording call all run in the same frame a mode is picked.
    /// </summary>
    void Update()
    {
        if (_testMode != eTestMode.UnSelect && _testState == eTestState.Waiting)
        {
            _testState = eTestState.Starting;
        }
        if (_testState == eTestState.Starting)
        {
            Debug.Log("update starting.......");
            yYLocalStarterLogic.Staring(_testMode);
            _testState = eTestState.Preparing;
        }
        if (_testState == eTestState.Preparing)
        {
            Debug.Log("update Preparing.......");
            yYLocalStarterLogic.Preparing();
            _testState = eTestState.Recording;
        }
        if (_testState == eTestState.Recording)
        {
            yYLocalStarterLogic.Recording();
            // Counts whole seconds since WGCoreUtils.StartTime. For example, 125 s gives m = 2 and
            // s = 5, so the text is 2' 5"; 42 s omits the minutes and gives 42".
            int s = (int)(Time.realtimeSinceStartup - WGCoreUtils.StartTime);
            if(durationStr == null || WGCoreUtils.durationS != s)
            {
                WGCoreUtils.durationS = s;

                int m = s / 60;
                s = s % 60;

                durationStr = ((m > 0) ? m + "' " : String.Empty) + s + "\"";
            }
        }

        // Stopping is reached only through the stop button; the logic's stopping runs once, then
        // Stopped leaves Update idle.
        if (_testState == eTestState.Stopping)
        {
            Debug.Log("Stopping...........");
            yYLocalStarterLogic.stopping();
            _testState = eTestState.Stopped;
        }
    }

	/// <summary>
	/// The mode window is drawn only while no mode is picked, and only if the write-access prompt
	/// did not ask OnGUI to return.
	/// </summary>
	void OnGUI()
	{

        if (disappear)
        {
            return;
        }

        if (_testMode == eTestMode.UnSelect)
        {
            //login
            bool needReturn = YYLocalState.DoOnGUI();
            if (needReturn)
            {
                return;
            }
           // Fixed window IDs keep each IMGUI window's identity stable from frame to frame.
           _modeWindowRect = GUI.Window(17857, _modeWindowRect,
               (DoLocalModeWindow), "YY GOT");
           _loginWindowRect = GUI.Window(17858, _loginWindowRect, yYLoginGUI.OnGUI, "Login");
        }
        if (_testState == eTestState.Recording)
		{
			_toolWindowRect = GUI.Window(1023213, _toolWindowRect, (DoRecordingWindow), _modeString[(int) _testMode]);
        }
    }
	static GUILayoutOption[] toolviewOp = null;

	/// <summary>
	/// Raises the button and label font size to 50 and restores it afterwards, because GUI.skin is
	/// shared by all IMGUI drawing. Only Assets mode can be picked here.
	/// </summary>
	void DoLocalModeWindow(int windowId)
	{
		int defaultBtnSize = GUI.skin.button.fontSize;
		GUI.skin.button.fontSize = 50;

		int defaultTextSize = GUI.skin.label.fontSize;
		GUI.skin.label.fontSize = 50;

		GUILayout.BeginHorizontal();		
		GUILayout.Label("拖我移动", WGCoreUtils.GetSuitableOption(buttonWidth, 0.3f));
		if (GUILayout.Button("点我消失", WGCoreUtils.GetSuitableOption(buttonWidth, 0.3f)))
		{
			disappear = true;
		}
		GUILayout.EndHorizontal();


		GUILayout.BeginHorizontal();
		if (GUILayout.Button("Assets", WGCoreUtils.GetSuitableOption(buttonWidth, 0.3f)))
		{
			_testMode = eTestMode.Assets;
		}
		GUILayout.EndHorizontal();
		GUI.skin.button.fontSize = defaultBtnSize;
		GUI.skin.label.fontSize = defaultTextSize;
		GUI.DragWindow();
	}

	/// <summary>
	/// The font size is 20% of the window height, so a height of 500 gives 100. The layout options
	/// are built once and cached in the static toolviewOp.
	/// </summary>
	void DoRecordingWindow(int windowId)
	{
		if (toolviewOp == null)
			toolviewOp = WGCoreUtils.GetSuitableOption(1, 0.2f);


        int defaultBtnSize = GUI.skin.button.fontSize;
		int defaultTextSize = GUI.skin.label.fontSize;
		TextAnchor defaultAlign = GUI.skin.label.alignment;
		GUI.skin.button.fontSize = (int) (_toolWindowRect.height * 0.2f);
		GUI.skin.label.fontSize = (int) (_toolWindowRect.height * 0.2f);
		GUI.skin.label.alignment = TextAnchor.MiddleCenter;

		GUILayout.BeginVertical();
		GUILayout.Label(durationStr, toolviewOp);
		Color old = GUI.backgroundColor;
		GUI.backgroundColor = _testState == eTestState.Recording ? Color.red : Color.green;
		// While recording, the button is red and labelled Stop; pressing it sets Stopping, which
		// the next Update handles.
		if (GUILayout.Button(_testState == eTestState.Recording ? "Stop" : "Start", toolviewOp))
		{
			_testState = eTestState.Stopping;
		}
		GUI.backgroundColor = old;
		GUILayout.EndVertical();

		GUI.DragWindow();

		GUI.skin.button.fontSize = defaultBtnSize;
		GUI.skin.label.fontSize = defaultTextSize;
		GUI.skin.label.alignment = defaultAlign;
	}

    /// <summary>
    /// Called by the engine on every scene load, but ignored outside Recording.
    /// </summary>
    void OnLevelWasLoaded()
    {
        if (_testState == eTestState.Recording)
        {
            yYLocalStarterLogic.LevelWasLoaded();
        }
    }

}
}
