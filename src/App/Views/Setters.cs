using System.Windows;
using System.Windows.Controls.Primitives;

namespace App.Views
{
    internal sealed class AttributeSetter
    {
        /// <summary>
        /// Adds the attribute, or replaces its value if it already exists.
        /// </summary>
        internal static void Invoke(System.Xml.XmlElement element, string name, string value) { element.SetAttribute(name, value); }
    }

    internal sealed class ComboTextSetter
    {
        /// <summary>
        /// Sets the selected value, not the text: the item whose SelectedValuePath value equals it
        /// becomes selected, and with no match nothing is selected. All five methods do the same.
        /// </summary>
        internal static void Invoke(Selector selector, object value) { selector.SelectedValue = value; }

        internal static void Set(Selector selector, object value) { selector.SelectedValue = value; }

        internal static void SetText(Selector selector, object value) { selector.SelectedValue = value; }

        internal static void Apply(Selector selector, object value) { selector.SelectedValue = value; }

        internal static void Call(Selector selector, object value) { selector.SelectedValue = value; }
    }

    internal sealed class DialogResultSetter
    {
        /// <summary>
        /// Closes a window opened with ShowDialog; on other windows it throws
        /// InvalidOperationException.
        /// </summary>
        internal static void Call(Window window, bool? result) { window.DialogResult = result; }
    }
}
