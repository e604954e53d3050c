/*
 * A gettext catalog read from an MO file: translations by message id (with "context\u0004" in
 * front for context-qualified ones), plural forms split at '\0', and the plural rule of the
 * catalog's Plural-Forms header.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Nirvana
{
    /// <summary>
    /// Parses the MO file once in the constructor into a dictionary from message key to translation
    /// forms, and takes the plural rule from the header entry, the one whose key is empty.
    /// GetString and GetPluralString build their keys the same way the file stores them (msgid
    /// alone, or context, separator and msgid) and fall back to the untranslated text when a key is
    /// absent. For plural lookups the nested PluralExpression parses and evaluates the rule text
    /// afresh on every call with the given n, and its result picks which stored form is returned.
    /// </summary>
    public sealed class I18NCatalog
    {
        /// <summary>
        /// MO magic number as read on a host of the same byte order; if the first four bytes read
        /// otherwise, the file is taken as the other byte order and every later integer is
        /// byte-swapped.
        /// </summary>
        private const uint Magic = 0x950412de;
        private const char ContextSeparator = '\u0004';

        private readonly Dictionary<string, string[]> translations = new Dictionary<string, string[]>();
        /// <summary>
        /// Used until a header names a rule: form 0 for n = 1 and form 1 for any other n.
        /// </summary>
        private string pluralRule = "n != 1";

        public I18NCatalog(byte[] mo)
        {
            bool swap = BitConverter.ToUInt32(mo, 0) != Magic;
            // Header layout: offset 8 holds the string count, 12 the offset of the original-string
            // table and 16 that of the translation table; each table entry is 8 bytes, a length
            // followed by an offset.
            int count = (int)ReadUInt(mo, 8, swap);
            int originals = (int)ReadUInt(mo, 12, swap);
            int translated = (int)ReadUInt(mo, 16, swap);
            for (int i = 0; i < count; i++)
            {
                // An original with a plural holds "msgid\0msgid_plural"; only the singular part is
                // kept as the key, which is what GetPluralString looks up.
                string key = ReadString(mo, originals + i * 8, swap).Split('\0')[0];
                // All forms are kept, so a two-form translation stored as "a\0b" becomes { "a",
                // "b" }, indexed later by the plural rule.
                string[] values = ReadString(mo, translated + i * 8, swap).Split('\0');
                // The entry with an empty msgid is the catalog header, not a translation, so it is
                // parsed and not stored.
                if (key.Length == 0)
                {
                    ReadHeader(values[0]);
                    continue;
                }

                translations[key] = values;
            }
        }

        public string GetString(string context, string msgid)
        {
            string[] values;
            return translations.TryGetValue(Key(context, msgid), out values) ? values[0] : msgid;
        }

        public string GetPluralString(string context, string msgid, string msgidPlural, long n)
        {
            string[] values;
            if (!translations.TryGetValue(Key(context, msgid), out values))
            {
                // Without a translation the English rule is applied to the source strings: n = 1
                // gives msgid, any other n gives msgidPlural.
                return n == 1 ? msgid : msgidPlural;
            }

            // With the default rule "n != 1", n = 1 evaluates to 0 and n = 5 to 1, selecting
            // values[1].
            long index = new PluralExpression(pluralRule, n).Evaluate();
            // An index outside the stored forms, for example a rule yielding 2 when only two forms
            // exist, falls back to form 0 instead of throwing.
            return values[index >= 0 && index < values.Length ? index : 0];
        }

        private static string Key(string context, string msgid)
        {
            // A null context means no context, while an empty context still gets the separator and
            // so forms a different key.
            return context == null ? msgid : context + ContextSeparator + msgid;
        }

        private void ReadHeader(string header)
        {
            foreach (string line in header.Split('\n'))
            {
                if (!line.StartsWith("Plural-Forms:", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                // For "Plural-Forms: nplurals=2; plural=n != 1;" the search skips "nplurals="
                // because an 's' follows "plural", lands on the rule, and trimming leaves "n !=
                // 1".
                int start = line.IndexOf("plural=", StringComparison.Ordinal);
                if (start >= 0)
                {
                    pluralRule = line.Substring(start + 7).TrimEnd(';', ' ');
                }
            }
        }

        private static uint ReadUInt(byte[] data, int offset, bool swap)
        {
            uint value = BitConverter.ToUInt32(data, offset);
            // Reverses the four bytes, e.g. 0x11223344 becomes 0x44332211.
            return swap ? (value >> 24) | ((value >> 8) & 0xff00) | ((value << 8) & 0xff0000) | (value << 24) : value;
        }

        private static string ReadString(byte[] data, int entry, bool swap)
        {
            int length = (int)ReadUInt(data, entry, swap);
            int offset = (int)ReadUInt(data, entry + 4, swap);
            // Every string is decoded as UTF-8, whatever charset the header names.
            return Encoding.UTF8.GetString(data, offset, length);
        }

        /// <summary>
        /// Evaluates a Plural-Forms rule, a C expression of n, by recursive descent.
        /// </summary>
        private sealed class PluralExpression
        {
            private readonly string text;
            private readonly long n;
            /// <summary>
            /// Read position in text; only moves forward, advanced by Accept and by number
            /// scanning.
            /// </summary>
            private int pos;

            public PluralExpression(string text, long n)
            {
                this.text = text;
                this.n = n;
            }

            public long Evaluate()
            {
                return Ternary();
            }

            /// <summary>
            /// Lowest precedence level. The branches are parsed by recursion, so "a ? b : c ? d :
            /// e" groups as a ? b : (c ? d : e); both branches are evaluated and the condition
            /// picks the result.
            /// </summary>
            private long Ternary()
            {
                long condition = Binary(0);
                if (!Accept("?"))
                {
                    return condition;
                }

                long yes = Ternary();
                // A missing ':' is not reported; parsing continues from the same position.
                Accept(":");
                long no = Ternary();
                return condition != 0 ? yes : no;
            }

            /// <summary>
            /// Operator levels from lowest to highest precedence, indexed by level; within a level
            /// two-character operators come first so "&lt;=" is matched before "&lt;".
            /// </summary>
            private static readonly string[][] Levels =
            {
                new[] { "||" }, new[] { "&&" }, new[] { "==", "!=" }, new[] { "<=", ">=", "<", ">" },
                new[] { "+", "-" }, new[] { "*", "/", "%" },
            };

            /// <summary>
            /// Parses operands at the next higher level and folds them left to right, so "n-1-1" is
            /// (n-1)-1; past the last level it drops to Unary.
            /// </summary>
            private long Binary(int level)
            {
                if (level == Levels.Length)
                {
                    return Unary();
                }

                long left = Binary(level + 1);
                for (string op = Match(Levels[level]); op != null; op = Match(Levels[level]))
                {
                    long right = Binary(level + 1);
                    left = Apply(op, left, right);
                }

                return left;
            }

            private static long Apply(string op, long a, long b)
            {
                switch (op)
                {
                    case "||": return a != 0 || b != 0 ? 1 : 0;
                    case "&&": return a != 0 && b != 0 ? 1 : 0;
                    case "==": return a == b ? 1 : 0;
                    case "!=": return a != b ? 1 : 0;
                    case "<=": return a <= b ? 1 : 0;
                    case ">=": return a >= b ? 1 : 0;
                    case "<": return a < b ? 1 : 0;
                    case ">": return a > b ? 1 : 0;
                    case "+": return a + b;
                    case "-": return a - b;
                    case "*": return a * b;
                    // Division or modulo by zero yields 0 instead of throwing; the default case is
                    // "%", the only operator left.
                    case "/": return b == 0 ? 0 : a / b;
                    default: return b == 0 ? 0 : a % b;
                }
            }

            /// <summary>
            /// Handles "!", parentheses, n and decimal literals; any other text yields 0 without
            /// being consumed.
            /// </summary>
            private long Unary()
            {
                if (Accept("!"))
                {
                    return Unary() == 0 ? 1 : 0;
                }

                if (Accept("("))
                {
                    long value = Ternary();
                    Accept(")");
                    return value;
                }

                SkipSpaces();
                if (Accept("n"))
                {
                    return n;
                }

                int start = pos;
                while (pos < text.Length && char.IsDigit(text[pos]))
                {
                    pos++;
                }

                return pos > start ? long.Parse(text.Substring(start, pos - start)) : 0;
            }

            private string Match(string[] ops)
            {
                foreach (string op in ops)
                {
                    if (Accept(op))
                    {
                        return op;
                    }
                }

                return null;
            }

            /// <summary>
            /// Skips whitespace first, so tokens may be spaced freely, then matches token as an
            /// ordinal prefix at pos.
            /// </summary>
            private bool Accept(string token)
            {
                SkipSpaces();
                if (string.CompareOrdinal(text, pos, token, 0, token.Length) != 0)
                {
                    return false;
                }

                pos += token.Length;
                return true;
            }

            private void SkipSpaces()
            {
                while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                {
                    pos++;
                }
            }
        }
    }
}
