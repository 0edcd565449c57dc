namespace App.Views
{
    /// <summary>Whether the name contains the text typed in the filter.</summary>
    internal sealed class TextMatcher
    {
        internal static bool Call(string name, string text) { return name.Contains(text); }
    }
}
