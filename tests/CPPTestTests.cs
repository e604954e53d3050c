/*
 * Checks that one engine step after CPPTest is added leaves a 70×70 crop with both dark and light
 * pixels in its RawImage, and that each click on its "Test Dll" button logs the next dlltest
 * count.
 */
using System.Collections.Concurrent;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CPPTestTests : HostTest
{
    [Fact]
    public void QrCropGoesToTheRawImageAndTheDllAnswers()
    {
        var logs = new ConcurrentQueue<string>();
        Application.logMessageReceived += (text, stack, type) => logs.Enqueue(text);
        var raw = new GameObject("Raw", typeof(RectTransform)).AddComponent<RawImage>();
        var test = new GameObject("CPP").AddComponent<CPPTest>();
        test.rawImage = raw;
        EngineHost.Step();
        var crop = (Texture2D)raw.texture;
        Assert.Equal(70, crop.width);
        Assert.Equal(70, crop.height);
        var pixels = crop.GetPixels();
        Assert.Contains(pixels, p => p.r < 0.5f);
        Assert.Contains(pixels, p => p.r > 0.5f);

        // Each queued click is taken by the following Step, so two clicks need two steps; the log
        // filter on the "dlltest=" prefix ignores any other messages logged meanwhile.
        GUIHost.QueueClick("Test Dll");
        EngineHost.Step();
        GUIHost.QueueClick("Test Dll");
        EngineHost.Step();
        Assert.Equal(new[] { "dlltest=1", "dlltest=2" }, logs.Where(l => l.StartsWith("dlltest=")));
    }
}
