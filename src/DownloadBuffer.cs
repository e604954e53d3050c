/*
 * Keeps one download's incoming bytes in a fixed ring buffer and drains them to a file at a pace
 * set by priority. A download runs StarReceiveData, then ReceiveData for each chunk, then
 * StopReceiveData, while Update, given the current time, writes chunks to disk. The final drain or
 * a failure reports the result through the callback and hands this object back via
 * DownloadBufferMgr.ReleaseBuffer. Priority zero or less skips buffering. A failed create or
 * write, a byte-count mismatch at stop, or destruction deletes the partial file.
 */
using System;
using System.IO;
using Nirvana;
using Debug = UnityEngine.Debug;
using Math = System.Math;

/**
* 
* 用于管理游戏内的下载队列
* 
* 负责管理一个流的缓存，一次发送多次写入
* 
* 针对不同的优先级，分配缓存
* 
* 不能大硬盘的概念
*/
public class DownloadBuffer
{
    /// <summary>
    /// Ring buffer: the bytes from beginPtr up to endPtr, wrapping at the end, have been received
    /// but are not yet on disk.
    /// </summary>
    private byte[] buffer;
    private FileStream streamWriter;
    private int beginPtr;
    private int endPtr;

    /// <summary>
    /// Needed because beginPtr == endPtr means either empty or completely full, and UsedCache uses
    /// this flag to tell the two apart.
    /// </summary>
    private bool isEmpty = true;
    private bool isFaild;
    private bool isFinished;
    private bool isDestoryed;
    /// <summary>
    /// Earliest time at which Update may write again.
    /// </summary>
    private float timeStamp;

    //外部参数
    private string path;
    private int totalSize;
    private int receivedSize;
    private System.Action<bool,int> cb;
    private int cbData;
    /// <summary>
    /// 1 is the default pace. 0 or less means unbuffered, and larger values write more often and in
    /// bigger chunks.
    /// </summary>
    private int priority = 1;

    /// <summary>
    /// Caps the FileStream's own buffer passed to File.Create. The ring size comes from the
    /// constructor.
    /// </summary>
    private const int BUFFER_SIZE = 2*1024*1024;

    public DownloadBuffer(int size){
        buffer = new byte[size];
    }

    /// <summary>
    /// Must run before ReceiveData. A create failure is logged and marks the buffer failed, so
    /// later writes are skipped and StopReceiveData reports false.
    /// </summary>
    public void StarReceiveData(string path,int size, System.Action<bool,int> cb,int cbData){
        //目标信息
        this.path = path;
        this.cb = cb;
        this.cbData = cbData;
        this.totalSize = size;

        //状态清空
        isFinished = false;

        //准备环境
        RuntimeAssetHelper.InsureDirectory(path);
        if(File.Exists(path)){
            Debug.LogErrorFormat("[DownloadBuffer] BigBug, exists {0}",this.path);
        }
        size = Math.Min(BUFFER_SIZE, size);
        try {
            streamWriter = File.Create(path,size);
        } catch (Exception e){
            Debug.LogErrorFormat("[DownloadBuffer] CreateFile Faild {0} {1}",path,e.Message);
            isFaild = true;
        }
    }

    /// <summary>
    /// If bytes are still cached, completion waits until Update drains them and the last disk write
    /// calls InvokeCallBack.
    /// </summary>
    public void StopReceiveData(){
        isFinished = true;
        if(totalSize != receivedSize){
            OnFaild();
        }
        
        InvokeCallBack();
    }

    public void SetPriority(int priority){
        priority = Math.Max(priority, 0);
        this.priority = priority;
    }
    /// <summary>
    /// Resets path, pointers, sizes, callback and priority for reuse. isFinished and isDestoryed are
    /// left unchanged.
    /// </summary>
    public void Clear(){
        CloseWriter();
        path = null;
        isEmpty = true;
        isFaild = false;
        beginPtr = 0;
        endPtr = 0;
        totalSize = 0;
        receivedSize = 0;
        cb = null;
        cbData = 0;
        priority = 1;
    }
    
    /// <summary>
    /// The file is deleted before clearing, so a partial download is not left on disk. The failure
    /// callback is skipped when the game itself is stopping.
    /// </summary>
    public void OnDestory(bool isGameStop){
        TryDeleteFile();
        //如果强行释放，下载可能提前结束
        if(!isGameStop &&cb != null){
            cb(false, cbData);
        }
        Clear();
        // Set only here and never cleared in this class, so later ReceiveData, Update and disk
        // writes do nothing.
        isDestoryed = true;
    }
    
