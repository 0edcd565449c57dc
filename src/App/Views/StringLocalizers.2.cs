namespace App.Views
{
    /// <summary>
    /// Stand-in: the translation tables are not in the repository, so every lookup returns the
    /// default text it is given, else the key.
    /// </summary>
    internal sealed class StringLocalizer
    {
        internal static string Get(string key) { return key; }
        internal static string Get(string key, string defaultText) { return defaultText ?? key; }
        internal static string GetString(string key) { return key; }
        internal static string GetString(string key, string defaultText) { return defaultText ?? key; }
        internal static string Translate(string key) { return key; }
        internal static string Translate(string key, string defaultText) { return defaultText ?? key; }
        internal static string GetTranslation(string key) { return key; }
    }
}
