using System.Windows;
using System.Windows.Media;

namespace App.Views
{
    internal sealed class ChildCounter
    {
        /// <summary>
        /// Counts children in the visual tree, which may differ from the logical children.
        /// </summary>
        internal static int Invoke(DependencyObject element) { return VisualTreeHelper.GetChildrenCount(element); }
    }
}
