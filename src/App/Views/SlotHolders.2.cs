using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;

namespace App.Views
{
    internal sealed class SlotHolder11
    {
        /// <summary>
        /// Truncates toward zero, so 2.9m gives 2 and -2.9m gives -2; values outside the int range
        /// throw OverflowException.
        /// </summary>
        internal static int Call(decimal value) { return decimal.ToInt32(value); }
    }

    internal sealed class SlotHolder16
    {
        /// <summary>
        /// A Binding can no longer be changed once a binding expression has used it, so set the
        /// trigger before the binding is applied.
        /// </summary>
        internal static void Invoke(Binding binding, UpdateSourceTrigger trigger) { binding.UpdateSourceTrigger = trigger; }
        internal static void Call(Binding binding, UpdateSourceTrigger trigger) { binding.UpdateSourceTrigger = trigger; }
        internal static void SetUpdateSourceTrigger(Binding binding, UpdateSourceTrigger trigger) { binding.UpdateSourceTrigger = trigger; }
    }

    internal sealed class SlotHolder33
    {
        /// <summary>
        /// Taken by ref only to avoid copying the struct; the pair is read and never changed.
        /// </summary>
        internal static TKey Read<TKey, TValue>(ref KeyValuePair<TKey, TValue> pair) { return pair.Key; }
    }

    internal sealed class SlotHolder34
    {
        /// <summary>
        /// -1 clears the selection; values below -1 are rejected by the property.
        /// </summary>
        internal static void Invoke(Selector selector, int index) { selector.SelectedIndex = index; }
        internal static void Call(Selector selector, int index) { selector.SelectedIndex = index; }
        internal static void SetIndex(Selector selector, int index) { selector.SelectedIndex = index; }
        internal static void SetSelectedIndex(Selector selector, int index) { selector.SelectedIndex = index; }
    }

    internal sealed class SlotHolder41
    {
        /// <summary>
        /// Only requests cancellation: it throws InvalidOperationException unless
        /// WorkerSupportsCancellation is true, and the work runs on until it checks
        /// CancellationPending.
        /// </summary>
        internal static void Invoke(BackgroundWorker worker) { worker.CancelAsync(); }
    }

    internal sealed class SlotHolder99
    {
        internal static double TopOf(Window window) { return window.Top; }
    }

    /// <summary>
    /// Blue component; see SharedSlot33.
    /// </summary>
    internal sealed class SlotHolder102
    {
        /// <summary>
        /// By ref to avoid a copy; the result is 0 to 255.
        /// </summary>
        internal static byte Invoke(ref Color color) { return color.B; }
    }

    internal sealed class SlotHolder104
    {
        /// <summary>
        /// Null while nothing is selected.
        /// </summary>
        internal static object Invoke(Selector selector) { return selector.SelectedValue; }
        internal static object Get(Selector selector) { return selector.SelectedValue; }
    }
}
