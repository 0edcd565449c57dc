/*
 * Static helpers that subscribe handlers to WPF events: selection changes on any Selector, and
 * clicks on any ButtonBase.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;

namespace App.Views
{

    internal sealed class SharedSlot101
    {
        /// <summary>
        /// Attach and AddSelectionChanged do exactly the same thing. Each call adds the handler
        /// once more, so subscribing twice makes it run twice for every change.
        /// </summary>
        internal static void Attach(Selector selector, SelectionChangedEventHandler handler) { selector.SelectionChanged += handler; }
        internal static void AddSelectionChanged(Selector selector, SelectionChangedEventHandler handler) { selector.SelectionChanged += handler; }
    }

    internal sealed class SharedSlot116
    {
        /// <summary>
        /// All three methods add the same Click subscription and none removes it, so the button
        /// keeps the handler's target reachable for as long as the button itself lives.
        /// </summary>
        internal static void Call(ButtonBase button, RoutedEventHandler handler) { button.Click += handler; }
        internal static void Attach(ButtonBase button, RoutedEventHandler handler) { button.Click += handler; }
        internal static void AddClick(ButtonBase button, RoutedEventHandler handler) { button.Click += handler; }
    }
}
