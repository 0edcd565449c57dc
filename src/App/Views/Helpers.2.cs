using System.Text.RegularExpressions;

namespace App.Views
{
    internal sealed class TextHelper
    {
        /// <summary>
        /// Splits a PascalCase name into words ("UnderConstruction" gives "Under Construction").
        /// </summary>
        internal static string SplitWords(string text) { return Regex.Replace(text, "(?<=[a-z0-9])(?=[A-Z])", " "); }
    }
}
