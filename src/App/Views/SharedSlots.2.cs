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
    internal sealed class SharedSlot10
    {
        /// <summary>
        /// The comparison is ordinal, and two nulls are equal.
        /// </summary>
        internal static bool Invoke(string a, string b) { return string.Equals(a, b); }
    }

    internal sealed class SharedSlot15
    {
        internal static XmlDocument Call() { return new XmlDocument(); }
    }

    internal sealed class SharedSlot25
    {
        internal static bool Invoke(string a, string b, StringComparison comparisonType) { return string.Equals(a, b, comparisonType); }
        internal static bool StringEquals(string a, string b, StringComparison comparisonType) { return string.Equals(a, b, comparisonType); }
    }

    /// <summary>
    /// Lets the worker be stopped with CancelAsync (SlotHolder41).
    /// </summary>
    internal sealed class SharedSlot30
    {
        /// <summary>
        /// Unless this is set to true, CancelAsync throws InvalidOperationException.
        /// </summary>
        internal static void Invoke(BackgroundWorker worker, bool value) { worker.WorkerSupportsCancellation = value; }
    }

    /// <summary>
    /// Red component; with SingletonHolder101 (green) and SlotHolder102 (blue).
    /// </summary>
    internal sealed class SharedSlot33
    {
        internal static byte Invoke(ref Color color) { return color.R; }
    }

    internal sealed class SharedSlot41
    {
        /// <summary>
        /// Both methods add the item and return its new index. They throw InvalidOperationException
        /// while ItemsSource is set.
        /// </summary>
        internal static int IndexOfItem(ItemCollection items, object item) { return items.Add(item); }
        internal static int AddItem(ItemCollection items, object item) { return items.Add(item); }
    }

    internal sealed class SharedSlot44
    {
        /// <summary>
        /// An index outside 0 to Length - 1 throws IndexOutOfRangeException.
        /// </summary>
        internal static char Invoke(string text, int index) { return text[index]; }
        internal static char Call(string text, int index) { return text[index]; }
    }

    internal sealed class SharedSlot53
    {
        /// <summary>
        /// Null until a main window exists.
        /// </summary>
        internal static Window Call(Application application) { return application.MainWindow; }
    }

    internal sealed class SharedSlot56
    {
        /// <summary>
        /// Parses with the current culture; on failure it gives false and sets result to 0.
        /// </summary>
        internal static bool Call(string text, ref decimal result) { return decimal.TryParse(text, out result); }
    }

    internal sealed class SharedSlot59
    {
        internal static string Invoke(TextBox box) { return box.Text; }
        internal static string Call(TextBox box) { return box.Text; }
        internal static string GetText(TextBox box) { return box.Text; }
        internal static string Get(TextBox box) { return box.Text; }
    }

    /// <summary>
    /// Ends the initialisation that StaticHolder073 begins.
    /// </summary>
    internal sealed class SharedSlot67
    {
        /// <summary>
        /// Must follow BeginInit with a source set; otherwise it throws.
        /// </summary>
        internal static void Invoke(BitmapImage bitmap) { bitmap.EndInit(); }
    }

    internal sealed class SharedSlot91
    {
        /// <summary>
        /// Null means the indeterminate state of a three-state button.
        /// </summary>
        internal static bool? Invoke(ToggleButton button) { return button.IsChecked; }
        internal static bool? Call(ToggleButton button) { return button.IsChecked; }
        internal static bool? Get(ToggleButton button) { return button.IsChecked; }
        internal static bool? GetIsChecked(ToggleButton button) { return button.IsChecked; }
    }

    internal sealed class SharedSlot94
    {
        /// <summary>
        /// List&lt;T&gt;.Enumerator is a struct, so it is taken by ref to advance the caller's
        /// enumerator rather than a copy. Changing the list during the loop makes this throw.
        /// </summary>
        internal static bool MoveNext<T>(ref List<T>.Enumerator enumerator) { return enumerator.MoveNext(); }
    }

    internal sealed class SharedSlot101
    {
        /// <summary>
        /// Each call adds another subscription, so attaching the same handler twice runs it twice.
        /// The Click methods below behave the same way.
        /// </summary>
        internal static void Invoke(Selector selector, SelectionChangedEventHandler handler) { selector.SelectionChanged += handler; }
        internal static void Attach(Selector selector, SelectionChangedEventHandler handler) { selector.SelectionChanged += handler; }
        internal static void AddSelectionChanged(Selector selector, SelectionChangedEventHandler handler) { selector.SelectionChanged += handler; }
    }

    internal sealed class SharedSlot107
    {
        /// <summary>
        /// Throws ResourceReferenceKeyNotFoundException when the key is not found.
        /// </summary>
        internal static object FindResource(FrameworkElement element, object resourceKey) { return element.FindResource(resourceKey); }
    }

    internal sealed class SharedSlot116
    {
        internal static void Invoke(ButtonBase button, RoutedEventHandler handler) { button.Click += handler; }
        internal static void Call(ButtonBase button, RoutedEventHandler handler) { button.Click += handler; }
        internal static void Attach(ButtonBase button, RoutedEventHandler handler) { button.Click += handler; }
        internal static void AddClick(ButtonBase button, RoutedEventHandler handler) { button.Click += handler; }
        internal static void cefe06c18297b69e4778931c3a18900a9(ButtonBase button, RoutedEventHandler handler) { button.Click += handler; }
    }
}
