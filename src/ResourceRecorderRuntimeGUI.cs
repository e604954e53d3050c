/*
 * Records which asset bundles the game loads while recording is on, by registering LoadAction as
 * the load callback on RuntimeGUIMgr, and can save the totals to a CSV file. The recording flag,
 * the per-bundle table and the recent-load queue are static, so every instance shares them. OnGUI
 * draws nothing until ShowGUI has been called. Start and Stop switch the callback on and off,
 * LoadAction updates both collections on each load, and Save writes the table out.
 */
using UnityEngine;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UObject = UnityEngine.Object;
using Object = System.Object;
using Nirvana;

public sealed class ResourceRecorderRuntimeGUI
{
    private static bool isRecording = false;
    private bool autoRecording;
    private bool showDetaile;
    private bool isShow;
    /// <summary>
    /// One entry per bundle name, kept until Clean is pressed.
    /// </summary>
    private static Dictionary<string, Info> recordings = new Dictionary<string, Info>();
    /// <summary>
    /// Holds at most the 15 latest loads, duplicates included, for the detail view.
    /// </summary>
    private static Queue<Info> lastResources = new Queue<Info>();
    /// <summary>
    /// Value type: a copy read from the dictionary must be written back for changes to stick.
    /// </summary>
    private struct Info
    {
        public string bundleName;
        public int level;
        public int firstUseTimeStamp;
        public int useCount;
        public string assetName;
    }
    public ResourceRecorderRuntimeGUI()
    {    }
    public void ShowGUI()
    {
        isShow = true;
    }
    public void OnGUI()
    {
        if (!isShow)
        {
            return;
        }
        if (autoRecording)
        {
            autoRecording = false;
            Start();
        }
        GUILayout.BeginHorizontal();
        if (isRecording)
        {
            if (GUILayout.Button("Stop"))
            {
                Stop();
            }
        }

        else
        {
            if (GUILayout.Button("Start"))
            {
                Start();
            }
        }

        if (GUILayout.Button("Clean"))
        {
            recordings.Clear();
        }
        GUILayout.EndHorizontal();
        if (GUILayout.Button("Save"))
        {
            Save();
        }
        if (isRecording)
        {
            GUILayout.Space(10);
            GUILayout.Label("游戏运行时间： " + (int)Time.realtimeSinceStartup);
            GUILayout.Space(10);
            showDetaile = GUILayout.Toggle(showDetaile, "Detail");
            // Returning here skips the detail table; the layout groups above are already closed.
            if (!showDetaile)
                return;

            if (lastResources.Count > 0)
            {
                GUILayout.BeginVertical();

                GUILayout.BeginHorizontal();
                GUILayout.Label("BundleName");
                GUILayout.Label("AssetName");
                GUILayout.Label("UseCount");
                GUILayout.EndHorizontal();

                var arrs = lastResources.ToArray();
                // Walks the queue copy from its end, so the newest load is listed first.
                for (int i = arrs.Length - 1; i >= 0; i--)
                {
                    Info info = arrs[i];
                    GUILayout.BeginHorizontal();
                    GUILayout.Label(info.bundleName);
                    GUILayout.Label(info.assetName);
                    GUILayout.Label(info.useCount.ToString());
                    GUILayout.EndHorizontal();
                }
                GUILayout.EndVertical();
            }

        }
    }

    static void Start()
    {
        if (isRecording)
            return;
        // Recording does not start without a GameRoot, since LoadAction reads the main role level
        // from it.
        if (null == GameRoot.Instance)
            return;
        isRecording = true;
        RuntimeGUIMgr.Instance.SetLoadObjectCallback(LoadAction);
    }

    static void Stop()
    {
        isRecording = false;
        RuntimeGUIMgr.Instance.SetLoadObjectCallback(null);
    }

    static void LoadAction(string bundleName, string assetName, UObject asset)
    {
        if (string.IsNullOrEmpty(bundleName) || string.IsNullOrEmpty(assetName))
            return;

        Info info;
        // The first load of a bundle records the role level and the whole seconds since startup;
        // later loads only raise the count and replace the asset name.
        if (!recordings.TryGetValue(bundleName, out info))
        {
            int level = GameRoot.Instance.GetMainRoleLevel();
            info = new Info();
            info.bundleName = bundleName;
            info.level = level;
            info.firstUseTimeStamp = (int)Time.realtimeSinceStartup;
            info.useCount = 1;
            info.assetName = assetName;
            recordings.Add(bundleName, info);
        }

        else
        {
            info.useCount++;
            info.assetName = assetName;
            // Writes the changed copy back into the table.
            recordings[bundleName] = info;
        }

        lastResources.Enqueue(info);
        // Drops the oldest entry once a 16th is added, keeping 15.
        if (lastResources.Count > 15)
        {
            lastResources.Dequeue();
        }
    }

    static void Save()
    {
        string path = string.Format("{0}/Resource Recordings.csv", RuntimeGUIMgr.Instance.GetDataPath());
        // FileMode.Create overwrites any earlier file at this path.
        using (FileStream fs = File.Open(path, FileMode.Create, FileAccess.ReadWrite))
        {
            using (StreamWriter sw = new StreamWriter(fs))
            {
                // The three UTF-8 byte-order-mark bytes go straight to the stream before the
                // writer outputs anything, so they open the file.
                fs.WriteByte(0xEF);
                fs.WriteByte(0xBB);
                fs.WriteByte(0xBF);
                sw.WriteLine("BundleName,Level,FirstUseTimeStamp,UseCount");
                foreach (var kv in recordings)
                {
                    string bundleName = kv.Key;
                    Info info = kv.Value;
                    // Each row ends with a comma after UseCount; asset names are not written.
                    sw.WriteLine(bundleName + ',' + info.level + ',' + info.firstUseTimeStamp + ',' + info.useCount + ',');
                }
            }
        }
    }
}
