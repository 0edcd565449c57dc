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
    internal sealed class InstanceHolder115
    {
        /// <summary>
        /// Hidden and Collapsed differ in layout: only Collapsed gives up its space.
        /// </summary>
        internal static Visibility Call(UIElement a0)
        {
            return a0.Visibility;
        }

        internal static Visibility Invoke(UIElement a0)
        {
            return a0.Visibility;
        }
    }

    internal sealed class InstanceHolder1152
    {
        internal static int Call(List<int> a0)
        {
            return a0.Count;
        }
    }

    internal sealed class InstanceHolder1163
    {
        internal static void Call(int a0)
        {
            // Blocks the calling thread for a0 milliseconds, and on the UI thread the window stops
            // responding. -1 waits forever; other negative values throw.
            Thread.Sleep(a0);
        }
    }

    internal sealed class InstanceHolder1211
    {
        internal static void SetSelectedItem(Selector a0, object a1)
        {
            // Setting the selected item raises SelectionChanged when the selection actually
            // changes.
            a0.SelectedItem = a1;
        }

        internal static void Select(Selector a0, object a1)
        {
            a0.SelectedItem = a1;
        }
    }

    internal sealed class InstanceHolder322
    {
        internal static string Invoke(object a0, object a1, object a2)
        {
            // All five concatenate with no separator or formatting, and null arguments add
            // nothing: ("a", null, 1) gives "a1".
            return string.Concat(a0, a1, a2);
        }

        internal static string Concat(object a0, object a1, object a2)
        {
            return string.Concat(a0, a1, a2);
        }

        internal static string Join(object a0, object a1, object a2)
        {
            return string.Concat(a0, a1, a2);
        }

        internal static string Combine(object a0, object a1, object a2)
        {
            return string.Concat(a0, a1, a2);
        }

        internal static string Format(object a0, object a1, object a2)
        {
            return string.Concat(a0, a1, a2);
        }
    }

    internal sealed class InstanceHolder363
    {
        internal static void Attach(UIElement a0, RoutedEventHandler a1)
        {
            // Each call adds a handler. LostFocus bubbles, so a0 also hears it from focused
            // descendants.
            a0.LostFocus += a1;
        }
    }

    internal sealed class InstanceHolder472
    {
        internal static GridViewColumnCollection Invoke(GridView a0)
        {
            return a0.Columns;
        }
    }

    internal sealed class InstanceHolder503
    {
        internal static Collection<ResourceDictionary> GetMergedDictionaries(ResourceDictionary a0)
        {
            // The live list: adding to it changes lookup, and on duplicate keys the later
            // dictionary wins.
            return a0.MergedDictionaries;
        }
    }

    internal sealed class InstanceHolder584
    {
        internal static void Invoke(GridViewColumnCollection a0, GridViewColumn a1)
        {
            a0.Add(a1);
        }
    }

    internal sealed class InstanceHolder593
    {
        internal static XmlElement Invoke(XmlDocument a0, string a1, string a2, string a3)
        {
            // a1 is the prefix, a2 the local name and a3 the namespace URI.
            return a0.CreateElement(a1, a2, a3);
        }
    }

    internal sealed class InstanceHolder653
    {
        internal static IQueryable Call(IEnumerable a0)
        {
            // Wraps a0 and queries it in memory. Throws ArgumentException unless a0 implements
            // IEnumerable<T> for some T.
            return Queryable.AsQueryable(a0);
        }

        internal static IQueryable AsQueryable(IEnumerable a0)
        {
            return Queryable.AsQueryable(a0);
        }
    }

    internal sealed class InstanceHolder73
    {
        internal static void Invoke(GridViewColumnCollection a0)
        {
            a0.Clear();
        }
    }

    internal sealed class InstanceHolder823
    {
        internal static System.Type cefe06c18297b69e4778931c3a18900a9(object a0)
        {
            // The runtime type, so a derived instance gives the derived type; a null a0 throws.
            return a0.GetType();
        }
    }

    internal sealed class InstanceHolder932
    {
        internal static object Invoke(IEnumerator a0)
        {
            // Only meaningful after MoveNext has returned true. Many framework enumerators throw
            // here before the first move or after the end.
            return a0.Current;
        }
    }

    internal sealed class InstanceHolder94
    {
        internal static Key Call(KeyEventArgs a0)
        {
            // While Alt is held this is Key.System, and the pressed key is in SystemKey.
            return a0.Key;
        }
    }

    internal sealed class InstanceHolder97
    {
        internal static T GetCurrent<T>(IEnumerator<T> a0)
        {
            // Read it only after MoveNext has returned true.
            return a0.Current;
        }
    }
}
