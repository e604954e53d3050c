/*
 * Keeps pools of fixed-size DownloadBuffer objects keyed by byte length, hands them out to
 * downloads, takes them back, and drives every buffer each frame. CreateBuffer fills the pools and
 * the sorted size list. GetBuffer takes the best-fitting idle buffer, ReleaseBuffer clears it and
 * returns it, and the destroy methods drop pools and buffers. Every created buffer also stays in
 * activeBufferList whether it is idle or in use, and Update walks that list. With IsDebug on,
 * Update also rebuilds per-buffer and total statistics once a second, and OnGUI draws them from
 * inside an IMGUI callback.
 */
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

/// <summary>
/// 所有缓存区缓存的数据会在DownloadBufferMgr.Update 触发写入硬盘操作
/// 异步下载下的非 GameStart情况， 需要应用层自己维护
/// </summary>
public static class DownloadBufferMgr
{

    //当前已经分配的写入快
    static List<DownloadBuffer> activeBufferList = new List<DownloadBuffer>();

    public static int MinWriteSize
    {
        get
        {
            return minWriteSize;
        }

        set
        {
            minWriteSize = value;
        }
    }

    public static float WriteCD
    {
        get
        {
            return writeCD;
        }

        set
        {
            writeCD = value;
        }
    }

    //所有的缓存进行分级， 由于我们事先知道每个资源的大小，就可以从对应块取出
    static Dictionary<int, Queue<DownloadBuffer>> bufferDic = new Dictionary<int, Queue<DownloadBuffer>>();

    // 数据写入最小size.

    // write buffer size.  这个值用于减少IO次数
    static int minWriteSize = 1024;

    // 写入cd
    static float writeCD = 0f;

    //各个大小的集合
    static List<int> bufferSizeList = new List<int>();

    //是否开启调试
    static bool isDebug = false;

    /// <summary>
    /// Each buffer goes both into the idle queue for its size and into activeBufferList, so Update
    /// reaches it even while a download holds it. The first buffer of a new size also registers
    /// that size and re-sorts bufferSizeList ascending, which GetBuffer relies on. Calling this
    /// twice with 4096 gives one pool holding two buffers.
    /// </summary>
    public static void CreateBuffer(int size)
    {
        DownloadBuffer buffer = new DownloadBuffer(size);
        Queue<DownloadBuffer> bufferQueue = null;
        bool success = bufferDic.TryGetValue(size, out bufferQueue);
        if(!success)
        {
            bufferQueue = new Queue<DownloadBuffer>();
            bufferDic.Add(size, bufferQueue);
            bufferSizeList.Add(size);
            bufferSizeList.Sort();
        }
        buffer.IsDebug = isDebug;
        bufferQueue.Enqueue(buffer);
        activeBufferList.Add(buffer);
    }

    /// <summary>
    /// The cumulative debug counters are reset only while debug is on, because UpdateDebugInfo,
    /// which feeds them, runs only then.
    /// </summary>
    public static void OnGameStop()
    {
        DestoryAllBuffer(true);
        if(isDebug)
        {
            totalWritedSize = 0;
            totalFinishedCount = 0;
            totalFalidCount = 0;
        }
    }

    //所有缓存的数据会在DownloadBufferMgr.Update 触发写入硬盘操作。
    public static void DestoryAllBuffer(bool isGameStop = false)
    {
        // The pools are emptied first, so ReleaseBuffer no longer re-queues buffers afterwards.
        // activeBufferList is cleared before any OnDestory call, and each exception is swallowed
        // so the remaining buffers are still destroyed.
        bufferDic.Clear();
        bufferSizeList.Clear();
        List<DownloadBuffer> removeList = new List<DownloadBuffer>();
        for (int i = 0; i < activeBufferList.Count; i++)
        {
            DownloadBuffer buffer = activeBufferList[i];
            if (null != buffer)
            {
                removeList.Add(buffer);
            }
        }
        activeBufferList.Clear();
        for (int i = 0; i < removeList.Count; i++)
        {
            try
            {
                removeList[i].OnDestory(isGameStop);
            }
            catch(System.Exception e)
            {

            }
           
        }
    }

