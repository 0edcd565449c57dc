using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Controls.Primitives;

namespace App.Views
{
    internal sealed class StateSlot017
    {
        /// <summary>
        /// Unlike a dictionary, the list accepts duplicate keys and keeps insertion order.
        /// </summary>
        internal static void Invoke(List<KeyValuePair<byte, string>> list, KeyValuePair<byte, string> item) { list.Add(item); }
    }

    internal sealed class StateSlot062
    {
        /// <summary>
        /// For properties the inherit flag is ignored; Attribute.GetCustomAttributes is needed to
        /// see attributes declared on overridden properties.
        /// </summary>
        internal static object[] Invoke(PropertyInfo property, Type attributeType, bool inherit) { return property.GetCustomAttributes(attributeType, inherit); }
    }

    internal sealed class StateSlot087
    {
        /// <summary>
        /// The control coerces the value into Minimum..Maximum: with a maximum of 100, setting 150
        /// gives 100.
        /// </summary>
        internal static void SetValue(RangeBase range, double value) { range.Value = value; }
        internal static void Call(RangeBase range, double value) { range.Value = value; }
    }

    internal sealed class StateSlot101
    {
        /// <summary>
        /// -1 for actions that have no old items, such as Add or Reset.
        /// </summary>
        internal static int GetOldStartingIndex(NotifyCollectionChangedEventArgs e) { return e.OldStartingIndex; }
    }

    internal sealed class StateSlot117
    {
        /// <summary>
        /// Replaces every occurrence; an empty oldValue throws ArgumentException.
        /// </summary>
        internal static string Invoke(string text, string oldValue, string newValue) { return text.Replace(oldValue, newValue); }
        internal static string Call(string text, string oldValue, string newValue) { return text.Replace(oldValue, newValue); }
        internal static string Replace(string text, string oldValue, string newValue) { return text.Replace(oldValue, newValue); }
    }

    internal sealed class StateSlot122
    {
        /// <summary>
        /// Public properties only, in no guaranteed order.
        /// </summary>
        internal static PropertyInfo[] Invoke(Type type) { return type.GetProperties(); }
    }

    internal sealed class StateSlot129
    {
        internal static bool Invoke(BackgroundWorker worker) { return worker.IsBusy; }
    }
}
