using System.Globalization;

namespace App.Views
{
    // A NumberFormatInfo symbol that StripFormatting removes from a number's text before it is parsed:
    // the percent sign.
    internal sealed class UplandHolder
    {
        internal static string Invoke(NumberFormatInfo format) { return format.PercentSymbol; }
    }
}