    public bool IsStoped{
        get{return isFaild ||isDestoryed;}
    }

    #region 数据接收

    public void ReceiveData(byte[] data,int length){
        if(isDestoryed){//状态还是释放状态
            return;
        }
        //注意现在并不判断数据完整性，所以只精确长度的数据块
        receivedSize += length;

        // Unbuffered: flush the cache, then swap the chunk in as the ring so that WriteData2Disk
        // writes it directly, then restore the old buffer as empty.
        if(priority <=0 ){
            if(UsedCache >0){
                WriteData2Disk(UsedCache);
            }
            byte[] exist = buffer;
            buffer = data;
            beginPtr = 0;
            endPtr = 0;
            isEmpty = false;
            WriteData2Disk(length);
            buffer = exist;
            beginPtr = 0;
            endPtr = 0;
            isEmpty = true;
        }
        else if(length > BufferLength){
            //重新振一下
            if(UsedCache >0){
                WriteData2Disk(UsedCache);
            }
            byte[] exist = buffer;
            buffer = data;
            beginPtr = 0;
            endPtr = 0;
            isEmpty = false;
            WriteData2Disk(length-exist.Length);
            buffer = exist;
            beginPtr = 0;
            endPtr = 0;
            isEmpty = true;
            WriteData2Buffer(data, BufferLength, length-BufferLength);
        }
        else if (length > RestCache){
            WriteData2Disk(length-RestCache);
            WriteData2Buffer(data,length);

        }else{
            WriteData2Buffer(data,length);
        }
        if(isDebug){
            downloadSpeed += length;
        }
    }

    /// <summary>
    /// A finished download with an empty cache is completed by StopReceiveData, not here.
    /// </summary>
    public void Update(float nowTime){
        //有删除的情况，所以队列
        if(isFaild || isEmpty ||isDestoryed){
            return;
        }
        //无缓冲
        if(priority <=0 ){
            WriteData2Disk(UsedCache);
            return;
        }

        
        if(timeStamp>nowTime){
            return;
        }
        float writeCD =DownloadBufferMgr.WriteCD;
        // Higher priority shortens the interval. For example, priority 2 halves WriteCD.
        writeCD/= priority;
        timeStamp = nowTime + writeCD;
        int writeSize = DownloadBufferMgr.MinWriteSize;
        int cacheSize = UsedCache;
        float usedPercent = (float)cacheSize/(float)BufferLength;
        if(cacheSize>=writeSize || isFinished || usedPercent >= 0.8f){
            // The chunk grows with fill level and priority and is capped at what is cached. For
            // example, with a ring of 1000 holding 800 bytes, priority 1 and a MinWriteSize of
            // 100, it writes 100 + 800*0.8*1/10 = 164 bytes.
            int current = writeSize+ Convert.ToInt32(cacheSize*usedPercent*priority/10f);
            current = Math.Min(current, cacheSize);
            WriteData2Disk(current);
        }
    }

    #endregion

   
    

    #region 内存细节
    public int BufferLength {get {return buffer.Length;}}
    //支持数据块大于BufferLength长度
    public int UsedCache{
        get{ 
            if(endPtr > beginPtr){
                return endPtr-beginPtr;
            }else if (endPtr < beginPtr){
                return BufferLength-(beginPtr-endPtr);
            }else{
                return isEmpty ? 0: BufferLength;
            }
        }
    }

    public int RestCache {
        get {
            return BufferLength - UsedCache;
        }
    }

    public int FileSize => totalSize;

    public int ReceivedSize => receivedSize;

    #endregion
    #region internal
    /// <summary>
    /// Doesn't check RestCache, so callers make room first. For example, with a ring of 1000,
    /// endPtr 900 and length 300, 100 bytes go to the end, 200 go to the start, and endPtr becomes
    /// 200.
    /// </summary>
    private void WriteData2Buffer(byte[] data,int length,int offset = 0){
        if(length<=0 ||isFaild){
            return;
        }
        int end = BufferLength - endPtr;
        if( end >= length){
            Buffer.BlockCopy(data,offset,buffer,endPtr,length);
            endPtr += length;
            endPtr = endPtr == BufferLength? 0 : endPtr;
        }else{
            Buffer.BlockCopy(data,offset,buffer,endPtr,end);
            endPtr = length-end;
            Buffer.BlockCopy(data,offset+end,buffer,0,endPtr);
        }
        isEmpty = false;
        if(isDebug){
            totalWrited2MemSize += length;
        }
    }

