namespace App.Views
{
    internal sealed class StringRemover
    {
        /// <summary>
        /// Remove("abcdef", 1, 2) gives "adef"; a range outside the text throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static string Invoke(string text, int startIndex, int count) { return text.Remove(startIndex, count); }
    }
}
