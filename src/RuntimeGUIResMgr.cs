/*
 * Downloads and loads asset bundles at runtime from a server URL. SetUpdateUrl must come first,
 * then Startup, which fetches the manifest and an md5 list into persistentDataPath/BundleCache and
 * blocks until each request finishes. The md5 list maps each bundle name to a version used in its
 * file name. LoadAssetBundle uses the streaming assets copy if present, or else the cache copy,
 * which it downloads when missing. It loads dependencies first and keeps every bundle in
 * bundleDic, and LoadPrefab and LoadScene build on it.
 */
using UnityEngine;
using System.IO;
using UnityEngine.Networking;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using System;
using Nirvana;

/// <summary>
/// 运行时加载AB
/// </summary>
public class RuntimeGUIResMgr : Singleton<RuntimeGUIResMgr> {

    AssetBundleManifest manifest;
    string updateUrl;
    /// <summary>
    /// Bundles loaded so far, keyed by name; nothing here unloads or removes them, so each is
    /// loaded from disk once.
    /// </summary>
    Dictionary<string, AssetBundle> bundleDic = new Dictionary<string, AssetBundle>();
    /// <summary>
    /// Bundle name to version string, filled by RequestMd5.
    /// </summary>
    Dictionary<string, string> md5Dic = new Dictionary<string, string>();

    public RuntimeGUIResMgr() {
        
    }

    public void SetUpdateUrl(string updateUrl) {
        this.updateUrl = updateUrl;
    }

    public void Startup() {
        if(string.IsNullOrEmpty(updateUrl)) {
            Debug.LogError("[RuntimeGUIResMgr] startup 失败，没有指定UpdateUrl");
            return;
        }
        RequestManifest();

        RequestMd5();
    }

    public void LoadScene(string sceneName) {

        // Scene bundle names are lowercased under scenes/map, e.g. Town maps to scenes/map/town,
        // while the scene itself loads by its given name.
        string bundleName = string.Format("scenes/map/{0}", sceneName.ToLower());
        LoadAssetBundle(bundleName);

        SceneManager.LoadScene(sceneName);
        Scene scene = SceneManager.GetSceneByName(sceneName);
        if(!scene.IsValid()) {
            Debug.LogFormat("加载场景失败, {0}", sceneName);
            return;
        }

        // The scene finishes loading on a later frame, so its root objects and Main are looked up
        // after half a second before RuntimeSceneDriver is put on Main.
        Scheduler.Delay(() => {
            GameObject[] gos = scene.GetRootGameObjects();
            Debug.LogFormat("加载场景成功 {0} {1}", scene.name, gos.Length);
            GameObject goMain = GameObject.Find("Main");
            goMain.GetOrAddComponent<RuntimeSceneDriver>();
        }, 0.5f); 
    }

    public GameObject LoadPrefab(string bundleName, string assetName) {
        AssetBundle ab = LoadAssetBundle(bundleName);
        if (null == ab) {
            Debug.LogErrorFormat("[RuntimeGUIResMgr] LoadGameObject 失败，不存在Bundle, {0}, {1}", bundleName, assetName);
            return null;
        }

        GameObject prefabGo = ab.LoadAsset<GameObject>(assetName);
        if (null == prefabGo) {
            Debug.LogErrorFormat("[RuntimeGUIResMgr] LoadGameObject 失败，不存在资源, {0}, {1}", bundleName, assetName);
            return null;
        }

        return prefabGo;
    }

    private void RequestManifest() {
        string manifestUrl = Path.Combine(updateUrl, "AssetBundle");
        Debug.LogFormat("[RuntimeGUIResMgr] RequestManifest, {0}", manifestUrl);
        UnityWebRequest request = UnityWebRequest.Get(manifestUrl);
        request.SendWebRequest();
        // Spins until the request finishes, so the call holds the calling thread for the whole
        // download.
        while(!request.isDone) {

        }
        string savePath = Path.Combine(Application.persistentDataPath, "BundleCache/AssetBundle");
        RuntimeAssetHelper.WriteWebRequestData(savePath, request);
        request.Dispose();
        AssetBundle ab = AssetBundle.LoadFromFile(savePath);
        // The saved file is itself a bundle; its AssetBundleManifest asset supplies the dependency
        // lists used by LoadAssetBundle.
        manifest = ab.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
    }

