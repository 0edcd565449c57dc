using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;

namespace App.Views
{
    internal sealed class HolderType034
    {
        internal static IEnumerator Invoke(IEnumerable items) { return items.GetEnumerator(); }
    }

    internal sealed class HolderType041
    {
        internal static Type[] Value;
    }

    internal sealed class HolderType077
    {
        /// <summary>
        /// Throws ArgumentOutOfRangeException when index is negative or not less than bits.Length.
        /// </summary>
        internal static bool Call(BitArray bits, int index) { return bits.Get(index); }
    }

    internal sealed class HolderType081
    {
        /// <summary>
        /// This is -1 when the action adds no items, as for Remove or Reset.
        /// </summary>
        internal static int GetNewStartingIndex(NotifyCollectionChangedEventArgs e) { return e.NewStartingIndex; }
    }

    internal sealed class HolderType088
    {
        /// <summary>
        /// The live selection list, not a copy; it changes as the user selects.
        /// </summary>
        internal static IList Invoke(ListBox list) { return list.SelectedItems; }
    }

    internal sealed class HolderType099
    {
        internal static int Minor(Version version) { return version.Minor; }
    }

    internal sealed class HolderType118
    {
        internal static void cefe06c18297b69e4778931c3a18900a9(UIElement element, bool enabled) { element.IsEnabled = enabled; }

        internal static void Invoke(UIElement element, bool enabled) { element.IsEnabled = enabled; }
    }

    internal sealed class HolderType125
    {
        /// <summary>
        /// Eight bits per byte, lowest bit first: byte 0x01 sets index 0 only.
        /// </summary>
        internal static BitArray Invoke(byte[] bytes) { return new BitArray(bytes); }
    }

    internal sealed class HolderType133
    {
        /// <summary>
        /// Throws on null text, and can fail while another process holds the clipboard.
        /// </summary>
        internal static void Call(string text) { Clipboard.SetText(text); }
    }
}
