// Stand-in for Unity's Time (engine API): frame clock advanced by EngineHost.Step; realtimeSinceStartup is the real clock (or unscaledTime if EngineHost.SimulatedRealtime).
using System.Diagnostics;

namespace UnityEngine
{
    public static partial class Time
    {
        internal static Stopwatch s_clock = Stopwatch.StartNew();
        internal static float s_levelLoadTime;
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float unscaledTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float smoothDeltaTime { get; internal set; }
        public static float fixedTime { get; internal set; }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float maximumDeltaTime { get; set; } = 0.3333333f;
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }
        public static float realtimeSinceStartup => EngineHost.SimulatedRealtime ? unscaledTime : (float)s_clock.Elapsed.TotalSeconds;
        public static float timeSinceLevelLoad => time - s_levelLoadTime;

        internal static void Reset()
        {
            s_clock = Stopwatch.StartNew(); s_levelLoadTime = 0;
            time = deltaTime = unscaledTime = unscaledDeltaTime = smoothDeltaTime = fixedTime = 0; frameCount = 0;
            fixedDeltaTime = 0.02f; maximumDeltaTime = 0.3333333f; timeScale = 1f;
        }
        internal static void Advance(float dt)
        {
            frameCount++;
            unscaledDeltaTime = dt; unscaledTime += dt;
            deltaTime = System.Math.Min(dt, maximumDeltaTime) * timeScale; time += deltaTime;
            smoothDeltaTime = frameCount == 1 ? deltaTime : smoothDeltaTime + (deltaTime - smoothDeltaTime) * 0.2f;
        }
    }
}
