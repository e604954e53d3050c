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
        Persistent = Path.Combine(Path.GetTempPath(), "gametest-" + Guid.NewGuid().ToString("N"));
        Player.SetPaths(Persistent);
        GUIHost.Install();
    }

    protected GameRoot StartGame()
    {
        var root = Player.CreateScene();
        EngineHost.Step();
        return root;
    }

    public virtual void Dispose()
    {
        EngineHost.Reset();
        if (Directory.Exists(Persistent))
        {
            Directory.Delete(Persistent, true);
        }
    }
}
