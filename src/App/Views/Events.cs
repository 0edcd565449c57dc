using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;

namespace App.Views
{
    internal sealed class InstanceHolder454
    {
        /// <summary>
        /// Adds the handler on every call; adding it twice runs it twice per completion.
        /// </summary>
        internal static void Invoke(BackgroundWorker worker, RunWorkerCompletedEventHandler handler) { worker.RunWorkerCompleted += handler; }
    }

    /// <summary>Starts a search worker with the search mode as its argument.</summary>
    internal sealed class JerseyHolder
    {
        /// <summary>
        /// Throws InvalidOperationException while the worker is busy. The mode arrives boxed as
        /// DoWorkEventArgs.Argument.
        /// </summary>
        internal static void Invoke(BackgroundWorker worker, int searchMode) { worker.RunWorkerAsync(searchMode); }
    }

    internal sealed class ItemPressedRaiser
    {
        /// <summary>
        /// Throws NullReferenceException when the handler is null.
        /// </summary>
        internal static void Invoke(PlayerListWindow2.ItemPressedHandler handler, KeyValuePair<LoadContext, char> item) { handler(item); }
    }

    internal sealed class SharedHolder130
    {
        internal static void SetContent(ContentControl control, object content) { control.Content = content; }

        internal static void ApplyContent(ContentControl control, object content) { control.Content = content; }

        internal static void cefe06c18297b69e4778931c3a18900a9(ContentControl control, object content) { control.Content = content; }
    }
}
