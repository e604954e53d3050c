// Stand-in for Unity's Playables (engine API): PlayableDirector keeps its play state and time; graphs are never built.
namespace UnityEngine.Playables
{
    public enum PlayState { Paused = 0, Playing = 1, Delayed = 2 }

    public partial struct PlayableGraph
    {
        public bool IsValid() { return false; }
    }

    public partial class PlayableDirector : Behaviour
    {
        public PlayState state { get; private set; }
        public double time { get; set; }
        public void Play() { state = PlayState.Playing; }
        public void Pause() { state = PlayState.Paused; }
        public void Resume() { state = PlayState.Playing; }
        public void Stop() { state = PlayState.Paused; time = 0; }
    }
}
