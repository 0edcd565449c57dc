/*
 * Subscribes a handler to an element's DataContextChanged event, which fires when the element's
 * local or inherited data context changes.
 */
using System;
using System.Windows;

namespace App.Views
{
    internal sealed class DataContextEventSource
    {
        internal static void Attach(FrameworkElement element, DependencyPropertyChangedEventHandler handler) { element.DataContextChanged += handler; }
    }
}
