using System;
using System.Windows.Controls;
using System.Windows.Media;

namespace App.Views
{
    /// <summary>
    /// The As methods here use the as operator: a wrong type or null yields null without throwing.
    /// </summary>
    internal sealed class CastToBorder
    {
        internal static Border AsBorder(object value) { return value as Border; }
    }

    internal sealed class CastToGrid
    {
        internal static Grid AsGrid(object value) { return value as Grid; }
    }

    internal sealed class CastToSolidColorBrush
    {
        /// <summary>
        /// A brush of another kind, such as a gradient, returns null rather than being converted.
        /// </summary>
        internal static SolidColorBrush AsSolidColorBrush(object value) { return value as SolidColorBrush; }
    }

    internal sealed class CastToString
    {
        /// <summary>
        /// Same result as StringCast.TryCastToString.
        /// </summary>
        internal static string AsString(object value) { return value as string; }
    }

    internal sealed class CheckBoxCast
    {
        internal static CheckBox CastToCheckBox(object value) { return (CheckBox)value; }
    }

    internal sealed class ConvertibleCast
    {
        /// <summary>
        /// Hard cast: boxed numbers and strings pass since they implement IConvertible; other types
        /// throw InvalidCastException.
        /// </summary>
        internal static IConvertible CastToIConvertible(object value) { return (IConvertible)value; }
    }

    internal sealed class DisposableTryCasts
    {
        internal static IDisposable TryAsDisposable(object value) { return value as IDisposable; }
    }

    internal sealed class GridViewCast
    {
        internal static GridView CastToGridView(object value) { return (GridView)value; }
    }

    internal sealed class GroupBoxCast
    {
        internal static GroupBox CastToGroupBox(object value) { return (GroupBox)value; }
    }
}
