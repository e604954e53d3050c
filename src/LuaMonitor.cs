/*
 * Hooks every Lua call and return to find functions that trigger too many calls within one frame,
 * and logs them. Each call pushes its file, line and name into a reused fixed-size array. Each
 * return pops back to the matching entry and records it if enough calls happened since it was
 * entered. Update runs every frame, resets the counters and logs what was recorded.
 */
using UnityEngine;
using Nirvana;
using System.Collections.Generic;
using LuaInterface;

public class LuaMonitor
{

    const int LUA_HOOKCALL = 0;
    const int LUA_HOOKRET = 1;
    static LuaInterface.LuaHook LuaHook;

    /// <summary>
    /// Mask 3 combines Lua's call mask (1) and return mask (2), so only call and return events
    /// reach TraceHandler.
    /// </summary>
    const int ProfileMask = 3;

    class CallInfo
    {
        public string file;
        public int line;
        public string name;
        public string symbol;

        /// <summary>
        /// This holds curStatckLayer as it was when the call began. The current value minus this
        /// one is the number of calls made since then.
        /// </summary>
        public int statckLayer;
    }

    class StatisticsInfo
    {

        /// <summary>
        /// 相对于lua的路径
        /// </summary>
        public string fileName;

        public string funName;
        public int line;

        public int callMethodTimes;

        public List<string> childStatisticsList = new List<string>();

        public bool isDirty;
    }

    static int callIndex = 0;
    static int callMaxCount = 10000;
    /// <summary>
    /// Slots are created on first use and reused across frames. Once 10000 entries are open,
    /// further events, returns included, are ignored until Update resets the index.
    /// </summary>
    static CallInfo[] callStack = new CallInfo[callMaxCount];

    static Dictionary<string, StatisticsInfo> statisticsDic = new Dictionary<string, StatisticsInfo>();

    /// <summary>
    /// Counts calls since the frame began. It grows within a frame and never drops on return.
    /// </summary>
    static int curStatckLayer = 0;
    static int warningMaxLayer = 8000;

    public static bool IsValid { get { return GameRoot.Instance != null && GameRoot.Instance.LuaState != null; } }

    static System.Action Update_Lua;
    public static bool Profiling { get; private set; }

    public static void Start()
    {
        LuaState lua = GameRoot.Instance.LuaState;
        lua.LuaSetHook(TraceHandler, ProfileMask, 0);
        Scheduler.AddFrameListener(Update);
    }

    public static void Stop()
    {
        LuaState lua = GameRoot.Instance.LuaState;
        lua.LuaSetHook(null, ProfileMask, 0);
        Scheduler.RemoveFrameListener(Update);
    }

    static void TraceHandler(System.IntPtr L, ref Lua_Debug debugInfo)
    {
        //执行getinfo的开销超级大
        LuaDLL.lua_getinfo(L, "nS", ref debugInfo);

        if (callIndex >= callMaxCount)
        {
            return;
        }
        if (debugInfo.eventcode == LUA_HOOKCALL)
        {
            CallInfo callInfo = callStack[callIndex];
            if (callStack[callIndex] == null)
            {
                callInfo = new CallInfo();
                callStack[callIndex] = callInfo;
            }
            callInfo.file = debugInfo.short_src;
            callInfo.line = debugInfo.linedefined;
            callInfo.name = debugInfo.name;

            callIndex++;

            callInfo.statckLayer = curStatckLayer;
            curStatckLayer++;
        }
        else if (debugInfo.eventcode == LUA_HOOKRET)
        {
            // Pops entries until one matches the returning function's line, file and name,
            // dropping the unmatched entries above it.
            while (callIndex > 0)
            {
                callIndex--;
                CallInfo lastCallInfo = callStack[callIndex];

                if (lastCallInfo.line == debugInfo.linedefined && lastCallInfo.file == debugInfo.short_src && lastCallInfo.name == debugInfo.name)
                {
                    // A function entered at count 100 and returning at 8200 has triggered 8100
                    // calls, which crosses the 8000 threshold.
                    int curCalltimes = curStatckLayer - lastCallInfo.statckLayer;
                    if (curCalltimes >= warningMaxLayer)
                    {
                        StatisticsInfo info;
                        string key = debugInfo.short_src + debugInfo.linedefined;
                        if (!statisticsDic.TryGetValue(key, out info))
                        {
                            info = new StatisticsInfo();
                            info.fileName = debugInfo.short_src;
                            info.funName = debugInfo.name;
                            info.line = debugInfo.linedefined;
                            statisticsDic.Add(key, info);
                        }
                        int tempCallIndex = callIndex;
                        HashSet<string> repeatCheckSet = new HashSet<string>();
                        // Popping only moves callIndex, so the slots from the matched one upward
                        // still hold the most recent calls pushed there. Each distinct name among
                        // them with more than 1000 calls since its own entry becomes a child line.
                        for (int i = 0; i < curCalltimes && tempCallIndex < callMaxCount; i++)
                        {
                            CallInfo calcCallinfo = callStack[tempCallIndex++];

                            if (calcCallinfo == null || repeatCheckSet.Contains(calcCallinfo.name))
                            {

                            }
                            else
                            {
                                repeatCheckSet.Add(calcCallinfo.name);
                                if (curStatckLayer - calcCallinfo.statckLayer > 1000)
                                {
                                    string statckInfo = string.Format("{0},{1},{2}:{3}", calcCallinfo.file, calcCallinfo.line, calcCallinfo.name, curStatckLayer - calcCallinfo.statckLayer);
                                    info.childStatisticsList.Add(statckInfo);
                                }

                            }
                        }
                        // Only the latest count is kept, while the child list grows until Update
                        // logs and clears it.
                        info.callMethodTimes = curCalltimes;
                        info.isDirty = true;
                    }

                    break;
                }
            }
        }
    }

    private static void Update()
    {
        // Resetting here makes all counts per frame, and entries still open from the previous
        // frame are dropped.
        callIndex = 0;
        curStatckLayer = 0;

        foreach (var kv in statisticsDic)
        {
            if (kv.Value.isDirty)
            {
                string childInfo = string.Empty;
                foreach (var childStatics in kv.Value.childStatisticsList)
                {
                    childInfo = childInfo + childStatics + "   ";
                }
                Debug.LogErrorFormat("lua代码写得太复杂：{0}, 费性能! 请及时处理! {1}, {2}, {3}, {4}", kv.Value.callMethodTimes, kv.Value.fileName, kv.Value.line, kv.Value.funName, childInfo);
                kv.Value.childStatisticsList.Clear();
                kv.Value.isDirty = false;
            }
        }
    }
}
