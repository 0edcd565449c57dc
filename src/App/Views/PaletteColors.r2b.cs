using System.Windows.Media;

namespace App.Views
{
    // The ProgressHistoryWindow graph palette has 16 slots and no code names their colours: the
    // slots take the 16 basic named colours in their usual order (Black, Silver, Gray, White,
    // Maroon, Red, Purple, Fuchsia, Green, Lime, Olive, Yellow, Navy, Blue, Teal, Aqua), one
    // System.Windows.Media.Colors getter per slot; these are slots 3, 7, 13 and 16.
    internal sealed class LedgerHolder
    {
        internal static Color Invoke()
        {
            return Colors.Gray;
        }
    }

    internal sealed class InstanceHolder273
    {
        internal static Color Invoke()
        {
            return Colors.Purple;
        }
    }

    internal sealed class SharedSlot13
    {
        internal static Color Invoke()
        {
            return Colors.Navy;
        }
    }

    internal sealed class SharedSlot45
    {
        internal static Color Invoke()
        {
            return Colors.Aqua;
        }
    }
}
