using System;
using System.Globalization;

namespace App.Views
{
    /// <summary>A value as a double (to see whether its whole-number conversion kept it).</summary>
    internal sealed class ConvertibleToDouble
    {
        internal static double Invoke(IConvertible value) { return value.ToDouble(CultureInfo.InvariantCulture); }
    }

    /// <summary>A whole number as a double.</summary>
    internal sealed class IntToDouble
    {
        internal static double Invoke(int number) { return number; }
    }

    /// <summary>The property a trigger watches, for its text (the object type is the other reading).</summary>
    internal sealed class TriggerPropertyPath
    {
        internal static string Invoke(ValueTrigger trigger) { return trigger.PropertyFullPath; }
    }
}
