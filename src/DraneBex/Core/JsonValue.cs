/*
 * A JSON value: null, a bool, a number, a string, an array or an object whose keys keep their
 * order. Strings convert to values implicitly, so obj["key"] = "text" sets a string member.
 * ToString writes compact JSON text, and JsonParser.SimpleParse reads it back.
 */
namespace DraneBex.Core
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;

    public class JsonValue
    {
        internal enum Kind { Null, Bool, Number, String, Array, Object }

        internal Kind kind;
        internal bool boolValue;
        internal double number;
        internal string text;
        internal List<JsonValue> items;
        internal List<KeyValuePair<string, JsonValue>> members;

        /// <summary>
        /// A new value is an empty object.
        /// </summary>
        public JsonValue()
        {
            kind = Kind.Object;
            members = new List<KeyValuePair<string, JsonValue>>();
        }

        internal JsonValue(Kind kind)
        {
            this.kind = kind;
            if (kind == Kind.Array) items = new List<JsonValue>();
            if (kind == Kind.Object) members = new List<KeyValuePair<string, JsonValue>>();
        }

        /// <summary>
        /// Reading a missing key, or a key of a non-object, gives null.
        /// </summary>
        public JsonValue this[string key]
        {
            get
            {
                int i = IndexOf(key);
                return i < 0 ? null : members[i].Value;
            }
            set
            {
                if (kind != Kind.Object) throw new InvalidOperationException("JsonValue is not an object");
                var pair = new KeyValuePair<string, JsonValue>(key, value ?? new JsonValue(Kind.Null));
                int i = IndexOf(key);
                if (i < 0) members.Add(pair); else members[i] = pair;
            }
        }

        public bool ContainsKey(string key)
        {
            return IndexOf(key) >= 0;
        }

        int IndexOf(string key)
        {
            if (members == null) return -1;
            return members.FindIndex(p => p.Key == key);
        }

        /// <summary>
        /// A string gives its text. With strict false a number or bool gives its JSON text and
        /// anything else gives null; with strict true those throw.
        /// </summary>
        public string AsString(bool strict)
        {
            if (kind == Kind.String) return text;
            if (strict) throw new InvalidCastException("JsonValue is not a string");
            if (kind == Kind.Number || kind == Kind.Bool) return ToString();
            return null;
        }

        /// <summary>
        /// A number gives its value. With strict false a numeric string is parsed and anything
        /// else gives 0; with strict true a non-number throws.
        /// </summary>
        public float AsFloat(bool strict)
        {
            if (kind == Kind.Number) return (float)number;
            if (strict) throw new InvalidCastException("JsonValue is not a number");
            double d;
            return kind == Kind.String && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (float)d : 0f;
        }

        public static implicit operator JsonValue(string value)
        {
            return value == null ? new JsonValue(Kind.Null) : new JsonValue(Kind.String) { text = value };
        }

        /// <summary>
        /// Numbers and numeric strings convert; null and anything else throw.
        /// </summary>
        public static explicit operator int(JsonValue value)
        {
            if (value != null && value.kind == Kind.Number) return (int)value.number;
            int i;
            if (value != null && value.kind == Kind.String && int.TryParse(value.text, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return i;
            throw new InvalidCastException("JsonValue is not an integer");
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            Write(sb);
            return sb.ToString();
        }

        void Write(StringBuilder sb)
        {
            switch (kind)
            {
                case Kind.Null: sb.Append("null"); break;
                case Kind.Bool: sb.Append(boolValue ? "true" : "false"); break;
                case Kind.Number: sb.Append(number.ToString("R", CultureInfo.InvariantCulture)); break;
                case Kind.String: WriteString(sb, text); break;
                case Kind.Array:
                    sb.Append('[');
                    for (int i = 0; i < items.Count; i++)
                    {
                        if (i > 0) sb.Append(',');
                        items[i].Write(sb);
                    }
                    sb.Append(']');
                    break;
                default:
                    sb.Append('{');
                    for (int i = 0; i < members.Count; i++)
                    {
                        if (i > 0) sb.Append(',');
                        WriteString(sb, members[i].Key);
                        sb.Append(':');
                        members[i].Value.Write(sb);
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
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4")); else sb.Append(c);
                        break;
                }
            }
            sb.Append('"');
        }
    }
}
