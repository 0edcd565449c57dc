using System.Globalization;

namespace App.Views
{
    // NumberFormatInfo symbols of ReflectionHelpers. StripFormatting removes its first symbol from
    // a number before parsing, so that one is the currency symbol; ValidateTextChars consults the
    // mode only for two symbols, the signs, so the last one is the negative sign. The others are
    // the remaining distinct symbols in IsAllowedText's order: slot 5 the number decimal
    // separator, slot 8 the percent decimal separator.
    internal sealed class InstanceHolder623
    {
        internal static string Invoke(NumberFormatInfo a0)
        {
            return a0.CurrencySymbol;
        }
    }

    internal sealed class InstanceHolder1262
    {
        internal static string Invoke(NumberFormatInfo a0)
        {
            return a0.NumberDecimalSeparator;
        }
    }

    internal sealed class SharedInstanceHolder74
    {
        internal static string Invoke(NumberFormatInfo a0)
        {
            return a0.PercentDecimalSeparator;
        }
    }

    internal sealed class SharedSlot130
    {
        internal static string Invoke(NumberFormatInfo a0)
        {
            return a0.NegativeSign;
        }
    }
}
