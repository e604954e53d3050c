/*
 * Writes text to a single log file under Application.persistentDataPath, opens that file or its
 * folder with the operating system's handler, and copies it into an ErrorLog subfolder under a
 * timestamped name.
 */
using System;
using System.IO;
using UnityEngine;

/// <summary>
/// 日志辅助器。
/// </summary>
public class DebugLogWriter
{
    private string m_FilePath;
    /// <summary>
    /// False until the first Write, so the first write of this instance replaces the file's old
    /// contents and later writes append.
    /// </summary>
    bool m_IsAppend;
    private const string LOG_FILE_NAME = "debug_log.txt";

    public DebugLogWriter()
    {
        m_FilePath = Path.Combine(Application.persistentDataPath, LOG_FILE_NAME);
    }

    public void Write(string str)
    {
        using (StreamWriter writer = new StreamWriter(m_FilePath, m_IsAppend))
        {
            writer.Write(str);
        }
        if (!m_IsAppend)
        {
            m_IsAppend = true;
        }
    }

    public void OpenFile()
    {
        if (File.Exists(m_FilePath))
        {
            // Nothing happens if no file has been written yet.
            System.Diagnostics.Process.Start(m_FilePath);
        }
    }

    public void OpenFileFolder()
    {
        System.Diagnostics.Process.Start(Application.persistentDataPath);
    }

    public void CopyFile()
    {
        if (File.Exists(m_FilePath))
        {
            string destFolder = Application.persistentDataPath + "/ErrorLog";
            if (!Directory.Exists(destFolder))
            {
                Directory.CreateDirectory(destFolder);
            }

            string destFile = Path.Combine(destFolder, GetCopyFileName());
            File.Copy(m_FilePath, destFile);
        }
    }

    string GetCopyFileName()
    {
        // Names differ only per second; File.Copy without overwrite throws if a file of that name
        // already exists.
        string fileName = "ErrorLog_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt";
        return fileName;
    }

}
