/*
 * Small helpers: the runtime version from Environment.Version, a value's ToString under two names,
 * and Substring, which throws ArgumentOutOfRangeException when the range runs past the text.
 */
using System;
namespace App.Views
{
    internal sealed class HolderType062
    {
        internal static Version Invoke() { return Environment.Version; }
    }

    internal sealed class HolderType007
    {
        internal static string Call(object value) { return value.ToString(); }

        internal static string VersionText(object value) { return value.ToString(); }
    }

    internal sealed class HolderType050
    {
        internal static string Call(string text, int startIndex, int length) { return text.Substring(startIndex, length); }
    }
}
