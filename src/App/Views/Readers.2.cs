using System.Collections.Generic;
using Norvatec.Framework.GameObjects;

namespace App.Views
{

    /// <summary>Translations are not in the repository: the default text given, else the key.</summary>
    internal sealed class ConvertHelper
    {
        internal static string GetStringDataFromLocalizationFile(string file, string key, string defaultText)
        {
            return string.IsNullOrEmpty(defaultText) ? key : defaultText;
        }
    }

    /// <summary>Translations are not in the repository: the default display text is the text itself.</summary>
    internal sealed class BubbleSlot
    {
        internal static string ToDisplayText(string text) { return text; }
    }
}
