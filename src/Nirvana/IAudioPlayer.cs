/*
 * A sound that is playing: whether it still plays, and stopping it.
 */
namespace Nirvana
{
    public interface IAudioPlayer
    {
        bool IsPlaying { get; }

        void Stop();
    }
}
