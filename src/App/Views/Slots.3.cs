/*
 * Subscribes a handler to a toggle button's Unchecked event, and holds one shared
 * ResourceDictionary in a static field.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace App.Views
{

    internal sealed class NudgeSlot
    {
        internal static void AddUnchecked(ToggleButton a0, RoutedEventHandler a1)
        {
            a0.Unchecked += a1;
        }
    }

    internal sealed class ResourceSlot
    {
        /// <summary>
        /// A static field that is null until some code assigns it, so anything that reads it
        /// earlier gets null.
        /// </summary>
        internal static ResourceDictionary Value;
    }
}
