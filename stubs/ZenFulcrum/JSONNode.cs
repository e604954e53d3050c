// Stand-in for ZenFulcrum's JSONNode: a JSON value (null, bool, number, string, array or object) passed to and from pages.
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace ZenFulcrum.EmbeddedBrowser
{
    public class JSONNode
    {
        public enum NodeType { Null, Bool, Number, String, Array, Object }

        public NodeType Type { get; private set; }
        readonly object value;
        readonly List<JSONNode> items;
        readonly Dictionary<string, JSONNode> fields;

        public JSONNode(NodeType type = NodeType.Null)
        {
            Type = type;
            if (type == NodeType.Array) items = new List<JSONNode>();
            if (type == NodeType.Object) fields = new Dictionary<string, JSONNode>();
        }

        JSONNode(NodeType type, object value) { Type = type; this.value = value; }

        public static implicit operator JSONNode(string v) { return v == null ? new JSONNode() : new JSONNode(NodeType.String, v); }
        public static implicit operator JSONNode(double v) { return new JSONNode(NodeType.Number, v); }
        public static implicit operator JSONNode(bool v) { return new JSONNode(NodeType.Bool, v); }

        public JSONNode this[string key]
        {
            get { JSONNode n; return fields != null && fields.TryGetValue(key, out n) ? n : new JSONNode(); }
            set { fields[key] = value ?? new JSONNode(); }
        }

        public JSONNode this[int index]
        {
            get { return items != null && index >= 0 && index < items.Count ? items[index] : new JSONNode(); }
        }

        public void Add(JSONNode item) { items.Add(item ?? new JSONNode()); }

        public string AsJSON
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                Write(sb);
                return sb.ToString();
            }
        }

        void Write(StringBuilder sb)
        {
            switch (Type)
            {
                case NodeType.Null: sb.Append("null"); break;
                case NodeType.Bool: sb.Append((bool)value ? "true" : "false"); break;
                case NodeType.Number: sb.Append(((double)value).ToString("R", CultureInfo.InvariantCulture)); break;
                case NodeType.String: WriteString(sb, (string)value); break;
                case NodeType.Array:
                    sb.Append('[');
                    for (int i = 0; i < items.Count; i++) { if (i > 0) sb.Append(','); items[i].Write(sb); }
                    sb.Append(']');
                    break;
                default:
                    sb.Append('{');
                    bool first = true;
                    foreach (KeyValuePair<string, JSONNode> kv in fields)
                    {
                        if (!first) sb.Append(',');
                        first = false;
                        WriteString(sb, kv.Key);
                        sb.Append(':');
                        kv.Value.Write(sb);
                    }
                    sb.Append('}');
                    break;
            }
        }

        static void WriteString(StringBuilder sb, string s)
        {
            sb.Append('"');
            foreach (char c in s)
            {
                if (c == '"' || c == '\\') sb.Append('\\').Append(c);
                else if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4"));
                else sb.Append(c);
            }
            sb.Append('"');
        }

        public override string ToString() { return Type == NodeType.String ? (string)value : AsJSON; }
    }
}
