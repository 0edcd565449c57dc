using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace App.Views
{
    internal sealed class KnobSlot
    {
        internal static void Invoke(Image a0, ImageSource a1)
        {
            a0.Source = a1;
        }

        internal static void Set(Image a0, ImageSource a1)
        {
            a0.Source = a1;
        }
    }

    internal sealed class NudgeSlot
    {
        internal static void AddUnchecked(ToggleButton a0, RoutedEventHandler a1)
        {
            // Raised only when IsChecked becomes false; a change to null raises Indeterminate
            // instead.
            a0.Unchecked += a1;
        }
    }

    internal sealed class OptionSlot
    {
        internal static void Call(List<int> a0, IEnumerable<int> a1)
        {
            // A null sequence throws ArgumentNullException; the new items keep their order at the
            // end.
            a0.AddRange(a1);
        }
    }

    internal sealed class RumbleSlot
    {
        internal static void Clear<T>(List<T> a0)
        {
            // Keeps the capacity, so refilling the list does not reallocate.
            a0.Clear();
        }
    }

    internal sealed class ResourceSlot
    {
        /// <summary>
        /// Static and shared by all callers; null until something assigns it.
        /// </summary>
        internal static ResourceDictionary Value;
    }
}