    //一般应用与大吃小的情况，大的 buffer 在以后的下载中可能不需要了， 那就就释放了。
    public static void DestoryBuffer(int size, int count = 0)
    {
        // Nothing happens if no pool of this size exists. The pool key and its bufferSizeList
        // entry stay even when every buffer is removed, so GetBuffer later just finds an empty
        // queue.
        List<DownloadBuffer> removeList = new List<DownloadBuffer>();
        Queue<DownloadBuffer> bufferQueue = null;
        bool success = bufferDic.TryGetValue(size, out bufferQueue);
        if (success)
        {
            int curCount = 0;
            // With a positive count, idle buffers come from the queue first and only the shortfall
            // comes from activeBufferList, which can include buffers a download still holds.
            // Example: count 3 with two idle 4096 buffers takes both, plus the first other 4096
            // buffer in the list. The Contains check skips the idle ones, which are also in that
            // list.
            if (count > 0)
            {
                while(bufferQueue.Count > 0)
                {
                    if(curCount >= count)
                    {
                        break;
                    }
                    var buffer = bufferQueue.Dequeue();
                    removeList.Add(buffer);
                    curCount ++;
                }

                for(int i = 0; i < activeBufferList.Count; i ++)
                {
                    if(curCount >= count)
                    {
                        break;
                    }
                    var buffer = activeBufferList[i];
                    if(buffer.BufferLength == size && !removeList.Contains(buffer))
                    {
                        removeList.Add(buffer);
                        curCount ++;
                    }
                }
            }
            else
            {
                // A count of zero or less removes every buffer of this size, idle or in use.
                bufferQueue.Clear();

                for (int i = 0; i < activeBufferList.Count; i++)
                {
                    DownloadBuffer buffer = activeBufferList[i];
                    if (buffer.BufferLength == size)
                    {
                        removeList.Add(buffer);
                        curCount++;
                    }
                }
            }

            // Buffers leave activeBufferList before OnDestory runs, so a destroy that throws does
            // not leave them to be updated.
            for (int i = 0; i < removeList.Count; i++)
            {
                DownloadBuffer buffer = removeList[i];
                activeBufferList.Remove(buffer);

            }

            for (int i = 0; i < removeList.Count; i++)
            {
                DownloadBuffer buffer = removeList[i];
                try
                {
                    buffer.OnDestory(false);
                }
                catch(System.Exception e)
                {

                }
            }
        }
    }

    //定时写入
    public static void Update()
    {
        // One timestamp serves the whole pass, so every buffer is updated against the same time
        // this frame.
        float curTime = Time.realtimeSinceStartup;
        for (int i = 0; i < activeBufferList.Count; i++)
        {
            if (i >= activeBufferList.Count)
            {
                break;
            }
            DownloadBuffer buffer = activeBufferList[i];
            buffer.Update(curTime);
        }
        if(isDebug)
        {
            UpdateDebugInfo();
        }

    }

    /// <summary>
    /// Scans pools in ascending size. The smallest non-empty pool at least as large as the request
    /// wins; if none is large enough, the largest non-empty smaller pool is used. Example: pools
    /// 1024 (empty), 4096 (two idle) and 65536 (one idle) give 4096 for a request of 2000 and 65536
    /// for 100000. If every pool is empty, a zero-length buffer is created and handed out.
    /// </summary>
    [NoToLua]
    public static DownloadBuffer GetBuffer(int size)
    {
        int getBufferSize = -1;
        for (int i = 0; i < bufferSizeList.Count; i++)
        {
            int curSize = bufferSizeList[i];
            // This lookup cannot miss, because bufferSizeList and bufferDic are only filled
            // together in CreateBuffer and cleared together in DestoryAllBuffer.
            int bufferCount = bufferDic[curSize].Count;
            if (bufferCount > 0)
            {
                getBufferSize = curSize;
            }
            if (curSize >= size && bufferCount > 0)
            {
                break;
            }
        }

        if (getBufferSize >= 0)
        {
            var buffer = bufferDic[getBufferSize].Dequeue();
            return buffer;
        }

        Debug.Log("自动创建一个大小为0的buffer");
        CreateBuffer(0);
        var nbuffer = bufferDic[0].Dequeue();
        return nbuffer;
    }

