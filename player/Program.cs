// The host example: plays Unity's part for the game's code. It sets the engine stand-in's paths,
// builds the placeholder scene objects the code finds by path, starts GameRoot and runs frames,
// taking commands on standard input (see README.md).
using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Main reads the engine paths from the environment, builds the scene and runs one frame. It then
/// passes each line of standard input to Run until a quit command, the end of input or a quit
/// request from the engine. A command that throws is printed as "error: " plus its message, and the
/// loop goes on. Most commands queue input or change game objects and then step one frame, so their
/// effect shows before the next line; controls and lua only read state.
/// </summary>
public static class Player
{
    /// <summary>
    /// Shipped data is found under the program's base directory, while the default persistent
    /// folder is taken from the working directory.
    /// </summary>
    public static string BaseDir { get { return AppContext.BaseDirectory; } }

    /// <summary>Points the engine stand-in's paths at the shipped data and a persistent folder.</summary>
    public static void SetPaths(string persistentDataPath)
    {
        string gameData = Path.Combine(BaseDir, "data", "Build", "Windows", "Game_Data");
        EngineHost.DataPath = gameData;
        EngineHost.StreamingAssetsPath = Path.Combine(gameData, "StreamingAssets");
        EngineHost.PersistentDataPath = persistentDataPath;
        EngineHost.TemporaryCachePath = Path.Combine(persistentDataPath, "cache");
    }

    /// <summary>Creates the placeholder scene objects that the game's code looks up by path, then GameRoot.</summary>
    public static GameRoot CreateScene()
    {
        var camera = new GameObject("Main Camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();

        var root = new GameObject("GameRoot");
        var uiLayer = Child(root, "UILayer");
        uiLayer.AddComponent<Canvas>();
        var block = Child(uiLayer, "RuntimeGUIBlock");
        Child(block, "Block").SetActive(false);
        Child(uiLayer, "SnapShotBackground");
        var baseView = Child(root, "BaseView");
        baseView.AddComponent<Canvas>();
        Child(baseView, "Root");
        return root.AddComponent<GameRoot>();
    }

    private static GameObject Child(GameObject parent, string name)
    {
        var go = new GameObject(name, typeof(RectTransform));
        // Passing false keeps the new object's local position, rotation and scale rather than its
        // world placement.
        go.transform.SetParent(parent.transform, false);
        return go;
    }

    public static void Main(string[] args)
    {
        string persistent = Environment.GetEnvironmentVariable("GAME_PERSISTENT_DATA_PATH");
        if (string.IsNullOrEmpty(persistent))
        {
            // Started from /work without the variable, the persistent folder is
            // /work/run/persistent and the cache is /work/run/persistent/cache.
            persistent = Path.Combine(Directory.GetCurrentDirectory(), "run", "persistent");
        }
        SetPaths(persistent);
        EngineHost.Platform = RuntimePlatform.WindowsPlayer;
        string redirect = Environment.GetEnvironmentVariable("GAME_HOST_REDIRECT");
        // An empty GAME_HOST_REDIRECT counts as unset and falls back to the local address.
        UnityEngine.Networking.UnityWebRequest.HostRedirect = string.IsNullOrEmpty(redirect) ? "http://127.0.0.1:8000" : redirect;
        GUIHost.Install();
        CreateScene();
        EngineHost.Step();

        string line;
        // End of input makes ReadLine return null, which ends the loop just as quit does.
        while (!EngineHost.QuitRequested && (line = Console.ReadLine()) != null)
        {
            try
            {
                if (!Run(line.Trim()))
                {
                    break;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + e.Message);
            }
        }
        // Runs on every way out of the loop.
        EngineHost.Quit();
    }

    /// <summary>Runs one command; false to quit.</summary>
    public static bool Run(string line)
    {
        // Only the first space splits, so "type Name = Bob" gives cmd "type" and arg "Name = Bob".
        int space = line.IndexOf(' ');
        string cmd = space < 0 ? line : line.Substring(0, space);
        string arg = space < 0 ? string.Empty : line.Substring(space + 1).Trim();
        switch (cmd)
        {
            case "":
                return true;
            case "quit":
            case "exit":
                return false;
            case "step":
                // A missing count means one frame; a non-number makes int.Parse throw, and Main
                // prints the error.
                Steps(arg.Length == 0 ? 1 : int.Parse(arg));
                return true;
            case "click":
                GUIHost.QueueClick(arg);
                Steps(1);
                return true;
            case "type":
                // Splits at the first '=': "Name = a=b" queues target "Name" and value "a=b";
                // without an '=' Substring throws.
                int eq = arg.IndexOf('=');
                GUIHost.QueueType(arg.Substring(0, eq).Trim(), arg.Substring(eq + 1).TrimStart());
                Steps(1);
                return true;
            case "key":
                // Key names match KeyCode members ignoring case, so "escape" gives KeyCode.Escape.
                GUIHost.QueueKey((KeyCode)Enum.Parse(typeof(KeyCode), arg, true));
                Steps(1);
                return true;
            case "controls":
                foreach (var c in GUIHost.LastFrame)
                {
                    Console.WriteLine("{0} [{1}]{2}", c.Kind, c.Text, c.Value == null ? "" : " = " + c.Value);
                }
                return true;
            case "debuggui":
                Nirvana.Singleton<RuntimeGUIMgr>.Instance.ForceOpenGUI();
                Steps(1);
                return true;
            case "login":
                Nirvana.Singleton<RuntimeGUIMgr>.Instance.ShowLoginWindow(() => GameRoot.Instance.Restart());
                Steps(1);
                return true;
            case "memory":
                RuntimeGUIMgr.isShowMemoryGui = true;
                Nirvana.GameObjectExtensions.GetOrAddComponent<pss>(GameRoot.Instance.gameObject);
                Steps(1);
                return true;
            case "lua":
                Console.WriteLine(Lua(arg));
                return true;
            case "add":
                // arg must be a full type name in GameRoot's assembly; GetType with true throws
                // when nothing matches, after the GameObject named arg has already been made.
                new GameObject(arg).AddComponent(typeof(GameRoot).Assembly.GetType(arg, true));
                Steps(1);
                return true;
            default:
                Console.WriteLine("unknown command: " + cmd + " (step [n], click TEXT, type TARGET = VALUE, key KEY, controls, lua CODE, add TYPE, debuggui, login, memory, quit)");
                return true;
        }
    }

    private static void Steps(int n)
    {
        for (int i = 0; i < n; i++)
        {
            EngineHost.Step();
        }
    }

    /// <summary>Runs a line of Lua in GameRoot's LuaState and returns what it gives back, as text.</summary>
    public static string Lua(string code)
    {
        // The code is first loaded as an expression and, if that fails, as a statement: "1+1"
        // prints "2", while "x = 1" runs and prints an empty line. The doubled braces are escapes
        // for string.Format, and the user's code fills only {0}.
        const string Eval = "local code = [==[{0}]==]\n" +
            "local f = loadstring('return ' .. code, 'player') or assert(loadstring(code, 'player'))\n" +
            "local r = {{ n = 0 }}\n" +
            "local function pack(...) r.n = select('#', ...); for i = 1, r.n do r[i] = tostring((select(i, ...))) end end\n" +
            "pack(f())\n" +
            "return table.concat(r, '\\t', 1, r.n)";
        // Every result goes through tostring and the results are joined with tabs; r.n keeps nil
        // results, so "1, nil" gives "1<tab>nil".
        return GameRoot.Instance.LuaState.DoString<string>(string.Format(Eval, code), "player");
    }
}
