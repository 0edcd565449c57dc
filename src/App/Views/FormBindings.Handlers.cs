/*
 * Handlers for the attribute editor. The three name buttons copy their box's text onto
 * CurrentStaff, a text-input filter lets only digits through, and two handlers recolour a box.
 * Export and import move the attribute boxes to and from an XML file. Both find the boxes by
 * walking the logical tree of eight group boxes, and import then calls ApplyGroupStates.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml;

namespace App.Views
{
    /// <summary>
    /// The handlers that Connect wires and no other part defines.
    /// </summary>
    internal sealed partial class FormBindings : EditorControlBase, System.Windows.Markup.IComponentConnector
    {
        private void btnChangeFirstName_Click(object sender, RoutedEventArgs e)
        {
            // The text is copied as it stands to whatever staff CurrentStaff holds at the time of
            // the click.
            CurrentStaff.FirstName = AttributeBox01.Text;
        }

        private void btnChangeLastName_Click(object sender, RoutedEventArgs e)
        {
            CurrentStaff.LastName = AttributeBox02.Text;
        }

        private void btnChangeCommonName_Click(object sender, RoutedEventArgs e)
        {
            CurrentStaff.CommonName = AttributeBox03.Text;
        }

        /// <summary>
        /// Only digits get into the box.
        /// </summary>
        private void PositiveOnly_TextInput(object sender, TextCompositionEventArgs e)
        {
            // Setting Handled to true stops the typed text from reaching the box, so input gets in
            // only when IsAllDigits accepts all of it; for example, "1a" types nothing.
            e.Handled = !ReflectionHelpers.IsAllDigits(e.Text);
        }

        private void TextBoxColoured_LostFocus(object sender, RoutedEventArgs e)
        {
            // The cast throws unless the handler is attached to a TextBox.
            global::App.Views.AttributeBoxes.Colour((TextBox)sender);
        }

        private void TextBoxColoured_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Recolouring here as well means a box that is rebound to another record is coloured
            // again without being edited.
            global::App.Views.AttributeBoxes.Colour((TextBox)sender);
        }

        /// <summary>
        /// Writes the value of each attribute box to an XML file the user picks, one element per box.
        /// </summary>
        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.SaveFileDialog dialog = new Microsoft.Win32.SaveFileDialog();
            dialog.DefaultExt = ".xml";
            dialog.Filter = "XML (*.xml)|*.xml";
            // ShowDialog returns a nullable bool, so both cancelling and closing the dialog leave
            // the method before anything is written.
            if (dialog.ShowDialog() != true)
                return;
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("Attributes");
            document.AppendChild(root);
            foreach (TextBox box in AttributeBoxes())
            {
                // AttributeBoxes yields only named boxes, so every element name is non-empty. Two
                // boxes with the same name give two elements, and import reads only the first of
                // them.
                XmlElement item = document.CreateElement(box.Name);
                item.InnerText = box.Text;
                root.AppendChild(item);
            }
            // An existing file at the chosen path is overwritten.
            document.Save(dialog.FileName);
        }

        /// <summary>
        /// Fills the attribute boxes from a file that btnExport_Click wrote.
        /// </summary>
        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();
            dialog.DefaultExt = ".xml";
            dialog.Filter = "XML (*.xml)|*.xml";
            if (dialog.ShowDialog() != true)
                return;
            XmlDocument document = new XmlDocument();
            // With no resolver, Load does not fetch external resources, such as a DTD, that the
            // file refers to.
            document.XmlResolver = null;
            document.Load(dialog.FileName);
            foreach (TextBox box in AttributeBoxes())
            {
                // The indexer returns the first child element with that name. Boxes with no
                // matching element keep their text, and elements that match no box are ignored.
                XmlElement item = document.DocumentElement[box.Name];
                if (item != null)
                    box.Text = item.InnerText;
            }
            // Runs once after every box is filled, as LoadData does after a preset.
            ApplyGroupStates();
        }

        /// <summary>
        /// The named text boxes inside the attribute groups, the groups the quick-level buttons set.
        /// </summary>
        private IEnumerable<TextBox> AttributeBoxes()
        {
            // The groups are walked in this order, which sets the order of the exported elements.
            GroupBox[] groups = { PlayerSlotGroup, BonusGroup, CertificatesGroup, ExperienceGroup, LevelGroup, RankGroup, EmailGroup, AvailabilityGroup };
            foreach (GroupBox group in groups)
            {
                // A depth-first walk with a fresh stack for each group. Children are pushed in
                // order and popped in reverse, so of sibling boxes A then B, B is yielded first.
                // Import matches by name, so this order does not matter to it.
                Stack<object> pending = new Stack<object>();
                pending.Push(group);
                while (pending.Count > 0)
                {
                    object current = pending.Pop();
                    TextBox box = current as TextBox;
                    // Unnamed boxes are skipped: they could not become element names or be matched
                    // back on import.
                    if (box != null && box.Name.Length > 0)
                        yield return box;
                    // Logical children that are not DependencyObjects, such as plain strings, are
                    // dropped here rather than walked.
                    DependencyObject node = current as DependencyObject;
                    if (node != null)
                        foreach (object child in LogicalTreeHelper.GetChildren(node))
                            pending.Push(child);
                }
            }
        }
    }
}
