using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace App.Views
{
    internal sealed class StaticHolder005
    {
        /// <summary>
        /// Accepts null and duplicates.
        /// </summary>
        internal static void Invoke(List<object> list, object item) { list.Add(item); }
    }

    internal sealed class StaticHolder0082
    {
        /// <summary>
        /// Children that have no DataContext of their own inherit this value.
        /// </summary>
        internal static void Invoke(FrameworkElement element, object dataContext) { element.DataContext = dataContext; }
        internal static void Call(FrameworkElement element, object dataContext) { element.DataContext = dataContext; }
        internal static void Assign(FrameworkElement element, object dataContext) { element.DataContext = dataContext; }
    }

    internal sealed class StaticHolder010
    {
        internal static Type Invoke(PropertyInfo property) { return property.PropertyType; }
    }

    /// <summary>
    /// Queues the call on the dispatcher and returns at once.
    /// </summary>
    internal sealed class StaticHolder018
    {
        /// <summary>
        /// args must match the delegate's parameters in number and type; a mismatch only shows when
        /// the queued call runs.
        /// </summary>
        internal static DispatcherOperation Invoke(Dispatcher dispatcher, Delegate method, object[] args) { return dispatcher.BeginInvoke(method, args); }
    }

    internal sealed class StaticHolder0202
    {
        /// <summary>
        /// WorkerSupportsCancellation and WorkerReportsProgress start false and must be set before
        /// CancelAsync or ReportProgress is used.
        /// </summary>
        internal static BackgroundWorker Call() { return new BackgroundWorker(); }
        internal static BackgroundWorker NewWorker() { return new BackgroundWorker(); }
    }

    internal sealed class StaticHolder0362
    {
        internal static object Invoke(ContentControl control) { return control.Content; }
        internal static object GetContent(ContentControl control) { return control.Content; }
        internal static object ContentText(ContentControl control) { return control.Content; }
        internal static object cefe06c18297b69e4778931c3a18900a9(ContentControl control) { return control.Content; }
    }

    internal sealed class StaticHolder0412
    {
        /// <summary>
        /// The element that raised the event, which can differ from the handler's sender.
        /// </summary>
        internal static object Invoke(RoutedEventArgs e) { return e.Source; }
    }

    internal sealed class StaticHolder0492
    {
        /// <summary>
        /// List&lt;T&gt;.Enumerator is a struct. Taking it by ref reads the caller's current
        /// position and not a copy.
        /// </summary>
        internal static T Call<T>(ref List<T>.Enumerator enumerator) { return enumerator.Current; }
    }

    internal sealed class StaticHolder0622
    {
        /// <summary>
        /// Throws ResourceReferenceKeyNotFoundException when the key is not found anywhere in the
        /// application's resources.
        /// </summary>
        internal static object FindResource(Application application, object resourceKey) { return application.FindResource(resourceKey); }
    }

    internal sealed class StaticHolder072
    {
        internal static void Invoke(TextBox box, string text) { box.Text = text; }
        internal static void Call(TextBox box, string text) { box.Text = text; }
        internal static void SetText(TextBox box, string text) { box.Text = text; }
    }

    /// <summary>
    /// Begins the initialisation that SharedSlot67 ends.
    /// </summary>
    internal sealed class StaticHolder073
    {
        /// <summary>
        /// Properties such as UriSource have to be set between this call and EndInit; beginning
        /// twice throws.
        /// </summary>
        internal static void Invoke(BitmapImage bitmap) { bitmap.BeginInit(); }
    }

    internal sealed class StaticHolder075
    {
        /// <summary>
        /// True cancels the pending operation, such as a window close; a later handler can set it
        /// back.
        /// </summary>
        internal static void Invoke(CancelEventArgs e, bool cancel) { e.Cancel = cancel; }
    }

    internal sealed class StaticHolder082
    {
        internal static DependencyObject Invoke(DependencyObject reference) { return VisualTreeHelper.GetParent(reference); }
    }

    internal sealed class StaticHolder0922
    {
        /// <summary>
        /// Parses with the current culture; on failure the caller's value is overwritten with 0.
        /// </summary>
        internal static bool Call(string text, ref double result) { return double.TryParse(text, out result); }
    }

    internal sealed class StaticHolder1112
    {
        /// <summary>
        /// Must return true before Current is read; false means the end has been reached.
        /// </summary>
        internal static bool Invoke(IEnumerator enumerator) { return enumerator.MoveNext(); }
        internal static bool MoveNext(IEnumerator enumerator) { return enumerator.MoveNext(); }
    }

    internal sealed class StaticHolder113
    {
        /// <summary>
        /// Throws ArgumentOutOfRangeException for an index outside 0..Count-1.
        /// </summary>
        internal static string Invoke(List<string> list, int index) { return list[index]; }
    }

    internal sealed class StaticHolder121
    {
        internal static NumberFormatInfo Invoke(CultureInfo culture) { return culture.NumberFormat; }
    }

    internal sealed class StaticHolder1272
    {
        internal static UIElementCollection Invoke(Panel panel) { return panel.Children; }
    }

    internal sealed class StaticHolder1282
    {
        /// <summary>
        /// For Rect.Empty this is positive infinity.
        /// </summary>
        internal static double Top(ref Rect rect) { return rect.Top; }
    }
}
