/*
 * Static slots for a brush, a data context value, a dependency object and an image, with one-line
 * helpers that subscribe TextChanged or Checked handlers, build delegates by method name and join
 * parts into a string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Threading;

namespace App.Views
{

    internal sealed class BrushHolder
    {
        internal static SolidColorBrush Brush;
    }

    internal sealed class DataContextHolder
    {
        internal static object Value;
    }

    internal sealed class DependencyObjectHolder
    {
        internal static DependencyObject Current;
    }

    internal sealed class ImageHolder
    {
        internal static ImageSource Image;
    }

    internal sealed class Holder0362
    {
        internal static void Attach(TextBoxBase textBox, TextChangedEventHandler handler) { textBox.TextChanged += handler; }
    }

    internal sealed class Holder1392
    {
        internal static void AddChecked(ToggleButton button, RoutedEventHandler handler) { button.Checked += handler; }
    }

    internal sealed class Holder85
    {
        /// <summary>
        /// Binds the named instance method of target to a delegate of the given type; both methods
        /// here do the same, and a name with no matching method throws ArgumentException.
        /// </summary>
        internal static Delegate CreateDelegate(Type type, object target, string method) { return Delegate.CreateDelegate(type, target, method); }

        internal static Delegate Invoke(Type type, object target, string method) { return Delegate.CreateDelegate(type, target, method); }
    }

    internal sealed class Holder88
    {
        /// <summary>
        /// Null parts add nothing to the joined result.
        /// </summary>
        internal static string Concat(object[] parts) { return string.Concat(parts); }
    }
}