    /// <summary>
    /// A range that wraps past the end takes two stream writes.
    /// </summary>
    private void WriteData2Disk(int length){
        if(length <= 0 || isFaild || isDestoryed){
            return;
        }
        bool succ = true;
        int end = BufferLength-beginPtr;
        if(end >= length){
            succ = WriteData2Disk(buffer,beginPtr,length);
            beginPtr+= length;
            beginPtr = beginPtr == BufferLength ? 0 : beginPtr;
        }else{
            succ = WriteData2Disk(buffer,beginPtr,end);
            beginPtr = length-end;
            if(succ){
                succ = WriteData2Disk(buffer,0,beginPtr);
            }
        }
        // Once drained, both pointers return to 0 so the next data lies contiguous.
        if(beginPtr == endPtr){
            isEmpty =true;
            beginPtr = 0;
            endPtr = 0;
        }
        if(isDebug){
            totalWrited2DiskSize += length;
            totalIOCount ++;
        }
        if(!succ){
            OnFaild();
        }
        // Called after every write so that the last drain after StopReceiveData completes the
        // download.
        InvokeCallBack();
    }

    private bool WriteData2Disk(byte[] data,int offset,int dataLength){
        bool succ = true;
        try{
            streamWriter.Write(data,offset,dataLength);
        }catch(Exception e){
            Debug.LogErrorFormat("[DownloadBuffer] WriteData2Disk Faild {0} {1}",path,e.Message);
            succ =false;
        }
        return succ;
    }

    /// <summary>
    /// Runs only once and deletes the partial file at the first failure.
    /// </summary>
    private void OnFaild(){
        if(isFaild){
            return;
        }
        isFaild = true;
        if(isDebug){
            Debug.LogErrorFormat("[DownloadBuffer]下载失败:path:{0} totalSize:{1} receivedSize:{2}",path,totalSize,receivedSize);
        }
        TryDeleteFile();
    }

    private void TryDeleteFile(){
        CloseWriter();
        if(File.Exists(path)){
            try{
                Debug.LogFormat("[DownloadBuffer] Try Delete {0} {1} {2}",path,totalSize,receivedSize);
                File.Delete(path);
            }catch(Exception e){
                Debug.LogErrorFormat("[DownloadBuffer] Delete Faild {0} {1}",path,e.Message);
                // Rethrown, so a delete failure reaches the caller of OnFaild or OnDestory.
                throw;
            }
        }
    }

    private void CloseWriter(){
        if(streamWriter != null){
            try{
                streamWriter.Flush();
                streamWriter.Dispose();
                streamWriter.Close();
            }catch (Exception e){
                Debug.LogErrorFormat("[DownloadBuffer] CloseWriter Error {0} {1}",path,e.Message);
                isFaild = true;
            }finally{
                try{
                    streamWriter.Dispose();
                }catch (Exception){
                }
                streamWriter = null;
            }
        }
    }
    

    /// <summary>
    /// Completes only after StopReceiveData, and only once the download has failed or is fully
    /// drained: it closes the file, reports !isFaild, and releases this object.
    /// </summary>
    private void InvokeCallBack(){
        if(isFinished && !isDestoryed){
            if(isFaild || isEmpty){
                CloseWriter();
                if(cb != null){
                    cb(!isFaild, cbData);
                }
                if(isDebug){
                    totalFinishedCount ++;
                    if(isFaild){
                        totalFaildCount ++;
                    }
                }
                DownloadBufferMgr.ReleaseBuffer(this);
            }
        }
    }

    #region DebugShow
    private bool isDebug;
    private int totalIOCount;
    private int totalWrited2MemSize;
    private int totalWrited2DiskSize;
    /// <summary>
    /// A running total of the bytes received, returned as totalDownloadSize.
    /// </summary>
    private int downloadSpeed;

    public bool IsDebug{
        get{return isDebug;}
        set{isDebug = value;}
    }

    /// <summary>
    /// The finished and failed counts are kept.
    /// </summary>
    public void ClearDebugLogs(){
        totalIOCount = 0;
        totalWrited2MemSize = 0;
        totalWrited2DiskSize = 0;
        downloadSpeed = 0;
    }

    public void GetDebugLogs(out int totalIOCount, out int totalWrited2MemSize, out int totalWrited2DiskSize, out int totalDownloadSize){
        totalIOCount = this.totalIOCount;
        totalWrited2MemSize = this.totalWrited2MemSize;
        totalWrited2DiskSize = this.totalWrited2DiskSize;
        totalDownloadSize = downloadSpeed;
    }


    private int totalFinishedCount;
    private int totalFaildCount;

    public int TotalFinishedCount => totalFinishedCount;

    public int TotalFaildCount => totalFaildCount;
    #endregion

    #endregion
}