    [NoToLua]
    public static void ReleaseBuffer(DownloadBuffer buffer)
    {
        // The buffer returns under its own length, not the size that was requested from GetBuffer.
        // After DestoryAllBuffer its pool is gone, and after DestoryBuffer it has left
        // activeBufferList, so it is not queued again.
        buffer.Clear();
        int size = buffer.BufferLength;
        if (bufferDic.ContainsKey(size) && activeBufferList.Contains(buffer))
        {
            bufferDic[size].Enqueue(buffer);
        }
    }
    #region DEBUG

    /// <summary>
    /// GUI.skin may only be read inside OnGUI, and a static constructor runs on the first access to
    /// a member. These styles must therefore first be touched from OnGUI.
    /// </summary>
    [NoToLua]
    private static class MessageStyle
    {
        public static GUIStyle ContentStyle { get; private set; }
        public static GUIStyle LogContentStyle { get; private set; }
        public static GUIStyle ButtonTextStyle { get; private set; }

        static MessageStyle()
        {
            ContentStyle = new GUIStyle(GUI.skin.label);
            ContentStyle.fontSize = 20;
            ContentStyle.alignment = TextAnchor.UpperLeft;
            ContentStyle.padding = new RectOffset(0, 0, 0, 0);
            ContentStyle.fontStyle = FontStyle.Bold;

            LogContentStyle = new GUIStyle(GUI.skin.label);
            LogContentStyle.fontSize = 20;
            LogContentStyle.alignment = TextAnchor.MiddleLeft;
            LogContentStyle.padding = new RectOffset(0, 0, 0, 0);
            LogContentStyle.fontStyle = FontStyle.Bold;

            ButtonTextStyle = new GUIStyle(GUI.skin.button);
            ButtonTextStyle.fontSize = 30;
            ButtonTextStyle.alignment = TextAnchor.MiddleCenter;
            ButtonTextStyle.padding = new RectOffset(0, 0, 0, 0);
            ButtonTextStyle.fontStyle = FontStyle.Bold;
        }
    }


    /// <summary>
    /// A snapshot of one buffer for the overlay, with sizes and speeds held as formatted MB
    /// strings. Because it is a struct, edits must be written back into debugLogs.
    /// </summary>
    struct DebugLog
    {
        public DownloadBuffer buffer;
        public string totalBufferSize;
        public string usedBufferSize;
        public float usedpercent;
        public int ioCount;
        public string writedDiskSpeed;
        public string writedMemSpeed;
        public string downloadSpeed;
        public string fileSize;
        public string receivedSize;
        public bool isFree;
    }

    /// <summary>
    /// Setting this pushes the flag to every existing buffer; CreateBuffer copies it to later ones.
    /// </summary>
    public static bool IsDebug
    {
        get
        {
            return isDebug;
        }
        set
        {
            isDebug = value;
            for (int i = 0; i < activeBufferList.Count; i++)
            {
                DownloadBuffer buffer = activeBufferList[i];
                buffer.IsDebug = isDebug;
            } 
        }
    }

