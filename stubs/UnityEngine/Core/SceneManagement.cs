// Stand-in for Unity's SceneManager and Scene (engine API): a scene is a named list of root GameObjects, empty unless a
// loaded AssetBundle holds the scene, whose entry lists its objects (see AssetBundle.cs).
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    internal sealed partial class SceneData
    {
        static int s_nextHandle;
        public readonly int handle = ++s_nextHandle;
        public string name;
        public int buildIndex;
        public bool isLoaded = true;
        public readonly List<GameObject> roots = new List<GameObject>();
    }

    public partial struct Scene : IEquatable<Scene>
    {
        readonly SceneData m_data;
        internal Scene(SceneData data) { m_data = data; }
        internal SceneData Data => m_data;
        public int handle => m_data?.handle ?? 0;
        public string name => m_data?.name;
        /// <summary>
        /// The path is always built from a fixed folder and the scene name. Unity returns the
        /// scene's real asset path.
        /// </summary>
        public string path => m_data == null ? "" : "Assets/Scenes/" + m_data.name + ".unity";
        public int buildIndex => m_data?.buildIndex ?? -1;
        public bool isLoaded => m_data != null && m_data.isLoaded;
        public int rootCount => m_data?.roots.Count ?? 0;
        public bool IsValid() { return m_data != null; }
        public GameObject[] GetRootGameObjects() { return m_data == null ? new GameObject[0] : m_data.roots.ToArray(); }
        public void GetRootGameObjects(List<GameObject> rootGameObjects) { rootGameObjects.Clear(); if (m_data != null) rootGameObjects.AddRange(m_data.roots); }
        public bool Equals(Scene other) { return m_data == other.m_data; }
        public override bool Equals(object o) { return o is Scene s && Equals(s); }
        public override int GetHashCode() { return handle; }
        public static bool operator ==(Scene a, Scene b) { return a.m_data == b.m_data; }
        public static bool operator !=(Scene a, Scene b) { return a.m_data != b.m_data; }
    }

    public partial class SceneManager
    {
        internal static readonly List<SceneData> s_scenes = new List<SceneData>();
        // Scenes asked for and not loaded yet: found by name (valid, not loaded) as in Unity until the load at the next frame.
        static readonly List<SceneData> s_loading = new List<SceneData>();
        internal static SceneData s_active, s_dontDestroy;

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static event UnityAction<Scene> sceneUnloaded;
        public static event UnityAction<Scene, Scene> activeSceneChanged;

        internal static void Reset(string firstScene)
        {
            sceneLoaded = null; sceneUnloaded = null; activeSceneChanged = null;
            s_scenes.Clear(); s_loading.Clear();
            s_dontDestroy = new SceneData { name = "DontDestroyOnLoad", buildIndex = -1 };
            s_active = NewScene(firstScene);
        }
        static SceneData NewScene(string name) { return AddScene(new SceneData { name = name, buildIndex = EngineHost.BuildScenes.IndexOf(name) }); }
        static SceneData AddScene(SceneData d) { d.isLoaded = true; s_scenes.Add(d); return d; }
        static SceneData Active { get { if (s_active == null) Reset(EngineHost.FirstScene); return s_active; } }

        internal static void AttachRoot(GameObject go, Transform parent)
        {
            if ((object)parent != null || go.m_scene != null) return;
            go.m_scene = Active; go.m_scene.roots.Add(go);
        }
        internal static void MoveToDontDestroy(GameObject root)
        {
            if (root.m_scene == null || root.m_scene == s_dontDestroy) return;
            root.m_scene.roots.Remove(root);
            root.m_scene = s_dontDestroy; s_dontDestroy.roots.Add(root);
        }
        internal static IEnumerable<SceneData> LoadedScenes()
        {
            foreach (var s in s_scenes.ToArray()) yield return s;
            if (s_dontDestroy != null) yield return s_dontDestroy;
        }
        internal static List<GameObject> AllRoots()
        {
            var l = new List<GameObject>();
            foreach (var s in LoadedScenes()) l.AddRange(s.roots);
            return l;
        }
        internal static List<GameObject> AllGameObjects()
        {
            var l = new List<GameObject>();
            foreach (var r in AllRoots()) Walk(r.transform, l);
            return l;
        }
        static void Walk(Transform t, List<GameObject> l) { l.Add(t.gameObject); foreach (var c in t.m_children) Walk(c, l); }

        public static int sceneCount => s_scenes.Count;
        public static int sceneCountInBuildSettings => EngineHost.BuildScenes.Count;
        public static Scene GetActiveScene() { return new Scene(Active); }
        public static bool SetActiveScene(Scene scene)
        {
            if (!scene.IsValid() || !s_scenes.Contains(scene.Data)) return false;
            var old = GetActiveScene(); s_active = scene.Data;
            activeSceneChanged?.Invoke(old, scene);
            return true;
        }
        public static Scene GetSceneAt(int index) { return new Scene(s_scenes[index]); }
        public static Scene GetSceneByName(string name)
        {
            foreach (var s in s_scenes) if (s.name == name) return new Scene(s);
            foreach (var s in s_loading) if (s.name == name) return new Scene(s);
            return default(Scene);
        }
        public static Scene GetSceneByBuildIndex(int buildIndex)
        {
            foreach (var s in s_scenes) if (s.buildIndex == buildIndex) return new Scene(s);
            return default(Scene);
        }

        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        public static void LoadScene(string sceneName, LoadSceneMode mode) { LoadSceneAsync(sceneName, mode); }
        public static void LoadScene(int sceneBuildIndex) { LoadScene(sceneBuildIndex, LoadSceneMode.Single); }
        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode) { LoadSceneAsync(sceneBuildIndex, mode); }
        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { return LoadSceneAsync(sceneBuildIndex, LoadSceneMode.Single); }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode)
        {
            if (sceneBuildIndex < 0 || sceneBuildIndex >= EngineHost.BuildScenes.Count)
            {
                Debug.LogError("Scene with build index: " + sceneBuildIndex + " couldn't be loaded because it has not been added to the build settings");
                return null;
            }
            return LoadSceneAsync(EngineHost.BuildScenes[sceneBuildIndex], mode);
        }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            // Progress reads 0.9 from the moment the operation is returned. In Unity, progress
            // rises toward that value while the scene loads.
            var op = new AsyncOperation { m_progress = 0.9f };
            // Any name is accepted here, and the build index is -1 when the name is not in the
            // build list. Unity logs an error and returns null for a scene that is in neither the
            // build settings nor a loaded AssetBundle.
            var data = new SceneData { name = sceneName, buildIndex = EngineHost.BuildScenes.IndexOf(sceneName), isLoaded = false };
            s_loading.Add(data);
            EngineHost.QueueSceneLoad(op, () => { s_loading.Remove(data); DoLoad(data, mode); });
            return op;
        }
        public static AsyncOperation UnloadSceneAsync(string sceneName) { return UnloadSceneAsync(GetSceneByName(sceneName)); }
        public static AsyncOperation UnloadSceneAsync(Scene scene)
        {
            if (!scene.IsValid() || s_scenes.Count < 2) return null;
            // The unload happens at once, so the operation is done and the sceneUnloaded event has
            // already fired when this returns. Unity unloads over later frames.
            var op = new AsyncOperation();
            Unload(scene.Data);
            if (s_active == scene.Data) s_active = s_scenes[0];
            op.SetDone();
            return op;
        }
        static void Unload(SceneData d)
        {
            foreach (var go in d.roots.ToArray()) EngineHost.DestroyGameObject(go);
            d.isLoaded = false; s_scenes.Remove(d);
            sceneUnloaded?.Invoke(new Scene(d));
        }
        // Makes the objects that a loaded bundle's entry of the scene lists, one path a line.
        static void MakeObjects(SceneData d)
        {
            var made = new Dictionary<string, GameObject>();
            foreach (var line in AssetBundle.SceneObjects(d.name) ?? new string[0])
            {
                GameObject parent = null, go;
                string path = "";
                foreach (var part in line.Trim().Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    path += "/" + part;
                    if (!made.TryGetValue(path, out go))
                    {
                        made[path] = go = new GameObject(part, false, false);
                        if ((object)parent == null) { go.m_scene = d; d.roots.Add(go); }
                        else go.transform.SetParent(parent.transform, false);
                    }
                    parent = go;
                }
            }
        }
        static void DoLoad(SceneData data, LoadSceneMode mode)
        {
            if (mode == LoadSceneMode.Single)
            {
                foreach (var s in s_scenes.ToArray()) Unload(s);
                var old = new Scene(s_active);
                s_active = AddScene(data);
                Time.s_levelLoadTime = Time.time;
                activeSceneChanged?.Invoke(old, new Scene(s_active));
            }
            else AddScene(data);
            var loaded = mode == LoadSceneMode.Single ? s_active : s_scenes[s_scenes.Count - 1];
            MakeObjects(loaded);
            sceneLoaded?.Invoke(new Scene(loaded), mode);
            if (mode == LoadSceneMode.Single) EngineHost.Broadcast("OnLevelWasLoaded", loaded.buildIndex);
        }
    }
}
