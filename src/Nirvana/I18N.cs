/*
 * The game's localisation: gettext-style lookups (plain, plural, with a context) in the catalog
 * loaded from an MO file, formatted with their arguments, and listeners told when the language
 * changes. Without a catalog, or for an id it lacks, the id itself is returned.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Nirvana
{
    /// <summary>
    /// The catalog, the current language and the listener list are shared static state. Giving
    /// Language a new value calls every listener in the order they registered. Loading a catalog
    /// notifies nobody. The overloads with args pass the looked-up text to string.Format, so {0} in
    /// the translated text takes args[0].
    /// </summary>
    public static class I18N
    {
        private static readonly LinkedList<Action> languageListeners = new LinkedList<Action>();
        /// <summary>
        /// Starts at the device's language. Setting the same value again notifies no one.
        /// </summary>
        private static SystemLanguage language = Application.systemLanguage;

        public static I18NCatalog Catalog { get; set; }

        public static SystemLanguage Language
        {
            get
            {
                return language;
            }

            set
            {
                if (language == value)
                {
                    return;
                }

                language = value;
                // The loop runs over a copy, so it stays valid when a listener removes itself or
                // adds another. Such changes take effect from the next language change.
                foreach (Action listener in new List<Action>(languageListeners))
                {
                    listener();
                }
            }
        }

        /// <summary>
        /// The returned node is the handle for unlistening. The same action added twice gets two
        /// nodes and is called twice.
        /// </summary>
        public static LinkedListNode<Action> ListenLanguageChanged(Action listener)
        {
            return languageListeners.AddLast(listener);
        }

        public static void UnlistenLanguageChanged(LinkedListNode<Action> node)
        {
            // A node that was already removed has a null List, so calling this twice with the same
            // node does nothing the second time.
            if (node.List == languageListeners)
            {
                languageListeners.Remove(node);
            }
        }

        public static void LoadMO(byte[] data)
        {
            // Replaces any earlier catalog without telling the language listeners.
            Catalog = new I18NCatalog(data);
        }

        public static string GetString(string msgid)
        {
            // A null context asks the catalog for the entry that has no msgctxt.
            return Catalog == null ? msgid : Catalog.GetString(null, msgid);
        }

        public static string GetString(string msgid, object[] args)
        {
            // For example, the text "{0} coins" with args {5} gives "5 coins". A null args array
            // makes string.Format throw.
            return string.Format(GetString(msgid), args);
        }

        public static string GetPluralString(string msgid, string msgidPlural, long n)
        {
            return GetParticularPluralString(null, msgid, msgidPlural, n);
        }

        public static string GetPluralString(string msgid, string msgidPlural, long n, object[] args)
        {
            return string.Format(GetPluralString(msgid, msgidPlural, n), args);
        }

        public static string GetParticularString(string msgctxt, string msgid)
        {
            return Catalog == null ? msgid : Catalog.GetString(msgctxt, msgid);
        }

        public static string GetParticularString(string msgctxt, string msgid, object[] args)
        {
            return string.Format(GetParticularString(msgctxt, msgid), args);
        }

        public static string GetParticularPluralString(string msgctxt, string msgid, string msgidPlural, long n)
        {
            if (Catalog == null)
            {
                // Without a catalog, the English rule applies: n equal to 1 gives msgid, and any
                // other n, 0 included, gives msgidPlural.
                return n == 1 ? msgid : msgidPlural;
            }

            return Catalog.GetPluralString(msgctxt, msgid, msgidPlural, n);
        }

        public static string GetParticularPluralString(string msgctxt, string msgid, string msgidPlural, long n, object[] args)
        {
            return string.Format(GetParticularPluralString(msgctxt, msgid, msgidPlural, n), args);
        }
    }
}
