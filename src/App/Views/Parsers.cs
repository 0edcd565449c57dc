/*
 * Passes through to DateTime.TryParse, which returns false on failure and sets result to
 * DateTime.MinValue.
 */
using System;
using System.Globalization;

namespace App.Views
{
    internal sealed class DateParser
    {

        internal static bool TryParse(string text, IFormatProvider provider, DateTimeStyles styles, out DateTime result) { return DateTime.TryParse(text, provider, styles, out result); }
    }
}
