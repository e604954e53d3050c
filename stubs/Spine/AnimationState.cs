// Stand-in for Spine's runtime types named by the game's Lua bindings (AnimationState, TrackEntry, Event); animates nothing.
namespace Spine
{
    public class AnimationState
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);
        public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);
    }

    public class TrackEntry
    {
    }

    public class Event
    {
    }
}
