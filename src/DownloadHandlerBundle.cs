/*
 * Feeds UnityWebRequest data chunks into a pooled DownloadBuffer. The constructor takes a buffer
 * from DownloadBufferMgr sized for the expected file and starts it with the path, size and
 * callback. ReceiveData forwards every chunk, and OnDestroy stops the buffer and drops the
 * reference.
 */
using System;
using UnityEngine.Networking;

public class DownloadHandlerBundle : DownloadHandlerScript
{
    private DownloadBuffer downloadBuffer;
    private string path;
    private int size;
    public DownloadHandlerBundle(string path, int size, Action<bool, int> cb, int cbData)
    {
        this.path = path;
        this.size = size;
        downloadBuffer = DownloadBufferMgr.GetBuffer(size);
        downloadBuffer.StarReceiveData(path, size, cb, cbData);
    }

    /// <summary>
    /// Passing a preallocated array to DownloadHandlerScript makes Unity reuse it for each chunk
    /// instead of allocating new arrays.
    /// </summary>
    public DownloadHandlerBundle(string path, int size, Action<bool, int> cb, int cbData, int preallocatedBufferSize)
    : base(new byte[preallocatedBufferSize])
    {
        this.path = path;
        this.size = size;
        downloadBuffer = DownloadBufferMgr.GetBuffer(size);
        downloadBuffer.StarReceiveData(path, size, cb, cbData);
    }

    /// <summary>
    /// Returning false makes UnityWebRequest abort. This happens on an empty chunk, after
    /// OnDestroy, or once the buffer reports it has stopped.
    /// </summary>
    protected override bool ReceiveData(byte[] data, int dataLength)
    {
        if (downloadBuffer == null || data == null || dataLength <= 0)
        {
            return false;
        }
        downloadBuffer.ReceiveData(data, dataLength);
        return !downloadBuffer.IsStoped; 
    }

    protected override void ReceiveContentLength(int contentLength)
    {
        base.ReceiveContentLength(contentLength);
        // A length mismatch is only logged; the download continues.
        if(contentLength != size)
        {
            UnityEngine.Debug.LogFormat("[DownloadHandlerBundle] ReceiveContentLength Not Same Expect:{0} Got:{1} Path:{2}", size,contentLength, path);
        }

    }
    public void OnDestroy()
    {
        if (downloadBuffer != null)
        {
            downloadBuffer.StopReceiveData();
            downloadBuffer = null;
        }
    }

    public void SetPriority(int priority)
    {
        if(null != downloadBuffer)
        {
            downloadBuffer.SetPriority(priority);
        }
    }
}
