using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace App.Views
{
    internal sealed class SingletonHolder01
    {
        /// <summary>
        /// Null when nothing is selected.
        /// </summary>
        internal static object Invoke(Selector selector) { return selector.SelectedItem; }
        internal static object Call(Selector selector) { return selector.SelectedItem; }
        internal static object GetSelectedItem(Selector selector) { return selector.SelectedItem; }
    }

    /// <summary>
    /// The number format of the current culture; its symbols are read by the format proxies.
    /// </summary>
    internal sealed class SingletonHolder02
    {
        /// <summary>
        /// Follows the culture of the current thread at the time of the call.
        /// </summary>
        internal static NumberFormatInfo Call() { return NumberFormatInfo.CurrentInfo; }
    }

    internal sealed class SingletonHolder030
    {
        /// <summary>
        /// Ticks count 100-nanosecond units, so one second is 10,000,000 ticks.
        /// </summary>
        internal static long Apply(ref DateTime date) { return date.Ticks; }
        internal static long Call(ref DateTime date) { return date.Ticks; }
    }

    internal sealed class SingletonHolder040
    {
        internal static IEnumerable Invoke(ItemsControl control) { return control.ItemsSource; }
        internal static IEnumerable GetItemsSource(ItemsControl control) { return control.ItemsSource; }
    }

    internal sealed class SingletonHolder045
    {
        /// <summary>
        /// Gives -1 when the version has no build part, as in new Version(1, 2).
        /// </summary>
        internal static int Build(Version version) { return version.Build; }
    }

    internal sealed class SingletonHolder0110
    {
        internal static string Invoke(Exception exception) { return exception.Message; }
    }

    internal sealed class SingletonHolder057
    {
        /// <summary>
        /// Throws InvalidOperationException unless the left mouse button is pressed.
        /// </summary>
        internal static void Call(Window window) { window.DragMove(); }
    }

    internal sealed class SingletonHolder063
    {
        /// <summary>
        /// Rounds to the nearest integer, with halves going to the even one: 2.5 gives 2 and 3.5
        /// gives 4. Null gives 0, and a value outside the int range throws OverflowException.
        /// </summary>
        internal static int c7b3d4b8209eb30b9e9eaccddd3480ffd(IConvertible value) { return Convert.ToInt32(value); }
    }

    internal sealed class SingletonHolder078
    {
        internal static ResourceDictionary ItemAt(IList<ResourceDictionary> dictionaries, int index) { return dictionaries[index]; }
    }

    /// <summary>
    /// Green component; see SharedSlot33.
    /// </summary>
    internal sealed class SingletonHolder101
    {
        internal static byte Invoke(ref Color color) { return color.G; }
    }

    internal sealed class SingletonHolder1042
    {
        /// <summary>
        /// Blocks until the window closes, then returns its DialogResult.
        /// </summary>
        internal static bool? Invoke(Window window) { return window.ShowDialog(); }
    }

    internal sealed class SingletonHolder127
    {
        /// <summary>
        /// Local time.
        /// </summary>
        internal static DateTime Call() { return DateTime.Now; }
    }

    internal sealed class SingletonHolder1312
    {
        internal static void Invoke(Control control, MouseButtonEventHandler handler) { control.MouseDoubleClick += handler; }
    }

    internal sealed class SingletonHolder138
    {
        /// <summary>
        /// Gives -1 when nothing is selected.
        /// </summary>
        internal static int Invoke(Selector selector) { return selector.SelectedIndex; }
        internal static int Call(Selector selector) { return selector.SelectedIndex; }
    }

    internal sealed class SingletonHolder1382
    {
        /// <summary>
        /// Matches anywhere in the input unless the pattern is anchored; an invalid pattern throws
        /// ArgumentException.
        /// </summary>
        internal static bool Call(string input, string pattern, RegexOptions options) { return Regex.IsMatch(input, pattern, options); }
    }

    internal sealed class SingletonHolder23
    {
        internal static void SetTitle(Window window, string title) { window.Title = title; }
    }

    internal sealed class SingletonHolder392
    {
        /// <summary>
        /// The dimension is zero-based; one outside the array's rank throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal static long Invoke(Array array, int dimension) { return array.GetLongLength(dimension); }
    }

    internal sealed class SingletonHolder402
    {
        /// <summary>
        /// Alpha is always 255, fully opaque.
        /// </summary>
        internal static Color Invoke(byte r, byte g, byte b) { return Color.FromRgb(r, g, b); }
    }

    internal sealed class SingletonHolder432
    {
        /// <summary>
        /// With no Source set, the path is resolved against the DataContext.
        /// </summary>
        internal static Binding Invoke(string path) { return new Binding(path); }
        internal static Binding Call(string path) { return new Binding(path); }
        internal static Binding CreateBinding(string path) { return new Binding(path); }
    }

    internal sealed class SingletonHolder61
    {
        /// <summary>
        /// Alpha 0 is fully transparent and 255 is fully opaque.
        /// </summary>
        internal static Color Invoke(byte a, byte r, byte g, byte b) { return Color.FromArgb(a, r, g, b); }
        internal static Color Call(byte a, byte r, byte g, byte b) { return Color.FromArgb(a, r, g, b); }
    }

    internal sealed class SingletonHolder882
    {
        /// <summary>
        /// Setting a source while Items holds entries throws InvalidOperationException; null hands
        /// the control back to its Items collection.
        /// </summary>
        internal static void Invoke(ItemsControl control, IEnumerable source) { control.ItemsSource = source; }
        internal static void Call(ItemsControl control, IEnumerable source) { control.ItemsSource = source; }
        internal static void SetItemsSource(ItemsControl control, IEnumerable source) { control.ItemsSource = source; }
    }

    internal sealed class SingletonHolder922
    {
        /// <summary>
        /// A null value throws NullReferenceException.
        /// </summary>
        internal static string Invoke(object value) { return value.ToString(); }
        internal static string Call(object value) { return value.ToString(); }
        internal static string ToText(object value) { return value.ToString(); }
        internal static string ToContent(object value) { return value.ToString(); }
    }

    internal sealed class SingletonHolder982
    {
        /// <summary>
        /// NaN when no explicit height is set.
        /// </summary>
        internal static double HeightOf(FrameworkElement element) { return element.Height; }
    }
}
