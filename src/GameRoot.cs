/*
 * The game's root component and the program's start: a singleton MonoBehaviour that creates the
 * LuaState, runs the game's Lua entry script (main.lua in the local Lua folder) and drives each
 * frame what nothing else drives. Members whose real work lives in the game's Lua code hand over to
 * the Lua function of the same name.
 */
using System;
using LuaInterface;
using UnityEngine;

public class GameRoot : MonoBehaviour
{
    public static GameRoot Instance { get; private set; }

    private LuaState luaState;

    public LuaState LuaState { get { return luaState; } }

    /// <summary>
    /// The query URL of the update server for the current channel.
    /// </summary>
    public static string GetQueryUrl
    {
        get { return ChannelAgentPCMgr.GetInitUrl(); }
    }

    public static string LuaPath
    {
        get { return string.Format("{0}/../../../../Assets/Game/Lua", Application.streamingAssetsPath); }
    }

    private void Awake()
    {
        if (Instance != null && Instance != this)
        {
            Destroy(gameObject);
            return;
        }

        Instance = this;
        DontDestroyOnLoad(gameObject);
        StartLua();
    }

    private void StartLua()
    {
        luaState = new LuaState();
        LuaBinder.Bind(luaState);
        DelegateFactory.Init();
        luaState.AddSearchPath(LuaPath);
        luaState.Start();
        luaState.Require("main");
        CallLua("Main");
    }

    private void StopLua()
    {
        if (luaState == null)
        {
            return;
        }

        CallLua("OnGameStop");
        GPUInstancingOrderGroup.OnGameStop();
        luaState.Dispose();
        luaState = null;
    }

    private void Update()
    {
        Nirvana.Scheduler.Update();
        SdkScheduler.Update();
        DownloadBufferMgr.Update();
    }

    private void OnGUI()
    {
        if (DownloadBufferMgr.IsDebug)
        {
            DownloadBufferMgr.OnGUI();
        }
    }

    private void OnDestroy()
    {
        if (Instance != this)
        {
            return;
        }

        StopLua();
        Instance = null;
    }

    /// <summary>
    /// Calls the global Lua function of that name, if the game's Lua code defines it.
    /// </summary>
    public object[] CallLua(string funcName, params object[] args)
    {
        if (luaState == null)
        {
            return null;
        }

        LuaFunction func = luaState.GetFunction(funcName, false);
        if (func == null)
        {
            return null;
        }

        object[] result = func.LazyCall(args);
        func.Dispose();
        return result;
    }

    private T CallLua<T>(string funcName, T defaultValue, params object[] args)
    {
        object[] result = CallLua(funcName, args);
        if (result == null || result.Length == 0 || result[0] == null)
        {
            return defaultValue;
        }

        return (T)Convert.ChangeType(result[0], typeof(T));
    }

    public void Restart()
    {
        StopLua();
        StartLua();
    }

    public void ExecuteGm(string cmd)
    {
        CallLua("ExecuteGm", cmd);
    }

    public void LuaConsoleGm(string cmd)
    {
        CallLua("LuaConsoleGm", cmd);
    }

    public int GetMainRoleLevel()
    {
        return CallLua("GetMainRoleLevel", 0);
    }

    public string GetDebugTrackback()
    {
        return CallLua("GetDebugTrackback", Environment.StackTrace);
    }

    public static void AddLuaWarning(string msg, string level)
    {
        if (Instance != null)
        {
            Instance.CallLua("AddLuaWarning", msg, level);
        }
    }
}
