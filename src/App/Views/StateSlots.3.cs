using System.Globalization;
using System.Reflection;

namespace App.Views
{
    /// <summary>Whether the property can be written (Holder06 beside it checks that it can be read).</summary>
    internal sealed class StateSlot011
    {
        internal static bool Invoke(PropertyInfo property) { return property.CanWrite; }
    }

    // A NumberFormatInfo symbol that StripFormatting removes from a number's text before it is parsed:
    // the group separator.
    internal sealed class StateSlot025
    {
        internal static string Invoke(NumberFormatInfo format) { return format.NumberGroupSeparator; }
    }
}
