using System.Windows.Controls.Primitives;

namespace App.Views
{
    internal sealed class ComboBoxDefaults
    {
        /// <summary>
        /// Every method here only sets SelectedValuePath; SelectedValue then reads that path on the
        /// selected item, and with no path it is the item itself.
        /// </summary>
        internal static void Invoke(Selector selector, string path) { selector.SelectedValuePath = path; }

        internal static void SetPath(Selector selector, string path) { selector.SelectedValuePath = path; }

        internal static void SetSelectedValuePath(Selector selector, string path) { selector.SelectedValuePath = path; }

        internal static void Apply(Selector selector, string path) { selector.SelectedValuePath = path; }

        internal static void ApplyPath(Selector selector, string path) { selector.SelectedValuePath = path; }

        internal static void Call(Selector selector, string path) { selector.SelectedValuePath = path; }

        internal static void SetValuePath(Selector selector, string path) { selector.SelectedValuePath = path; }
    }
}
