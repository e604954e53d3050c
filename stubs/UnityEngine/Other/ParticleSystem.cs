// Stand-in for Unity's ParticleSystem (engine API): keeps module settings (main, emission, sizeOverLifetime) and play state; emits no particles.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ParticleSystemCurveMode { Constant = 0, Curve = 1, TwoCurves = 2, TwoConstants = 3 }

    public partial class ParticleSystem : Component
    {
        public partial struct MinMaxCurve
        {
            public MinMaxCurve(float constant) : this() { mode = ParticleSystemCurveMode.Constant; constantMin = constantMax = constant; curveMultiplier = 1f; }
            public MinMaxCurve(float min, float max) : this() { mode = ParticleSystemCurveMode.TwoConstants; constantMin = min; constantMax = max; curveMultiplier = 1f; }
            public MinMaxCurve(float multiplier, AnimationCurve curve) : this() { mode = ParticleSystemCurveMode.Curve; curveMultiplier = multiplier; curveMax = curve; }
            public ParticleSystemCurveMode mode { get; set; }
            public float constant { get { return constantMax; } set { constantMax = value; } }
            public float constantMin { get; set; }
            public float constantMax { get; set; }
            public float curveMultiplier { get; set; }
            public AnimationCurve curveMin { get; set; }
            public AnimationCurve curveMax { get; set; }
            public AnimationCurve curve { get { return curveMax; } set { curveMax = value; } }
            public static implicit operator MinMaxCurve(float constant) { return new MinMaxCurve(constant); }
        }

        public partial struct Burst
        {
            public Burst(float time, short count) : this() { this.time = time; minCount = maxCount = count; }
            public Burst(float time, short minCount, short maxCount) : this() { this.time = time; this.minCount = minCount; this.maxCount = maxCount; }
            public float time { get; set; }
            public short minCount { get; set; }
            public short maxCount { get; set; }
        }

        public partial struct MainModule
        {
            readonly ParticleSystem m_ps;
            internal MainModule(ParticleSystem ps) { m_ps = ps; }
            public float duration { get { return m_ps.m_duration; } set { m_ps.m_duration = value; } }
            public bool loop { get { return m_ps.m_loop; } set { m_ps.m_loop = value; } }
            public MinMaxCurve startDelay { get { return m_ps.m_startDelay; } set { m_ps.m_startDelay = value; } }
            public MinMaxCurve startLifetime { get { return m_ps.m_startLifetime; } set { m_ps.m_startLifetime = value; } }
            public MinMaxCurve startSpeed { get { return m_ps.m_startSpeed; } set { m_ps.m_startSpeed = value; } }
            public MinMaxCurve startSize { get { return m_ps.m_startSize; } set { m_ps.m_startSize = value; } }
            public int maxParticles { get { return m_ps.m_maxParticles; } set { m_ps.m_maxParticles = value; } }
            public bool playOnAwake { get { return m_ps.m_playOnAwake; } set { m_ps.m_playOnAwake = value; } }
            public float simulationSpeed { get { return m_ps.m_simulationSpeed; } set { m_ps.m_simulationSpeed = value; } }
            public bool useUnscaledTime { get { return m_ps.m_useUnscaledTime; } set { m_ps.m_useUnscaledTime = value; } }
        }

        public partial struct EmissionModule
        {
            readonly ParticleSystem m_ps;
            internal EmissionModule(ParticleSystem ps) { m_ps = ps; }
            public bool enabled { get { return m_ps.m_emissionEnabled; } set { m_ps.m_emissionEnabled = value; } }
            public MinMaxCurve rateOverTime { get { return m_ps.m_rateOverTime; } set { m_ps.m_rateOverTime = value; } }
            public int burstCount { get { return m_ps.m_bursts.Count; } set { while (m_ps.m_bursts.Count > value) m_ps.m_bursts.RemoveAt(m_ps.m_bursts.Count - 1); while (m_ps.m_bursts.Count < value) m_ps.m_bursts.Add(default(Burst)); } }
            public Burst GetBurst(int index) { return m_ps.m_bursts[index]; }
            public void SetBurst(int index, Burst burst) { m_ps.m_bursts[index] = burst; }
        }

        public partial struct SizeOverLifetimeModule
        {
            readonly ParticleSystem m_ps;
            internal SizeOverLifetimeModule(ParticleSystem ps) { m_ps = ps; }
            public bool enabled { get { return m_ps.m_sizeEnabled; } set { m_ps.m_sizeEnabled = value; } }
            public MinMaxCurve size { get { return m_ps.m_size; } set { m_ps.m_size = value; } }
        }

        float m_duration = 5f, m_simulationSpeed = 1f;
        bool m_loop = true, m_playOnAwake = true, m_emissionEnabled = true, m_sizeEnabled, m_useUnscaledTime;
        MinMaxCurve m_startDelay = 0f, m_startLifetime = 5f, m_startSpeed = 5f, m_startSize = 1f, m_rateOverTime = 10f, m_size = 1f;
        int m_maxParticles = 1000;
        readonly List<Burst> m_bursts = new List<Burst>();

        public MainModule main => new MainModule(this);
        public EmissionModule emission => new EmissionModule(this);
        public SizeOverLifetimeModule sizeOverLifetime => new SizeOverLifetimeModule(this);
        public bool isPlaying { get; private set; }
        public bool isPaused { get; private set; }
        public bool isStopped => !isPlaying && !isPaused;
        /// <summary>
        /// Changes only when assigned or when Stop resets it to 0; Unity's playback time advances
        /// on its own while the system plays.
        /// </summary>
        public float time { get; set; }
        /// <summary>
        /// Always 0 because the stub spawns no particles, whereas Unity reports how many particles
        /// are currently alive.
        /// </summary>
        public int particleCount => 0;

        public void Play() { Play(true); }
        /// <summary>
        /// The withChildren argument is ignored here and in Pause, Stop and Clear, whereas Unity
        /// also applies these calls to child particle systems when it is true.
        /// </summary>
        public void Play(bool withChildren) { isPlaying = true; isPaused = false; }
        public void Pause() { Pause(true); }
        public void Pause(bool withChildren) { if (isPlaying) { isPlaying = false; isPaused = true; } }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { isPlaying = false; isPaused = false; time = 0f; }
        public void Clear() { Clear(true); }
        /// <summary>
        /// Empty body: there are no particles to remove, while Unity's Clear removes all live
        /// particles from the system.
        /// </summary>
        public void Clear(bool withChildren) { }
    }
}
