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
        get { return Nirvana.Singleton<RuntimeGUIMgr>.Instance.GetDataPath() + "/Game/Lua"; }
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
        Nirvana.Singleton<RuntimeGUIMgr>.Instance.Init();
    }

    private void StopLua()
    {
        if (luaState == null)
        {
            return;
        }

        CallLua("OnGameStop");
        GPUInstancingOrderGroup.OnGameStop();
        Nirvana.Singleton<RuntimeGUIMgr>.Instance.OnGameStop();
        // Lua itself may have asked for the stop (a GM restart): the state closes next frame,
        // once that call has returned into it.
        Nirvana.Scheduler.PostTask(luaState.Dispose);
        luaState = null;
    }

    private void Update()
    {
        Nirvana.Scheduler.Update();
        DownloadBufferMgr.Update();
        Nirvana.Singleton<RuntimeGUIMgr>.Instance.Update();
    }

    private void OnGUI()
    {
        if (DownloadBufferMgr.IsDebug)
        {
            DownloadBufferMgr.OnGUI();
        }

        Nirvana.Singleton<RuntimeGUIMgr>.Instance.OnGUI();
    }

    private void OnApplicationQuit()
    {
        Nirvana.Singleton<RuntimeGUIMgr>.Instance.OnApplicationQuit();
        ChannelAgentPCMgr.ReleaseGame();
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

    private T CallLuaValue<T>(string funcName, T defaultValue, params object[] args)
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

    /// <summary>
    /// Runs a Lua console line; what the Lua function gives back is the console's output.
    /// </summary>
    public void LuaConsoleGm(string cmd)
    {
        string output = CallLuaValue("LuaConsoleGm", string.Empty, cmd);
        if (!string.IsNullOrEmpty(output))
        {
            LuaConsole.szContent += "\n" + output;
        }
    }

    public int GetMainRoleLevel()
    {
        return CallLuaValue("GetMainRoleLevel", 0);
    }

    public string GetDebugTrackback()
    {
        return CallLuaValue("GetDebugTrackback", Environment.StackTrace);
    }

    public int[] GetAllResources()
    {
        return CallLuaArray<int>("GetAllResources") ?? new int[0];
    }

    public int[] GetAllGameObject()
    {
        return CallLuaArray<int>("GetAllGameObject") ?? new int[0];
    }

    public string GetResTraceBack(int instanceId)
    {
        return CallLuaValue("GetResTraceBack", string.Empty, instanceId);
    }

    /// <summary>
    /// [0] the bundle leak, [1] its detail, [2] the resource pool leak; null when Lua gives none.
    /// </summary>
    public string[] GetAssetBundleLeak()
    {
        return CallLuaArray<string>("GetAssetBundleLeak");
    }

    private T[] CallLuaArray<T>(string funcName)
    {
        object[] result = CallLua(funcName);
        LuaTable table = result != null && result.Length > 0 ? result[0] as LuaTable : null;
        if (table == null)
        {
            return null;
        }

        object[] items = table.ToArray();
        table.Dispose();
        return Array.ConvertAll(items, item => (T)Convert.ChangeType(item, typeof(T)));
    }

    public static void AddLuaWarning(string msg, string level)
    {
        if (Instance != null)
        {
            Instance.CallLua("AddLuaWarning", msg, level);
        }
    }
}