    /// <summary>
    /// These are per-window figures rebuilt by UpdateDebugInfo. totalWritedSize instead accumulates
    /// disk bytes across windows and is reset only by OnGameStop.
    /// </summary>
    static List<DebugLog> debugLogs = new List<DebugLog>();
    static float lastFlushTimeStamp = 0f;
    static int totalIOSpeed = 0;
    static int totalWritedMemSpeed = 0;
    static int totalWritedDiskSpeed = 0;
    static int totalDownloadSpeed = 0;
    static int totalBufferSize = 0;
    static int totalBufferUsedSize = 0;
    static int totalWritedSize = 0;
    static int totalFinishedCount = 0;
    static int totalFalidCount = 0;
    static bool showDetails = false;
    [NoToLua]
    public static void OnGUI()
    {
        GUI.Box(new Rect(10, 0, 400, 180), string.Empty);
        GUI.TextArea(new Rect(10, 0, 400, 30), string.Format("IO: {0}次/s", totalIOSpeed), MessageStyle.ContentStyle);
        GUI.TextArea(new Rect(10, 30, 400, 30), string.Format("下载速度: {0}MB/s", ByteToMByte(totalDownloadSpeed).ToString("0.00")), MessageStyle.ContentStyle);
        GUI.TextArea(new Rect(10, 60, 400, 30), string.Format("内存写入速度: {0}MB/s", ByteToMByte(totalWritedMemSpeed).ToString("0.00")), MessageStyle.ContentStyle);
        GUI.TextArea(new Rect(10, 90, 400, 30), string.Format("硬盘写入速度: {0}MB/s", ByteToMByte(totalWritedDiskSpeed).ToString("0.00")), MessageStyle.ContentStyle);
        GUI.TextArea(new Rect(10, 120, 400, 30), string.Format("缓存使用率: {0}MB/{1}MB {2}%", ByteToMByte(totalBufferUsedSize).ToString("0.00"),
            ByteToMByte(totalBufferSize).ToString("0.0"), ((float)totalBufferUsedSize / (float)totalBufferSize * 100f).ToString("0.0")),
            MessageStyle.ContentStyle);
        GUI.TextArea(new Rect(10, 150, 500, 30), string.Format("完成次数:{0} 失败次数:{1} 写入:{2}MB", totalFinishedCount, totalFalidCount, ByteToMByte(totalWritedSize).ToString("0.0"))
            , MessageStyle.ContentStyle);
        if (GUI.Button(new Rect(510, 0, 100, 40), new GUIContent("展开"), MessageStyle.ButtonTextStyle))
        {
            showDetails = !showDetails;
        }
        if (showDetails)
        {
            const int CellW = 400;
            const int CellH = 70;
            const int LineGap = 5;
            const int CellGap = 10;
            const int StartY = 180;
            const int ConstentH = 20;
            const int ColCount = 8;
            int startX = 0;
            int startY = 0;
            // Cells fill columns of eight: i / 8 picks a 400-pixel column, and startY resets at
            // each multiple of 8 and then grows by 70. Example: i = 9 lands at x 410, y 250.
            for (int i = 0; i < debugLogs.Count; i++)
            {
                var debugLog = debugLogs[i];
                startY = i % ColCount == 0 ? 0 : startY;
                startX = CellW * (i / ColCount);
                // White marks an idle buffer. Otherwise the colour is green below 50% used, yellow
                // from 50 to below 80, and red at 80 or more.
                GUI.contentColor = debugLog.isFree ? Color.white : debugLog.usedpercent < 50f ? Color.green : (debugLog.usedpercent >= 80f ? Color.red : Color.yellow);
                GUI.Box(new Rect(CellGap + startX, StartY + startY, CellW, CellH - LineGap), string.Empty);
                int offY = 0;
                GUI.Label(new Rect(CellGap + startX, StartY + startY, CellW, ConstentH), string.Format("缓冲器{0} 容量:{1}MB 已使用:{2}%", i, debugLog.totalBufferSize, debugLog.usedpercent.ToString("0")), MessageStyle.ContentStyle);
                offY += 20;
                if (debugLog.isFree)
                {
                    GUI.Label(new Rect(CellGap + startX, StartY + startY + offY, CellW, ConstentH), "空闲", MessageStyle.ContentStyle);
                    offY += 20;
                }
                else
                {
                    GUI.Label(new Rect(CellGap + startX, StartY + startY + offY, CellW, ConstentH), string.Format("文件大小:{0}MB/{1}MB", debugLog.receivedSize, debugLog.fileSize), MessageStyle.ContentStyle);
                    offY += 20;
                    GUI.Label(new Rect(CellGap + startX, StartY + startY + offY, CellW, ConstentH), string.Format("下载速度:{0}MB/s 硬盘写入速度{1}MB/s", debugLog.downloadSpeed, debugLog.writedDiskSpeed), MessageStyle.ContentStyle);
                    offY += 20;
                }
                startY = startY + CellH;
                GUI.contentColor = Color.white;
            }
        }
    }