    private void RequestMd5() {
        string md5Url = Path.Combine(updateUrl, "md5_list.txt");
        Debug.LogFormat("[RuntimeGUIResMgr] RequestMd5, {0}", md5Url);
        UnityWebRequest request = UnityWebRequest.Get(md5Url);
        request.SendWebRequest();
        while (!request.isDone) {

        }
        string savePath = string.Format("{0}/BundleCache/md5_list.txt", Application.persistentDataPath);
        RuntimeAssetHelper.WriteWebRequestData(savePath, request);
        request.Dispose();

        string[] contents = File.ReadAllLines(savePath);
        for (int i = 0; i < contents.Length; i++) {
            // Each line is split on single spaces: a line ui/main v1 maps ui/main to v1, lines
            // with fewer than two parts are skipped, extra parts are ignored, and a repeated name
            // makes Dictionary.Add throw.
            string[] components = contents[i].Split(new char[] { ' ' });
            if (components.Length < 2) {
                continue;
            }
            string bundleName = components[0];
            string md5 = components[1];
            md5Dic.Add(bundleName, md5);            
        }
    }

    string GetAssetVersion(string bundleName) {
        if (!md5Dic.ContainsKey(bundleName)) {
            // An empty string means the bundle is absent from the md5 list, which GetAssetPath
            // treats as a missing resource.
            return string.Empty;
        }
        return md5Dic[bundleName];
    }

    void TryDownloadBundle(string bundleName) {
        string savePath = GetAssetPath(bundleName);
        if (string.IsNullOrEmpty(savePath)) {
            return;
        }

        // Any existing file counts as present, including the streaming copy; since the version is
        // part of the file name, a new version gets a new file and is downloaded.
        if (File.Exists(savePath)) {
            return;
        }

        string url = string.Format("{0}/{1}", updateUrl, bundleName);
        Debug.LogFormat("[RuntimeGUIResMgr] TryDownloadBundle, {0}", url);
        UnityWebRequest request = UnityWebRequest.Get(url);
        request.SendWebRequest();
        while (!request.isDone) {

        }
        RuntimeAssetHelper.WriteWebRequestData(savePath, request);
        request.Dispose();
    }

    string GetCachePath(string bundleName, string version) {
        // The bundle name may contain folders; e.g. ui/main at version v1 gives
        // persistentDataPath/BundleCache/ui/main-v1.
        string path = string.Format("{0}/BundleCache/{1}-{2}", Application.persistentDataPath, bundleName, version);
        return path;
    }

    string GetStreamPath(string bundleName, string version) {
        string path = string.Format("{0}/AssetBundle/{1}-{2}", Application.streamingAssetsPath, bundleName, version);
        return path;
    }

    string GetAssetPath(string bundleName) {
        string version = GetAssetVersion(bundleName);
        if (string.IsNullOrEmpty(version)) {
            Debug.LogErrorFormat("[RuntimeResMgr]不存在资源的版本号, {0}", bundleName);
            return string.Empty;
        }

        string streamPath = GetStreamPath(bundleName, version);
        if(File.Exists(streamPath)) {
            return streamPath;
        }
        return GetCachePath(bundleName, version);
    }

    AssetBundle LoadAssetBundle(string bundleName) {
        //先看这个资源是否存在
        string path = GetAssetPath(bundleName);
        if (string.IsNullOrEmpty(path)) {
            Debug.LogErrorFormat("[RuntimeResMgr] LoadAssetBundle 不存在资源, {0}", bundleName);
            return null;
        }
        //加载依赖AB
        string[] deps = manifest.GetAllDependencies(bundleName);
        for (int i = 0; i < deps.Length; i++) {
            if (!bundleDic.ContainsKey(deps[i])) {
                string depPath = GetAssetPath(deps[i]);
                if (string.IsNullOrEmpty(depPath)) {
                    continue;
                }
                TryDownloadBundle(deps[i]);
                AssetBundle depAb = AssetBundle.LoadFromFile(depPath);
                bundleDic.Add(deps[i], depAb);
            }
        }

        //加载自身
        AssetBundle ab;
        // A bundle already loaded, even as another bundle's dependency, is reused rather than
        // loaded again.
        if (!bundleDic.TryGetValue(bundleName, out ab)) {
            TryDownloadBundle(bundleName);
            ab = AssetBundle.LoadFromFile(path);
            bundleDic.Add(bundleName, ab);
        }
        return ab;
    }
}
