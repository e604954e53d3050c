// Test helper: a fresh engine, the player's paths and scene, and GameRoot started, for each test.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class HostTest : IDisposable
{
    protected readonly string Persistent;

    protected HostTest()
    {
        EngineHost.Reset();
        ResetSingletons();
        Persistent = Path.Combine(Path.GetTempPath(), "gametest-" + Guid.NewGuid().ToString("N"));
        Player.SetPaths(Persistent);
        GUIHost.Install();
        // Outside hosts the code names go to a closed port on this machine unless a test's server takes them.
        UnityEngine.Networking.UnityWebRequest.HostRedirect = "http://127.0.0.1:9";
    }

    protected GameRoot StartGame()
    {
        var root = Player.CreateScene();
        EngineHost.Step();
        return root;
    }

    /// <summary>Starts the game and registers the given wraps on GameRoot's LuaState.</summary>
    protected LuaInterface.LuaState Bind(params Action<LuaInterface.LuaState>[] registers)
    {
        StartGame();
        var L = GameRoot.Instance.LuaState;
        L.BeginModule(null);
        foreach (var register in registers)
        {
            register(L);
        }
        L.EndModule();
        return L;
    }

    /// <summary>Runs n frames of dt seconds.</summary>
    protected static void Steps(int n, float dt = 1f / 30)
    {
        for (int i = 0; i < n; i++)
        {
            EngineHost.Step(dt);
        }
    }

    /// <summary>Runs frames until done holds, failing once the given seconds have passed.</summary>
    protected static void StepUntil(Func<bool> done, double seconds)
    {
        var end = DateTime.UtcNow.AddSeconds(seconds);
        while (!done())
        {
            Assert.True(DateTime.UtcNow < end, "timed out");
            EngineHost.Step();
            System.Threading.Thread.Sleep(5);
        }
    }

    public virtual void Dispose()
    {
        EngineHost.Reset();
        ResetSingletons();
        if (Directory.Exists(Persistent))
        {
            Directory.Delete(Persistent, true);
        }
    }

    // The game's managers (Nirvana.Singleton<T>) start afresh with each test, as in a new program run.
    static void ResetSingletons()
    {
        foreach (var t in typeof(GameRoot).Assembly.GetTypes())
            if (t.BaseType != null && t.BaseType.IsGenericType && t.BaseType.GetGenericTypeDefinition() == typeof(Nirvana.Singleton<>))
                t.BaseType.GetField("instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
    }
}