    static void UpdateDebugInfo()
    {
        // Less than a second after the last full refresh, only the live fields of the existing
        // snapshots are updated, and speeds and totals keep the last window's values. Before the
        // app has run one second, the list is still empty.
        if(lastFlushTimeStamp + 1f > Time.realtimeSinceStartup)
        {
            for(int i = 0; i < debugLogs.Count; i ++)
            {
                var debugLog = debugLogs[i];
                DownloadBuffer buffer = debugLog.buffer;
                debugLog.receivedSize = ByteToMByte(buffer.ReceivedSize).ToString("0.00");
                if(buffer.BufferLength > 0)
                {
                    debugLog.usedpercent = (float)buffer.UsedCache / (float)buffer.BufferLength * 100f;
                }
                else
                {
                    debugLog.usedpercent = 100;
                }
                
                if (buffer.FileSize > 0)
                {
                    debugLog.fileSize = ByteToMByte(buffer.FileSize).ToString("0.00");
                    debugLog.receivedSize = ByteToMByte(buffer.ReceivedSize).ToString("0.00");
                    debugLog.isFree = false;
                }
                else
                {
                    debugLog.isFree = true;
                }
                // The edited struct copy has to be stored back, or the change is lost.
                debugLogs[i] = debugLog;
            }
            return;
        }
        // A full refresh starts here; timeGap is the real window length, at least one second.
        float timeGap = Time.realtimeSinceStartup - lastFlushTimeStamp;
        lastFlushTimeStamp = Time.realtimeSinceStartup;
        totalIOSpeed = 0;
        totalWritedMemSpeed = 0;
        totalWritedDiskSpeed = 0;
        totalDownloadSpeed = 0;
        totalBufferSize = 0;
        totalBufferUsedSize = 0;
        totalFinishedCount = 0;
        totalFalidCount = 0;
        debugLogs.Clear();
        for (int i = 0; i < activeBufferList.Count; i++)
        {
            DownloadBuffer buffer = activeBufferList[i];
            int ioCount, writedMemSize, writedDiskSize, downloadSize;
            // GetDebugLogs reports the counters gathered since the last ClearDebugLogs, which is
            // called right after so each window starts from zero. Example: 3145728 bytes
            // downloaded over a 1.5 second gap shows as 2.0 MB/s.
            buffer.GetDebugLogs(out ioCount, out writedMemSize, out writedDiskSize, out downloadSize);
            totalIOSpeed += ioCount;
            totalWritedMemSpeed += writedMemSize;
            totalWritedDiskSpeed += writedDiskSize;
            totalDownloadSpeed += downloadSize;

            totalBufferSize += buffer.BufferLength;
            totalBufferUsedSize += buffer.UsedCache;
            // These are the buffers' own running totals, so summing them after the reset gives
            // overall counts, not per-window ones.
            totalFinishedCount += buffer.TotalFinishedCount;
            totalFalidCount += buffer.TotalFaildCount;
            DebugLog debugLog = new DebugLog()
            {
                buffer = buffer,
                ioCount = ioCount,
                writedMemSpeed = ByteToMByte(writedMemSize/ timeGap).ToString("0.0"),
                writedDiskSpeed = ByteToMByte(writedDiskSize/ timeGap).ToString("0.0"),
                downloadSpeed = ByteToMByte(downloadSize/ timeGap).ToString("0.0"),
                totalBufferSize = ByteToMByte(buffer.BufferLength).ToString("0.0"),
                usedBufferSize = ByteToMByte(buffer.UsedCache).ToString("0.0")
            };
            if(buffer.BufferLength > 0)
            {
                debugLog.usedpercent = (float)buffer.UsedCache / (float)buffer.BufferLength * 100f;
            }
            else
            {
                debugLog.usedpercent = 100;
            }
           
            if (buffer.FileSize > 0)
            {
                debugLog.fileSize = ByteToMByte(buffer.FileSize).ToString("0.00");
                debugLog.receivedSize = ByteToMByte(buffer.ReceivedSize).ToString("0.00");
                debugLog.isFree = false;
            }
            else
            {
                debugLog.isFree = true;
            }
            debugLogs.Add(debugLog);
            buffer.ClearDebugLogs();
        }
        // Only the IO count is divided by timeGap; the byte totals stay as bytes for the window.
        // totalWritedSize then adds this window's disk bytes to its running sum.
        totalIOSpeed = (int)(totalIOSpeed / timeGap);
        totalWritedSize += totalWritedDiskSpeed;
        debugLogs.Sort(CompareDebugLog);
    }

    /// <summary>
    /// Example: 1048576 bytes gives 1.0.
    /// </summary>
    static float ByteToMByte(int num)
    {
        return (float)num / 1024 / 1024;
    }

    static float ByteToMByte(float num)
    {
        return (float)num / 1024 / 1024;
    }

    /// <summary>
    /// Reversing the comparison puts the largest buffers first.
    /// </summary>
    static int CompareDebugLog(DebugLog a, DebugLog b)
    {
        return b.buffer.BufferLength.CompareTo(a.buffer.BufferLength);
    }
    #endregion
}
