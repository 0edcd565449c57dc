/*
 * Helpers that join three values into one string and subscribe a handler to an element's LostFocus
 * event.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Xml;

namespace App.Views
{

    internal sealed class InstanceHolder322
    {

        internal static string Join(object a0, object a1, object a2)
        {
            // Null arguments add nothing, so Join(null, 1, 2) gives 12.
            return string.Concat(a0, a1, a2);
        }
    }

    internal sealed class InstanceHolder363
    {
        internal static void Attach(UIElement a0, RoutedEventHandler a1)
        {
            a0.LostFocus += a1;
        }
    }
}
