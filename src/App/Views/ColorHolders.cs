using System.Windows.Media;

namespace App.Views
{
    // ProgressHistoryWindow palette: its sixteen slots take distinct named Colors in slot order (the order
    // listed at SingletonHolder92): Red, Blue, Green, Orange, Purple, Brown, Magenta, Teal, Gold, Navy,
    // Olive, Maroon, DeepPink, SteelBlue, YellowGreen, Gray (slots 2, 5, 8-12 here).
    internal sealed class ColorHolder02
    {
        internal static Color Invoke() { return Colors.Blue; }
    }

    internal sealed class ColorHolder05
    {
        internal static Color Invoke() { return Colors.Purple; }
    }

    internal sealed class ColorHolder08
    {
        internal static Color Invoke() { return Colors.Teal; }
    }

    internal sealed class ColorHolder09
    {
        internal static Color Invoke() { return Colors.Gold; }
    }

    internal sealed class Holder1132
    {
        internal static Color Invoke() { return Colors.Navy; }
    }

    internal sealed class ColorHolder11
    {
        internal static Color Invoke() { return Colors.Olive; }
    }

    internal sealed class DefaultHolder28
    {
        internal static Color Invoke() { return Colors.Maroon; }
    }
}
