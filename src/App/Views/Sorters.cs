using System.Windows.Controls;

namespace App.Views
{
    /// <summary>Installs the list's column comparer.</summary>
    internal sealed class DefaultHolder71
    {
        /// <summary>
        /// Passes the list and comparer through unchanged; how sorting behaves is decided by
        /// ListViewSorter.SetComparer.
        /// </summary>
        internal static void SetSorter(ListView list, ListViewCustomComparer comparer) { ListViewSorter.SetComparer(list, comparer); }
    }
}
