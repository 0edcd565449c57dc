/*
 * Every lookup method here, whatever its name, ends in Translate, so all of them answer the same
 * way for the same key and default. Methods that take a text or object default pass it on. Methods
 * that take only a key, or a key and a bool, pass just the key. The object overload first turns a
 * non-null default into its ToString text, so a default of 42 comes back as "42". No method reads
 * the bool it is given.
 */
using System;

// Stand-in: the translation files are not part of the source. A lookup returns the default text it
// is given, else the key.
namespace App.Views
{
    internal sealed class ResourceText
    {
        internal static string Translate(string key, string defaultText = null)
        {
            // Only null falls through to the key; an empty-string default is returned as the empty
            // string, not replaced by the key.
            return defaultText ?? key;
        }

        internal static string Translate(string key, object defaultText)
        {
            // A null object stays null instead of becoming text, so the key is returned, just as
            // with the string overload.
            return Translate(key, defaultText == null ? null : defaultText.ToString());
        }

        internal static string Localize(string key, string defaultText = null) { return Translate(key, defaultText); }

        internal static string Get(string key, string defaultText = null) { return Translate(key, defaultText); }

        internal static string GetString(string key, string defaultText = null) { return Translate(key, defaultText); }

        internal static string GetText(string key, string defaultText = null) { return Translate(key, defaultText); }

        internal static string GetTranslation(string key, string defaultText = null) { return Translate(key, defaultText); }

        internal static string Concat(string key, string defaultText) { return Translate(key, defaultText); }

        internal static string SearchText(string key, object defaultText = null) { return Translate(key, defaultText); }

        internal static string editNorvatec(string key, object defaultText = null) { return Translate(key, defaultText); }

        internal static string GetSystem(string key, object defaultText) { return Translate(key, defaultText); }

        /// <summary>
        /// Takes no default at all, so the result is always the key itself.
        /// </summary>
        internal static string GetResource(string key) { return Translate(key); }

        // The flag asks for the lookup without a default text; with no translations here, the key.
        internal static string Get(string key, bool noDefault) { return Translate(key); }

        internal static string GetString(string key, bool noDefault) { return Translate(key); }

        internal static string Localize(string key, bool noDefault) { return Translate(key); }

        internal static string GetFallbackString(string key) { return Translate(key); }

        internal static string Resolve(string key) { return Translate(key); }

        internal static string Invoke(string key) { return Translate(key); }

        internal static string TranslateKey(string key) { return Translate(key); }
    }
}
