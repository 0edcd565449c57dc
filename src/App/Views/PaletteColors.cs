using System.Windows.Media;

namespace App.Views
{
    // ProgressHistoryWindow palette: its sixteen slots take distinct named Colors in slot order, the
    // same list as ColorHolders.cs: Red, Blue, Green, Orange, Purple, Brown, Magenta, Teal, Gold,
    // Navy, Olive, Maroon, DeepPink, SteelBlue, YellowGreen, Gray (slots 3, 7, 13 and 16 here).
    internal sealed class LedgerHolder
    {
        internal static Color Invoke()
        {
            return Colors.Green;
        }
    }

    internal sealed class InstanceHolder273
    {
        internal static Color Invoke()
        {
            return Colors.Magenta;
        }
    }

    internal sealed class SharedSlot13
    {
        internal static Color Invoke()
        {
            return Colors.DeepPink;
        }
    }

    internal sealed class SharedSlot45
    {
        internal static Color Invoke()
        {
            return Colors.Gray;
        }
    }
}
