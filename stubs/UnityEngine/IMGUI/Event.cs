// Stand-in for Unity's Event (engine API): the IMGUI event of the current pass, a Repaint or a key the host queued.
namespace UnityEngine
{
    public sealed partial class Event
    {
        EventType m_Type, m_Raw;

        public Event() { }
        public Event(Event other)
        {
            m_Type = other.m_Type; m_Raw = other.m_Raw; keyCode = other.keyCode; character = other.character; mousePosition = other.mousePosition;
            delta = other.delta; button = other.button; clickCount = other.clickCount; shift = other.shift; control = other.control; alt = other.alt; command = other.command;
        }

        public static Event current { get; set; }
        public EventType type { get { return m_Type; } set { m_Type = m_Raw = value; } }
        public EventType rawType { get { return m_Raw; } }
        public KeyCode keyCode { get; set; }
        public char character { get; set; }
        public Vector2 mousePosition { get; set; }
        public Vector2 delta { get; set; }
        public int button { get; set; }
        public int clickCount { get; set; }
        public bool shift { get; set; }
        public bool control { get; set; }
        public bool alt { get; set; }
        public bool command { get; set; }
        public bool isKey { get { return m_Type == EventType.KeyDown || m_Type == EventType.KeyUp; } }
        public bool isMouse
        {
            get
            {
                return m_Type <= EventType.MouseDrag || m_Type == EventType.ContextClick
                    || m_Type == EventType.MouseEnterWindow || m_Type == EventType.MouseLeaveWindow;
            }
        }

        public void Use() { m_Type = EventType.Used; }
    }
}
