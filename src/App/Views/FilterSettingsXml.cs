using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Xml;

namespace App.Views
{
    /// <summary>
    /// The one writer and reader of the filter windows' settings files (PlayerFilterWindow and
    /// PlayerFilterWindow2): every named value control inside a group is one element named after
    /// the control, holding its value as text, as FormBindings' export writes its boxes. Spinners
    /// keep their text (which carries their increment type too), text boxes their text, check and
    /// radio boxes their check state, selectors their selected index.
    /// </summary>
    internal static class FilterSettingsXml
    {
        /// <summary>
        /// The XML file the user picks to load from or save to; null when the dialog is cancelled.
        /// </summary>
        internal static string PickFile(Window owner, bool save)
        {
            Microsoft.Win32.FileDialog dialog = save ? new Microsoft.Win32.SaveFileDialog() : new Microsoft.Win32.OpenFileDialog();
            dialog.DefaultExt = ".xml";
            dialog.Filter = "XML (*.xml)|*.xml";
            return dialog.ShowDialog(owner) == true ? dialog.FileName : null;
        }

        /// <summary>
        /// Appends an element for each named value control under content to section; group is the
        /// number the caller gives the panel, kept on each element.
        /// </summary>
        internal static void WriteGroup(int group, DependencyObject content, XmlDocument document, XmlElement section)
        {
            if (content == null)
                return;
            foreach (object child in LogicalTreeHelper.GetChildren(content))
            {
                DependencyObject element = child as DependencyObject;
                if (element == null)
                    continue;
                string value;
                FrameworkElement control = element as FrameworkElement;
                if (control != null && !string.IsNullOrEmpty(control.Name) && TryGetValue(control, out value))
                {
                    XmlElement item = document.CreateElement(control.Name);
                    item.SetAttribute("Group", group.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    item.InnerText = value;
                    section.AppendChild(item);
                    continue;
                }
                WriteGroup(group, element, document, section);
            }
        }

        /// <summary>
        /// Sets every control of owner that an element under node names from that element's text.
        /// Elements that name no control (the file's sections) are walked into.
        /// </summary>
        internal static void ApplyNode(FrameworkElement owner, XmlNode node)
        {
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.NodeType != XmlNodeType.Element)
                    continue;
                FrameworkElement control = owner.FindName(child.Name) as FrameworkElement;
                if (control == null || !TrySetValue(control, child.InnerText))
                    ApplyNode(owner, child);
            }
        }

        private static bool TryGetValue(FrameworkElement control, out string value)
        {
            NumericSpinner spinner = control as NumericSpinner;
            if (spinner != null)
            {
                value = spinner.Text;
                return true;
            }
            TextBox box = control as TextBox;
            if (box != null)
            {
                value = box.Text;
                return true;
            }
            ToggleButton toggle = control as ToggleButton;
            if (toggle != null)
            {
                // An indeterminate box (null) is written empty, as the query builder's order list does.
                value = toggle.IsChecked.HasValue ? toggle.IsChecked.Value.ToString() : "";
                return true;
            }
            Selector selector = control as Selector;
            if (selector != null)
            {
                value = selector.SelectedIndex.ToString(System.Globalization.CultureInfo.InvariantCulture);
                return true;
            }
            value = null;
            return false;
        }

        private static bool TrySetValue(FrameworkElement control, string value)
        {
            NumericSpinner spinner = control as NumericSpinner;
            if (spinner != null)
            {
                spinner.Text = value;
                return true;
            }
            TextBox box = control as TextBox;
            if (box != null)
            {
                box.Text = value;
                return true;
            }
            ToggleButton toggle = control as ToggleButton;
            if (toggle != null)
            {
                bool isChecked;
                toggle.IsChecked = bool.TryParse(value, out isChecked) ? isChecked : null;
                return true;
            }
            Selector selector = control as Selector;
            if (selector != null)
            {
                int index;
                if (int.TryParse(value, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out index) && index < selector.Items.Count)
                    selector.SelectedIndex = index;
                return true;
            }
            return false;
        }
    }
}
