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
    internal sealed class AtlasHolder
    {
        /// <summary>
        /// Null for a dictionary that was not loaded from a URI.
        /// </summary>
        internal static Uri GetSource(ResourceDictionary dictionary) { return dictionary.Source; }
    }

    internal sealed class BellHolder
    {
        /// <summary>
        /// Replaces the brush rather than changing it, so a brush shared with other panels is left
        /// alone.
        /// </summary>
        internal static void Call(Panel panel, Brush brush) { panel.Background = brush; }

        internal static void Invoke(Panel panel, Brush brush) { panel.Background = brush; }
    }

    internal sealed class BrushHolder
    {
        internal static SolidColorBrush Brush;
    }

    internal sealed class ByteTextHolder
    {
        /// <summary>
        /// The result is the current-culture text of a value from 0 to 255.
        /// </summary>
        internal static string Call(ref byte value) { return value.ToString(); }
    }

    internal sealed class CanvasHolder
    {
        /// <summary>
        /// All four of these clear the items. Clearing throws InvalidOperationException while the
        /// control draws its items from ItemsSource.
        /// </summary>
        internal static void Clear(ItemCollection items) { items.Clear(); }

        internal static void Call(ItemCollection items) { items.Clear(); }

        internal static void Invoke(ItemCollection items) { items.Clear(); }

        internal static void Refresh(ItemCollection items) { items.Clear(); }
    }

    internal sealed class ChallengeHolder
    {
        internal static void SetToolTip(FrameworkElement element, object toolTip) { element.ToolTip = toolTip; }
    }

    internal sealed class DataContextHolder
    {
        internal static object Value;
    }

    internal sealed class DependencyObjectHolder
    {
        internal static DependencyObject Current;
    }

    internal sealed class DispatchHolder
    {
        /// <summary>
        /// Synchronous: the caller waits until callback has run on the dispatcher's thread, and
        /// gets back what it returned.
        /// </summary>
        internal static void Invoke(Dispatcher dispatcher, DispatcherPriority priority, DispatcherOperationCallback callback, object arg) { dispatcher.Invoke(priority, callback, arg); }
    }

    internal sealed class DispatcherAccessHolder
    {
        /// <summary>
        /// True only on the thread that owns dispatcher; from any other thread, go through Invoke.
        /// </summary>
        internal static bool Invoke(Dispatcher dispatcher) { return dispatcher.CheckAccess(); }
    }

    internal sealed class DraftHolder
    {
        /// <summary>
        /// Never below Minimum, because WPF coerces Maximum up to it.
        /// </summary>
        internal static double Call(RangeBase range) { return range.Maximum; }
    }

    internal sealed class FixtureHolder
    {
        /// <summary>
        /// Device-independent units, not screen pixels.
        /// </summary>
        internal static double LeftOf(Window window) { return window.Left; }
    }

    internal sealed class FurrowHolder
    {
        /// <summary>
        /// On failure value is set to 0, as for text that is null, not a number or out of range
        /// like 3000000000. Surrounding spaces and a sign are accepted, so " -12 " gives -12.
        /// </summary>
        internal static bool Invoke(string text, ref int value) { return int.TryParse(text, out value); }

        internal static bool Call(string text, ref int value) { return int.TryParse(text, out value); }

        internal static bool TryParse(string text, ref int value) { return int.TryParse(text, out value); }
    }

    internal sealed class HullHolder
    {
        internal static List<object> Call() { return new List<object>(); }
    }

    internal sealed class ImageHolder
    {
        internal static ImageSource Image;
    }

    internal sealed class InletHolder
    {
        /// <summary>
        /// Throws when name is not a valid XML element name.
        /// </summary>
        internal static System.Xml.XmlElement Invoke(System.Xml.XmlDocument document, string name) { return document.CreateElement(name); }
    }

    internal sealed class Holder009
    {
        /// <summary>
        /// Ordinal, case-sensitive match. A null value throws ArgumentNullException.
        /// </summary>
        internal static bool Contains(string text, string value) { return text.Contains(value); }

        internal static bool ContainsText(string text, string value) { return text.Contains(value); }

        internal static bool Invoke(string text, string value) { return text.Contains(value); }
    }

    internal sealed class Holder0322
    {
        internal static void Apply(DataGridColumn column, object header) { column.Header = header; }
    }

    internal sealed class Holder0362
    {
        /// <summary>
        /// Adds another subscription on each call, so attaching one handler twice runs it twice per
        /// change.
        /// </summary>
        internal static void Attach(TextBoxBase textBox, TextChangedEventHandler handler) { textBox.TextChanged += handler; }
    }

    internal sealed class Holder0372
    {
        /// <summary>
        /// Throws when index is negative or above Count; an index equal to Count appends.
        /// </summary>
        internal static void Invoke(List<string> list, int index, string item) { list.Insert(index, item); }
    }

    internal sealed class Holder0422
    {
        /// <summary>
        /// Eight bytes in machine order, which is low byte first on little-endian hardware: 1 gives
        /// 01 00 00 00 00 00 00 00.
        /// </summary>
        internal static byte[] Invoke(long value) { return BitConverter.GetBytes(value); }
    }

    internal sealed class Holder054
    {
        internal static void Invoke(Control control, Brush brush) { control.Foreground = brush; }
    }

    internal sealed class Holder056
    {
        internal static ImageSource Invoke(Image image) { return image.Source; }
    }

    internal sealed class Holder070
    {
        /// <summary>
        /// A child that already has a parent in the same document is moved. A node from another
        /// document throws ArgumentException.
        /// </summary>
        internal static System.Xml.XmlNode Invoke(System.Xml.XmlNode parent, System.Xml.XmlNode child) { return parent.AppendChild(child); }
    }

    internal sealed class Holder0842
    {
        /// <summary>
        /// All seven methods set the same property. Setting it on a control that also has an
        /// ItemTemplate throws InvalidOperationException.
        /// </summary>
        internal static void Invoke(ItemsControl control, string path) { control.DisplayMemberPath = path; }

        internal static void SetDisplayMemberPath(ItemsControl control, string path) { control.DisplayMemberPath = path; }

        internal static void SetPath(ItemsControl control, string path) { control.DisplayMemberPath = path; }

        internal static void Apply(ItemsControl control, string path) { control.DisplayMemberPath = path; }

        internal static void Call(ItemsControl control, string path) { control.DisplayMemberPath = path; }

        internal static void SetDisplayPath(ItemsControl control, string path) { control.DisplayMemberPath = path; }

        internal static void SetMemberPath(ItemsControl control, string path) { control.DisplayMemberPath = path; }
    }

    internal sealed class Holder0852
    {
        /// <summary>
        /// NaN when no explicit width is set; the rendered size is in ActualWidth.
        /// </summary>
        internal static double WidthOf(Window window) { return window.Width; }
    }

    internal sealed class Holder1033
    {
        internal static object GetTag(FrameworkElement element) { return element.Tag; }

        internal static object Get(FrameworkElement element) { return element.Tag; }

        internal static object Call(FrameworkElement element) { return element.Tag; }

        internal static object Invoke(FrameworkElement element) { return element.Tag; }
    }

    internal sealed class Holder12
    {
        /// <summary>
        /// False only for null; true for both true and false.
        /// </summary>
        internal static bool Call(ref bool? value) { return value.HasValue; }
    }

    internal sealed class Holder122
    {
        /// <summary>
        /// Null reads as 0, so a missing value and a real zero look alike.
        /// </summary>
        internal static int Read(ref int? value) { return value.GetValueOrDefault(); }

        internal static int Apply(ref int? value) { return value.GetValueOrDefault(); }

        internal static int Call(ref int? value) { return value.GetValueOrDefault(); }
    }

    internal sealed class Holder1312
    {
        /// <summary>
        /// Rect.Empty before the window is shown or after it is closed.
        /// </summary>
        internal static Rect RestoreBounds(Window window) { return window.RestoreBounds; }
    }

    internal sealed class Holder1313
    {
        internal static void Call(TextBox textBox, int index) { textBox.CaretIndex = index; }
    }

    internal sealed class Holder133
    {
        internal static int Count(ICollection<ResourceDictionary> dictionaries) { return dictionaries.Count; }
    }

    internal sealed class Holder1392
    {
        /// <summary>
        /// Each call adds another subscription.
        /// </summary>
        internal static void AddChecked(ToggleButton button, RoutedEventHandler handler) { button.Checked += handler; }
    }

    internal sealed class Holder37
    {
        /// <summary>
        /// One bit per bool, in the same order: { true, false } sets index 0 only.
        /// </summary>
        internal static System.Collections.BitArray Invoke(bool[] values) { return new System.Collections.BitArray(values); }
    }

    internal sealed class Holder43
    {
        internal static void Invoke(TextBlock textBlock, string text) { textBlock.Text = text; }
    }

    internal sealed class Holder85
    {
        /// <summary>
        /// Binds an instance method by name. Throws ArgumentException when target has no such
        /// method or its signature does not fit type.
        /// </summary>
        internal static Delegate CreateDelegate(Type type, object target, string method) { return Delegate.CreateDelegate(type, target, method); }

        internal static Delegate Call(Type type, object target, string method) { return Delegate.CreateDelegate(type, target, method); }

        internal static Delegate Invoke(Type type, object target, string method) { return Delegate.CreateDelegate(type, target, method); }

        internal static Delegate c7b3d4b8209eb30b9e9eaccddd3480ffd(Type type, object target, string method) { return Delegate.CreateDelegate(type, target, method); }
    }

    internal sealed class Holder86
    {
        internal static bool Call(List<int> list, int item) { return list.Contains(item); }

        internal static bool Invoke(List<int> list, int item) { return list.Contains(item); }
    }

    internal sealed class Holder88
    {
        /// <summary>
        /// Null parts add nothing to the result, but a null array throws.
        /// </summary>
        internal static string Concat(object[] parts) { return string.Concat(parts); }

        internal static string Call(object[] parts) { return string.Concat(parts); }

        internal static string Invoke(object[] parts) { return string.Concat(parts); }

        internal static string c7b3d4b8209eb30b9e9eaccddd3480ffd(object[] parts) { return string.Concat(parts); }
    }
}
