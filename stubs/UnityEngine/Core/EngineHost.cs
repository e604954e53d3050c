// Stand-in only (no Unity counterpart): the player loop and host settings that play Unity's part.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static partial class EngineHost
    {
        // ---- host settings ----
        static string s_persistent, s_streaming, s_data, s_temp;
        static string Folder(ref string field, string sub)
        {
            // Each path defaults to a folder under the working directory's run folder, and the
            // folder is created on every read. The setter accepts any path. In Unity the
            // Application paths are fixed per platform and cannot be set.
            if (field == null) field = Path.Combine(Directory.GetCurrentDirectory(), "run", sub);
            Directory.CreateDirectory(field);
            return field.Replace('\\', '/');
        }
        public static string PersistentDataPath { get { return Folder(ref s_persistent, "persistent"); } set { s_persistent = Path.GetFullPath(value); } }
        public static string StreamingAssetsPath { get { return Folder(ref s_streaming, "StreamingAssets"); } set { s_streaming = Path.GetFullPath(value); } }
        public static string DataPath { get { return Folder(ref s_data, "Data"); } set { s_data = Path.GetFullPath(value); } }
        public static string TemporaryCachePath { get { return Folder(ref s_temp, "temp"); } set { s_temp = Path.GetFullPath(value); } }
        public static int ScreenWidth { get; set; } = 1280;
        public static int ScreenHeight { get; set; } = 720;
        public static RuntimePlatform Platform { get; set; } = Environment.OSVersion.Platform == PlatformID.Win32NT ? RuntimePlatform.WindowsPlayer : RuntimePlatform.LinuxPlayer;
        public static string Version { get; set; } = "1.0";
        public static string ProductName { get; set; } = "Game";
        public static string CompanyName { get; set; } = "DefaultCompany";
        public static string Identifier { get; set; } = "com.DefaultCompany.Game";
        public static bool IsDebugBuild { get; set; } = true;
        public static bool LogToConsole { get; set; } = true;
        public static bool SimulatedRealtime { get; set; }
        public static NetworkReachability InternetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static List<string> BuildScenes { get; } = new List<string>();
        public static string FirstScene { get; set; } = "Main";
        public static List<string> OpenedUrls { get; } = new List<string>();
        public static bool QuitRequested { get; set; }
        public static int ExitCode { get; set; }
        public static bool BreakRequested { get; set; }

        public static event Action OnGUIPass;
        public static Action BeginGUIFrame, EndGUIFrame;

        public static void AddResource(string path, Object asset) { Resources.s_assets[path] = asset; }

        // ---- state ----
        static int s_mainThread = Thread.CurrentThread.ManagedThreadId;
        static readonly ConcurrentQueue<Action> s_posted = new ConcurrentQueue<Action>();
        static readonly List<MonoBehaviour> s_behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_routines = new List<Coroutine>();
        sealed partial class InvokeEntry { public MonoBehaviour owner; public string method; public float time, rate; }
        static readonly List<InvokeEntry> s_invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, float>> s_destroys = new List<KeyValuePair<Object, float>>();
        static readonly List<KeyValuePair<AsyncOperation, Action>> s_sceneLoads = new List<KeyValuePair<AsyncOperation, Action>>();
        static bool s_initDone;
        static float s_fixedAccum;
        enum Phase { Idle, Fixed, Update, EndOfFrame }
        static Phase s_phase;

        internal static bool IsMainThread => Thread.CurrentThread.ManagedThreadId == s_mainThread;
        internal static void Post(Action a) { s_posted.Enqueue(a); }

        // ---- the player loop ----
        public static void Step(float deltaTime = 1f / 30)
        {
            s_mainThread = Thread.CurrentThread.ManagedThreadId;
            if (!s_initDone) { s_initDone = true; RunInitializers(); }
            Time.Advance(deltaTime);
            Action a;
            while (s_posted.TryDequeue(out a)) Guard(a);
            UnityEngine.Networking.UnityWebRequest.PumpAll();
            foreach (var kv in s_sceneLoads.ToArray())
                if (kv.Key.allowSceneActivation) { s_sceneLoads.Remove(kv); Guard(kv.Value); kv.Key.SetDone(); }

            foreach (var b in Snapshot()) if (b.isActiveAndEnabled && b.m_awoken && !b.m_started) StartBehaviour(b);
            FixedPhase();
            s_phase = Phase.Update;
            foreach (var b in Snapshot())
                if (b.isActiveAndEnabled && b.m_awoken) { if (!b.m_started) StartBehaviour(b); if (b.isActiveAndEnabled) Send(b, "Update"); }
            ResumeRoutines(Phase.Update);
            RunInvokes();
            foreach (var go in SceneManager.AllGameObjects())
                foreach (var an in go.GetComponents<Animator>()) if (an.isActiveAndEnabled) Guard(() => an.Update(Time.deltaTime));
            foreach (var b in Snapshot()) if (b.isActiveAndEnabled && b.m_started) Send(b, "LateUpdate");
            Canvas.ForceUpdateCanvases();
            CullingGroup.EvaluateAll();
            CameraPhase();
            BeginGUIFrame?.Invoke();
            OnGUIPass?.Invoke();
            foreach (var b in Snapshot()) if (b.isActiveAndEnabled && b.m_started) Send(b, "OnGUI");
            EndGUIFrame?.Invoke();
            s_phase = Phase.EndOfFrame;
            ResumeRoutines(Phase.EndOfFrame);
            s_phase = Phase.Idle;
            // Objects queued by Destroy are removed only here, after the camera and OnGUI passes.
            // Objects destroyed during Update therefore still exist in that frame's render
            // messages and OnGUI. Unity removes them after the current Update loop but before
            // rendering.
            RunDestroys();
            s_behaviours.RemoveAll(b => b.m_destroyed);
        }

        public static void Reset()
        {
            s_mainThread = Thread.CurrentThread.ManagedThreadId;
            foreach (var r in SceneManager.AllRoots()) DestroyGameObject(r);
            s_behaviours.Clear(); s_routines.Clear(); s_invokes.Clear(); s_destroys.Clear(); s_sceneLoads.Clear();
            Action a; while (s_posted.TryDequeue(out a)) { }
            Time.Reset(); SceneManager.Reset(FirstScene); PlayerPrefs.ClearCache(); Resources.s_assets.Clear(); Application.ClearEvents();
            s_initDone = false; s_fixedAccum = 0; s_phase = Phase.Idle;
            QuitRequested = false; ExitCode = 0; BreakRequested = false; OpenedUrls.Clear();
        }

        public static void Quit()
        {
            Broadcast("OnApplicationQuit");
            // As in Unity, the scene's objects are destroyed after OnApplicationQuit.
            foreach (var r in SceneManager.AllRoots()) DestroyGameObject(r);
            PlayerPrefs.Save();
            // Setting this flag is all that quitting does here: Step still runs if called again. A
            // Unity player exits after Application.Quit.
            QuitRequested = true;
        }

        static MonoBehaviour[] Snapshot() { return s_behaviours.ToArray(); }
        static void StartBehaviour(MonoBehaviour b)
        {
            b.m_started = true;
            if (Send(b, "Start") is IEnumerator e && b.isActiveAndEnabled) StartRoutine(b, e, "Start");
        }
        static void Guard(Action a) { try { a(); } catch (Exception e) { Debug.LogException(e); } }

        static void FixedPhase()
        {
            s_fixedAccum += Time.deltaTime;
            float dt = Time.deltaTime;
            // At most ten fixed steps run per Step, and any time beyond that stays in the
            // accumulator for later frames. A fixedDeltaTime of zero or less runs none. Unity
            // limits catch-up by Time.maximumDeltaTime instead.
            for (int n = 0; s_fixedAccum >= Time.fixedDeltaTime && Time.fixedDeltaTime > 0 && n < 10; n++)
            {
                s_fixedAccum -= Time.fixedDeltaTime;
                Time.fixedTime += Time.fixedDeltaTime;
                Time.deltaTime = Time.fixedDeltaTime;
                s_phase = Phase.Fixed;
                foreach (var b in Snapshot()) if (b.isActiveAndEnabled && b.m_started) Send(b, "FixedUpdate");
                ResumeRoutines(Phase.Fixed);
            }
            Time.deltaTime = dt;
        }

        static Type s_cameraType; static PropertyInfo s_depth; static bool s_cameraLooked;
        /// <summary>
        /// Nothing is drawn here. Each active, enabled camera, in depth order, only sends the
        /// render messages to its own scripts. Unity renders the camera's view between those
        /// messages.
        /// </summary>
        static void CameraPhase()
        {
            if (!s_cameraLooked)
            {
                s_cameraLooked = true;
                s_cameraType = typeof(Object).Assembly.GetType("UnityEngine.Camera");
                s_depth = s_cameraType?.GetProperty("depth", typeof(float));
            }
            if (s_cameraType == null) return;
            var cams = new List<Component>();
            foreach (var go in SceneManager.AllGameObjects())
            {
                if (!go.activeInHierarchy) continue;
                var c = go.GetComponent(s_cameraType);
                if (c != null && (!(c is Behaviour cb) || cb.enabled)) cams.Add(c);
            }
            if (s_depth != null) cams.Sort((x, y) => ((float)s_depth.GetValue(x)).CompareTo((float)s_depth.GetValue(y)));
            foreach (var cam in cams)
            {
                if (!cam) continue;
                // Camera.current is the camera rendering; OnRenderImage gets its image (a blank temporary) and its target.
                var camera = cam as Camera;
                Camera.current = camera;
                var image = camera == null ? null : RenderTexture.GetTemporary(Math.Max(1, camera.pixelWidth), Math.Max(1, camera.pixelHeight));
                var rt = new object[] { image, camera == null ? null : camera.targetTexture };
                var list = new List<MonoBehaviour>();
                foreach (var c in cam.gameObject.m_components) if (c is MonoBehaviour mb && mb.isActiveAndEnabled) list.Add(mb);
                foreach (var m in new[] { "OnPreCull", "OnPreRender", "OnPostRender" })
                    foreach (var mb in list) if (mb.isActiveAndEnabled) Send(mb, m);
                foreach (var mb in list) if (mb.isActiveAndEnabled) Send(mb, "OnRenderImage", rt);
                if (image != null) RenderTexture.ReleaseTemporary(image);
                Camera.current = null;
            }
        }

        static void RunInitializers()
        {
            var early = new List<MethodInfo>(); var late = new List<MethodInfo>();
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                var n = asm.GetName().Name;
                if (asm.IsDynamic || n.StartsWith("System") || n.StartsWith("Microsoft") || n == "mscorlib" || n == "netstandard") continue;
                Type[] types;
                try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types; }
                foreach (var t in types)
                {
                    if (t == null) continue;
                    foreach (var m in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        var at = m.GetCustomAttribute<RuntimeInitializeOnLoadMethodAttribute>();
                        if (at == null || m.GetParameters().Length != 0 || m.ContainsGenericParameters) continue;
                        (at.loadType == RuntimeInitializeLoadType.AfterSceneLoad ? late : early).Add(m);
                    }
                }
            }
            // Every load type other than AfterSceneLoad goes into the early list, and both lists
            // run back to back on the first Step. By then, objects made before that Step have
            // already had Awake. Unity runs its earlier load types at their own points in startup,
            // and BeforeSceneLoad before the first scene's Awake calls.
            foreach (var m in early) Guard(() => m.Invoke(null, null));
            foreach (var m in late) Guard(() => m.Invoke(null, null));
        }

        // ---- messages ----
        static readonly Dictionary<Type, Dictionary<string, MethodInfo>> s_methods = new Dictionary<Type, Dictionary<string, MethodInfo>>();
        static MethodInfo FindMethod(Type type, string name, int argc)
        {
            Dictionary<string, MethodInfo> d;
            if (!s_methods.TryGetValue(type, out d)) s_methods[type] = d = new Dictionary<string, MethodInfo>();
            string key = argc == 0 ? name : name + "/" + argc;
            MethodInfo found;
            if (d.TryGetValue(key, out found)) return found;
            for (var t = type; found == null && t != null && t != typeof(MonoBehaviour) && t != typeof(ScriptableObject) && t != typeof(Object); t = t.BaseType)
            {
                MethodInfo zero = null;
                foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.ContainsGenericParameters) continue;
                    int pc = m.GetParameters().Length;
                    if (pc == argc) { found = m; break; }
                    if (pc == 0) zero = m;
                }
                if (found == null) found = zero;
            }
            d[key] = found;
            return found;
        }

        internal static object Send(Object target, string message, params object[] args)
        {
            int argc = args == null ? 0 : args.Length;
            var m = FindMethod(target.GetType(), message, argc);
            if (m == null) return null;
            try { return m.Invoke(target, m.GetParameters().Length == 0 ? null : args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            return null;
        }

        internal static void Broadcast(string message, params object[] args)
        {
            foreach (var b in Snapshot()) if (b.isActiveAndEnabled) Send(b, message, args);
        }

        // ---- lifecycle ----
        internal static void Track(MonoBehaviour mb) { s_behaviours.Add(mb); }

        internal static void AwakeAndEnable(MonoBehaviour mb)
        {
            if (!mb.m_awoken) { mb.m_awoken = true; Send(mb, "Awake"); }
            if (mb.m_enabled && !mb.m_destroyed && mb.gameObject.activeInHierarchy) Send(mb, "OnEnable");
        }

        internal static void Activate(GameObject go)
        {
            foreach (var c in go.m_components.ToArray())
                if (c is MonoBehaviour mb && !mb.m_destroyed && go.activeInHierarchy) AwakeAndEnable(mb);
            foreach (var ch in go.transform.m_children.ToArray())
                if (ch.gameObject.m_activeSelf && go.activeInHierarchy) Activate(ch.gameObject);
        }

        internal static void Deactivate(GameObject go)
        {
            foreach (var c in go.m_components.ToArray())
                if (c is MonoBehaviour mb && !mb.m_destroyed)
                {
                    StopRoutines(mb, r => true);
                    if (mb.m_awoken && mb.m_enabled) Send(mb, "OnDisable");
                }
            foreach (var ch in go.transform.m_children.ToArray())
                if (ch.gameObject.m_activeSelf) Deactivate(ch.gameObject);
        }

        internal static void DestroyGameObject(GameObject go)
        {
            if (go.m_destroyed) return;
            if (go.activeInHierarchy) Deactivate(go);
            SendDestroy(go);
            var t = go.transform;
            if ((object)t.m_parent != null) t.m_parent.m_children.Remove(t);
            else if (go.m_scene != null) { go.m_scene.roots.Remove(go); }
            MarkTree(go);
        }
        static void SendDestroy(GameObject go)
        {
            foreach (var c in go.m_components.ToArray())
                if (c is MonoBehaviour mb && mb.m_awoken && !mb.m_destroyed) Send(mb, "OnDestroy");
            foreach (var ch in go.transform.m_children.ToArray()) SendDestroy(ch.gameObject);
        }
        static void MarkTree(GameObject go)
        {
            foreach (var c in go.m_components)
            {
                if (c is MonoBehaviour mb) { StopRoutines(mb, r => true); CancelInvokes(mb, null); }
                c.MarkDestroyed();
            }
            foreach (var ch in go.transform.m_children) MarkTree(ch.gameObject);
            go.MarkDestroyed();
        }

        internal static void DestroyComponent(Component c)
        {
            if (c.m_destroyed) return;
            if (c is MonoBehaviour mb)
            {
                if (mb.m_awoken && mb.isActiveAndEnabled) Send(mb, "OnDisable");
                if (mb.m_awoken) Send(mb, "OnDestroy");
                StopRoutines(mb, r => true); CancelInvokes(mb, null);
            }
            c.gameObject?.m_components.Remove(c);
            c.MarkDestroyed();
        }

        internal static void QueueDestroy(Object obj, float delay) { s_destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + delay)); }
        static void RunDestroys()
        {
            for (int i = 0; i < s_destroys.Count; i++)
            {
                var kv = s_destroys[i];
                if (kv.Value > Time.time) continue;
                s_destroys.RemoveAt(i--);
                Object.DestroyImmediate(kv.Key);
            }
        }

        internal static void QueueSceneLoad(AsyncOperation op, Action load) { s_sceneLoads.Add(new KeyValuePair<AsyncOperation, Action>(op, load)); }

        // ---- coroutines ----
        internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator e, string method)
        {
            var co = new Coroutine { m_owner = owner, m_root = e, m_method = method };
            co.m_stack.Push(e);
            s_routines.Add(co);
            Advance(co);
            return co;
        }

        static void Finish(Coroutine co) { co.m_done = true; co.m_stack.Clear(); s_routines.Remove(co); }

        static void Advance(Coroutine co)
        {
            while (!co.m_done)
            {
                var top = co.m_stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception ex) { Debug.LogException(ex); Finish(co); return; }
                if (co.m_done) return;
                if (!moved)
                {
                    co.m_stack.Pop();
                    if (co.m_stack.Count == 0) { Finish(co); return; }
                    continue;
                }
                var y = top.Current;
                if (y is IEnumerator inner) { co.m_stack.Push(inner); continue; }
                co.m_wait = y;
                co.m_readyFrame = Time.frameCount + 1;
                if (y is WaitForSeconds w) co.m_until = Time.time + w.m_Seconds;
                else if (y is WaitForEndOfFrame && s_phase != Phase.EndOfFrame && s_phase != Phase.Idle) co.m_readyFrame = Time.frameCount;
                return;
            }
        }

        static void ResumeRoutines(Phase phase)
        {
            foreach (var co in s_routines.ToArray())
            {
                if (co.m_done) continue;
                if (!co.m_owner) { Finish(co); continue; }
                var w = co.m_wait;
                bool ready;
                if (w is WaitForEndOfFrame) ready = phase == Phase.EndOfFrame && Time.frameCount >= co.m_readyFrame;
                else if (w is WaitForFixedUpdate) ready = phase == Phase.Fixed && Time.frameCount >= co.m_readyFrame;
                else if (phase != Phase.Update) ready = false;
                else if (w is WaitForSeconds) ready = Time.frameCount >= co.m_readyFrame && Time.time >= co.m_until;
                else if (w is Coroutine c) ready = c.m_done;
                else if (w is AsyncOperation op) ready = op.isDone;
                else ready = Time.frameCount >= co.m_readyFrame;
                if (ready) Advance(co);
            }
        }

        internal static void StopRoutines(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (var co in s_routines.ToArray())
                if ((object)co.m_owner == owner && match(co)) Finish(co);
        }

        // ---- Invoke ----
        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float rate)
        {
            s_invokes.Add(new InvokeEntry { owner = owner, method = method, time = Time.time + time, rate = rate });
        }
        internal static void CancelInvokes(MonoBehaviour owner, string method)
        {
            s_invokes.RemoveAll(i => (object)i.owner == owner && (method == null || i.method == method));
        }
        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            return s_invokes.Exists(i => (object)i.owner == owner && (method == null || i.method == method));
        }
        static void RunInvokes()
        {
            foreach (var i in s_invokes.ToArray())
            {
                if (!s_invokes.Contains(i)) continue;
                if (!i.owner) { s_invokes.Remove(i); continue; }
                if (Time.time < i.time) continue;
                if (i.rate < 0) s_invokes.Remove(i); else i.time += Math.Max(i.rate, 0.0001f);
                var m = FindMethod(i.owner.GetType(), i.method, 0);
                if (m == null) { Debug.LogError("Trying to Invoke method: " + i.owner.GetType().Name + "." + i.method + " couldn't be called."); continue; }
                Send(i.owner, i.method);
            }
        }
    }
}
