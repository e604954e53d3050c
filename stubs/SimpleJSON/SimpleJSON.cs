// Stand-in for the SimpleJSON library: JSON.Parse into JSONNode trees (objects, arrays, strings, numbers, booleans, null) and back to text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace SimpleJSON
{
    public enum JSONNodeType { Array, Object, String, Number, NullValue, Boolean }

    public class JSONNode
    {
        public JSONNodeType Tag { get; private set; }
        string text;
        readonly List<JSONNode> list = new List<JSONNode>();
        readonly List<string> keys = new List<string>();

        public JSONNode(JSONNodeType tag, string text = null)
        {
            Tag = tag;
            this.text = text;
        }

        public string Value { get { return text ?? ""; } }
        public int Count { get { return list.Count; } }
        public int AsInt { get { return (int)AsDouble; } }
        public float AsFloat { get { return (float)AsDouble; } }
        /// <summary>
        /// Text other than true or false falls back to the number, so "yes" gives false here, while
        /// the library's JSONNode gives true for any non-empty Value.
        /// </summary>
        public bool AsBool { get { bool b; return bool.TryParse(Value, out b) ? b : AsDouble != 0; } }
        public double AsDouble { get { double d; return double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0; } }

        public JSONNode this[int index]
        {
            // An index out of range gives null here, where the library's JSONArray returns a
            // placeholder that compares equal to null but still reads as an empty Value, so Value
            // or AsInt on a missing element throws only in this stub.
            get { return index >= 0 && index < list.Count ? list[index] : null; }
        }

        public JSONNode this[string key]
        {
            // A missing key also gives null here, not the library's placeholder node.
            get { int i = keys.IndexOf(key); return i >= 0 ? list[i] : null; }
            set { int i = keys.IndexOf(key); if (i >= 0) list[i] = value; else Add(key, value); }
        }

        public void Add(JSONNode item) { Add(null, item); }

        public void Add(string key, JSONNode item)
        {
            // A repeated key adds a second entry that the string indexer never reads but ToString
            // still writes, whereas the library's JSONObject replaces the earlier value.
            keys.Add(key);
            list.Add(item ?? new JSONNode(JSONNodeType.NullValue));
        }

        public IEnumerable<string> Keys { get { return keys; } }
        public IEnumerable<JSONNode> Children { get { return list; } }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            Write(sb);
            return sb.ToString();
        }

        void Write(StringBuilder sb)
        {
            switch (Tag)
            {
                case JSONNodeType.String: Quote(sb, Value); break;
                case JSONNodeType.NullValue: sb.Append("null"); break;
                case JSONNodeType.Number:
                case JSONNodeType.Boolean: sb.Append(Value); break;
                default:
                    bool obj = Tag == JSONNodeType.Object;
                    sb.Append(obj ? '{' : '[');
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (i > 0) sb.Append(',');
                        if (obj) { Quote(sb, keys[i]); sb.Append(':'); }
                        list[i].Write(sb);
                    }
                    sb.Append(obj ? '}' : ']');
                    break;
            }
        }

        static void Quote(StringBuilder sb, string s)
        {
            sb.Append('"');
            foreach (char c in s)
            {
                if (c == '"' || c == '\\') sb.Append('\\').Append(c);
                else if (c == '\n') sb.Append("\\n");
                else if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4"));
                else sb.Append(c);
            }
            sb.Append('"');
        }
    }

    public static class JSON
    {
        public static JSONNode Parse(string json)
        {
            int i = 0;
            JSONNode node = ParseValue(json, ref i);
            SkipSpace(json, ref i);
            if (i != json.Length) throw new FormatException("JSON: unexpected text at " + i);
            return node;
        }

        static void SkipSpace(string s, ref int i) { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; }

        static JSONNode ParseValue(string s, ref int i)
        {
            SkipSpace(s, ref i);
            if (i >= s.Length) throw new FormatException("JSON: unexpected end");
            char c = s[i];
            if (c == '{' || c == '[')
            {
                bool obj = c == '{';
                JSONNode node = new JSONNode(obj ? JSONNodeType.Object : JSONNodeType.Array);
                i++;
                SkipSpace(s, ref i);
                if (i < s.Length && s[i] == (obj ? '}' : ']')) { i++; return node; }
                while (true)
                {
                    string key = null;
                    if (obj)
                    {
                        SkipSpace(s, ref i);
                        key = ParseString(s, ref i);
                        SkipSpace(s, ref i);
                        Expect(s, ref i, ':');
                    }
                    node.Add(key, ParseValue(s, ref i));
                    SkipSpace(s, ref i);
                    if (i < s.Length && s[i] == ',') { i++; continue; }
                    Expect(s, ref i, obj ? '}' : ']');
                    return node;
                }
            }
            if (c == '"') return new JSONNode(JSONNodeType.String, ParseString(s, ref i));
            int start = i;
            while (i < s.Length && ",]} \t\r\n".IndexOf(s[i]) < 0) i++;
            string word = s.Substring(start, i - start);
            if (word == "null") return new JSONNode(JSONNodeType.NullValue);
            if (word == "true" || word == "false") return new JSONNode(JSONNodeType.Boolean, word);
            double d;
            if (!double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) throw new FormatException("JSON: bad value '" + word + "'");
            return new JSONNode(JSONNodeType.Number, word);
        }

        static void Expect(string s, ref int i, char c)
        {
            if (i >= s.Length || s[i] != c) throw new FormatException("JSON: expected '" + c + "' at " + i);
            i++;
        }

        static string ParseString(string s, ref int i)
        {
            Expect(s, ref i, '"');
            StringBuilder sb = new StringBuilder();
            while (i < s.Length && s[i] != '"')
            {
                char c = s[i++];
                if (c != '\\') { sb.Append(c); continue; }
                if (i >= s.Length) break;
                char e = s[i++];
                switch (e)
                {
                    case 'n': sb.Append('\n'); break;
                    case 't': sb.Append('\t'); break;
                    case 'r': sb.Append('\r'); break;
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'u': sb.Append((char)Convert.ToInt32(s.Substring(i, 4), 16)); i += 4; break;
                    default: sb.Append(e); break;
                }
            }
            Expect(s, ref i, '"');
            return sb.ToString();
        }
    }
}
