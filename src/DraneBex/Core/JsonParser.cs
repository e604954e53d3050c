/*
 * Reads JSON text into a JsonValue. SimpleParse takes one value with optional surrounding white
 * space and throws FormatException on anything malformed.
 */
namespace DraneBex.Core
{
    using System;
    using System.Globalization;
    using System.Text;

    public static class JsonParser
    {
        /// <summary>
        /// Parses exactly one value from the whole string; white space before and after is allowed,
        /// but anything else left over is an error. Example: "[1, 2] " gives a two-item array,
        /// while "1 2" stops after the 1 and throws at the 2.
        /// </summary>
        public static JsonValue SimpleParse(string json)
        {
            if (json == null) throw new ArgumentNullException("json");
            int pos = 0;
            JsonValue value = ParseValue(json, ref pos);
            SkipSpace(json, ref pos);
            if (pos != json.Length) throw Error(json, pos);
            return value;
        }

        static JsonValue ParseValue(string s, ref int pos)
        {
            // Picks the value's kind from its first non-space character; each literal is tried as
            // an exact ordinal match at pos, and anything else falls through to a number.
            SkipSpace(s, ref pos);
            if (pos >= s.Length) throw Error(s, pos);
            char c = s[pos];
            if (c == '{') return ParseObject(s, ref pos);
            if (c == '[') return ParseArray(s, ref pos);
            if (c == '"') return new JsonValue(JsonValue.Kind.String) { text = ParseString(s, ref pos) };
            if (Word(s, ref pos, "true")) return new JsonValue(JsonValue.Kind.Bool) { boolValue = true };
            if (Word(s, ref pos, "false")) return new JsonValue(JsonValue.Kind.Bool);
            if (Word(s, ref pos, "null")) return new JsonValue(JsonValue.Kind.Null);
            // Takes the longest run of number characters and lets double.TryParse judge it:
            // "-1.5e3" gives -1500, while an empty run (say at "x") or "1-2" fails and throws at
            // the run's start.
            int start = pos;
            while (pos < s.Length && "+-0123456789.eE".IndexOf(s[pos]) >= 0) pos++;
            double d;
            if (!double.TryParse(s.Substring(start, pos - start), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) throw Error(s, start);
            return new JsonValue(JsonValue.Kind.Number) { number = d };
        }

        static JsonValue ParseObject(string s, ref int pos)
        {
            var obj = new JsonValue(JsonValue.Kind.Object);
            // Steps past the opening brace, which the caller has already seen.
            pos++;
            SkipSpace(s, ref pos);
            // Only "{}", with optional space inside, is an empty object; after a comma another
            // quoted key is required.
            if (pos < s.Length && s[pos] == '}') { pos++; return obj; }
            while (true)
            {
                SkipSpace(s, ref pos);
                if (pos >= s.Length || s[pos] != '"') throw Error(s, pos);
                string key = ParseString(s, ref pos);
                Expect(s, ref pos, ':');
                // Goes through the JsonValue indexer, so a repeated key keeps its first position
                // but takes the later value.
                obj[key] = ParseValue(s, ref pos);
                SkipSpace(s, ref pos);
                // A comma loops for the next member; otherwise the next non-space character must
                // close the object.
                if (pos < s.Length && s[pos] == ',') { pos++; continue; }
                Expect(s, ref pos, '}');
                return obj;
            }
        }

        static JsonValue ParseArray(string s, ref int pos)
        {
            var array = new JsonValue(JsonValue.Kind.Array);
            pos++;
            SkipSpace(s, ref pos);
            // Same empty-case and comma rules as ParseObject, with items kept in order of
            // appearance.
            if (pos < s.Length && s[pos] == ']') { pos++; return array; }
            while (true)
            {
                array.items.Add(ParseValue(s, ref pos));
                SkipSpace(s, ref pos);
                if (pos < s.Length && s[pos] == ',') { pos++; continue; }
                Expect(s, ref pos, ']');
                return array;
            }
        }

        /// <summary>
        /// Called with pos on the opening quote; returns with pos just past the closing quote,
        /// decoding escapes on the way.
        /// </summary>
        static string ParseString(string s, ref int pos)
        {
            var sb = new StringBuilder();
            pos++;
            while (pos < s.Length)
            {
                char c = s[pos++];
                if (c == '"') return sb.ToString();
                if (c != '\\') { sb.Append(c); continue; }
                // A backslash as the last character ends the loop, so it throws as an unterminated
                // string.
                if (pos >= s.Length) break;
                char e = s[pos++];
                switch (e)
                {
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 't': sb.Append('\t'); break;
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'u':
                        if (pos + 4 > s.Length) throw Error(s, pos);
                        sb.Append((char)int.Parse(s.Substring(pos, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
                        pos += 4;
                        break;
                    // Any other escaped character stands for itself, which covers \", \\ and \/.
                    default: sb.Append(e); break;
                }
            }
            // Reached when the text ends before a closing quote.
            throw Error(s, pos);
        }

        /// <summary>
        /// Advances pos past the word only on a match, so a failed test leaves pos unchanged for
        /// the next one.
        /// </summary>
        static bool Word(string s, ref int pos, string word)
        {
            if (string.CompareOrdinal(s, pos, word, 0, word.Length) != 0) return false;
            pos += word.Length;
            return true;
        }

        /// <summary>
        /// Skips space first, so callers can expect a delimiter right after a value.
        /// </summary>
        static void Expect(string s, ref int pos, char c)
        {
            SkipSpace(s, ref pos);
            if (pos >= s.Length || s[pos] != c) throw Error(s, pos);
            pos++;
        }

        /// <summary>
        /// Uses char.IsWhiteSpace, so any Unicode white space counts, not only JSON's four
        /// characters.
        /// </summary>
        static void SkipSpace(string s, ref int pos)
        {
            while (pos < s.Length && char.IsWhiteSpace(s[pos])) pos++;
        }

        /// <summary>
        /// Returned rather than thrown so callers write "throw Error(...)"; the message holds the
        /// position and the whole input.
        /// </summary>
        static FormatException Error(string s, int pos)
        {
            return new FormatException("Bad JSON at " + pos + ": " + s);
        }
    }
}
