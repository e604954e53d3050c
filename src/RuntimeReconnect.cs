/*
 * Records the last-write time of each Lua source file under a directory chosen from the runtime
 * GUI settings, and later compares those times to list which files changed. The times are kept in
 * a dictionary keyed by full path and are refreshed whenever a change is reported. Reconnect calls
 * the global Lua function ExecuteQuickReconnect.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class RuntimeReconnect : Nirvana.Singleton<RuntimeReconnect>
{
    private string luaDir = string.Empty;
    /// <summary>
    /// The keys are FileInfo.FullName paths in the platform's separator form, and the values are
    /// LastWriteTime.ToFileTime ticks.
    /// </summary>
    private Dictionary<string, long> fileModifyTimeDic = new Dictionary<string, long>();

    /// <summary>
    /// 缓存lua文件修改时间
    /// </summary>
    public void CacheLuaLastWriteTime(string luaFileName)
    {
        // The directory is worked out again on each call. If the runtime GUI is not open, the
        // previous luaDir is kept, and while it is empty nothing is cached.
        CalcLuaDir();
        var filePath = GetLuaFilePath(luaFileName);
        if (string.IsNullOrEmpty(filePath))
        {
            return;
        }

        var fileInfo = new FileInfo(filePath);
        if (!fileInfo.Exists)
        {
            return;
        }

        if (!this.fileModifyTimeDic.ContainsKey(fileInfo.FullName))
        {
            this.fileModifyTimeDic.Add(fileInfo.FullName, fileInfo.LastWriteTime.ToFileTime());
        }
        else
        {
            this.fileModifyTimeDic[fileInfo.FullName] = fileInfo.LastWriteTime.ToFileTime();
        }
    }

    /// <summary>
    /// 快速登陆
    /// </summary>
    public void Reconnect()
    {
        var executeReconnectFunc = GameRoot.Instance.LuaState.GetFunction("ExecuteQuickReconnect", true);
        executeReconnectFunc.Call();
    }

    private string GetHotupdateList()
    {
        var newFileMap = new Dictionary<string, long>();
        foreach (var cache in this.fileModifyTimeDic)
        {
            var fileName = cache.Key;
            var fileInfo = new FileInfo(fileName);
            var newModifyTime = fileInfo.LastWriteTime.ToFileTime();
            if (newModifyTime != cache.Value)
            {
                newFileMap.Add(fileName, newModifyTime);
            }
        }
        var luaModuleList = string.Empty;
        var tempdir = this.luaDir.Replace("/", "\\");
        foreach (var kv in newFileMap)
        {
            var fullName = kv.Key;
            this.fileModifyTimeDic[fullName] = kv.Value;
            var name = fullName.Replace(tempdir + "\\", string.Empty);
            name = name.Replace("\\", "/");
            name = name.Replace(".lua", string.Empty);
            name = name.Replace("/", ".");
            luaModuleList += name + "|";
        }
        return luaModuleList;
    }

    /// <summary>
    /// Strips the luaDir prefix and the extension from each path GetAllLuaFiles returns, giving
    /// slash-separated names such as ui/view instead of dotted ones.
    /// </summary>
    private void GetNeedUpdateList(List<string> hotupdate_file_list)
    {
        List<string> all_lua_files = new List<string>();
        this.GetAllLuaFiles(new DirectoryInfo(this.luaDir), all_lua_files);
        var tempdir = this.luaDir.Replace("\\", "/");
        foreach (string all_lua_file in all_lua_files)
        {
            var fullName = all_lua_file.Replace(tempdir + "/", string.Empty);
            fullName = fullName.Replace("\\", "/");
            fullName = fullName.Replace(".lua", string.Empty);
            hotupdate_file_list.Add(fullName);
        }
    }

    /// <summary>
    /// 快速登陆调用
    /// </summary>
    /// <param name="info"></param>
    /// <param name="all_lua_files"></param>
    private void GetAllLuaFiles(FileSystemInfo info, List<string> all_lua_files)
    {
        // Recurses into subfolders and adds only .lua files whose time is new or has changed,
        // updating the cache as it goes, so a second call returns only the files changed since the
        // first. The cache can be written here because the loop enumerates the directory, not the
        // dictionary.
        if (!info.Exists)
        {
            return;
        }
        DirectoryInfo directoryInfo = info as DirectoryInfo;
        if (directoryInfo == null)
        {
            return;
        }
        var infos = directoryInfo.GetFileSystemInfos();
        for (var i = 0; i < infos.Length; i++)
        {
            var file = infos[i] as FileInfo;
            if (file != null)
            {
                if (file.Extension == ".lua")
                {
                    long cachedModifyTime;
                    long newModifyTime = file.LastWriteTime.ToFileTime();
                    if (!fileModifyTimeDic.TryGetValue(file.FullName, out cachedModifyTime) || cachedModifyTime != newModifyTime)
                    {
                        var luafile = file.FullName.Replace("\\", "/");
                        all_lua_files.Add(luafile);
                        this.fileModifyTimeDic[file.FullName] = newModifyTime;
                    }
                }
            }
            else
            {
                GetAllLuaFiles(infos[i], all_lua_files);
            }
        }
    }

    private void CalcLuaDir()
    {
        // When both flags are set, the persistent Lua folder for bundle debugging overrides the
        // local project folder.
        if (RuntimeGUIMgr.Instance.IsGUIOpening())
        {
            if (RuntimeGUIMgr.Instance.IsUseLocalLuaFile())
            {
                this.luaDir = string.Format("{0}/Game/Lua", RuntimeGUIMgr.Instance.GetDataPath());
            }
            if (RuntimeGUIMgr.Instance.IsDebugLuaAB())
            {
                this.luaDir = string.Format("{0}/Lua", Application.persistentDataPath);
            }
        }
    }

    private string GetLuaFilePath(string luaFileName)
    {
        if (string.IsNullOrEmpty(luaDir))
        {
            return string.Empty;
        }
        // Turns a name such as ui/view into luaDir/ui/view.lua.
        var filePath = string.Format("{0}/{1}.lua", luaDir, luaFileName);
        return filePath;
    }
}
