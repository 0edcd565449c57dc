using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace App.Views
{
    /// <summary>
    /// What the attribute pages share: colouring an attribute box by its value on the 1 to 20 scale,
    /// finding the named boxes of a group, and keeping typed text to digits.
    /// </summary>
    internal static class AttributeBoxes
    {
        /// <summary>
        /// Red up to 5, orange up to 10, the normal colour up to 15, green above; text that is not a
        /// number keeps the normal colour.
        /// </summary>
        internal static void Colour(TextBox box)
        {
            int value;
            if (box == null)
                return;
            if (!int.TryParse(box.Text, out value) || (value > 10 && value <= 15))
                box.ClearValue(Control.ForegroundProperty);
            else if (value <= 5)
                box.Foreground = Brushes.Red;
            else if (value <= 10)
                box.Foreground = Brushes.DarkOrange;
            else
                box.Foreground = Brushes.Green;
        }

        /// <summary>
        /// Every named text box inside the element, at any depth of the logical tree.
        /// </summary>
        internal static IEnumerable<TextBox> Boxes(DependencyObject root)
        {
            Stack<object> pending = new Stack<object>();
            pending.Push(root);
            while (pending.Count > 0)
            {
                object current = pending.Pop();
                TextBox box = current as TextBox;
                if (box != null && !string.IsNullOrEmpty(box.Name))
                    yield return box;
                DependencyObject node = current as DependencyObject;
                if (node != null)
                    foreach (object child in LogicalTreeHelper.GetChildren(node))
                        pending.Push(child);
            }
        }

        /// <summary>
        /// Colours every named box of the element.
        /// </summary>
        internal static void ColourAll(DependencyObject root)
        {
            foreach (TextBox box in Boxes(root))
                Colour(box);
        }

        /// <summary>
        /// Changes every numeric box inside the element by <paramref name="step"/>, keeping the
        /// result between <paramref name="minimum"/> and <paramref name="maximum"/>; boxes whose text
        /// is not a number stay as they are.
        /// </summary>
        internal static void Step(DependencyObject root, int step, int minimum, int maximum)
        {
            foreach (TextBox box in Boxes(root))
            {
                int value;
                if (!int.TryParse(box.Text, out value))
                    continue;
                value = System.Math.Max(minimum, System.Math.Min(maximum, value + step));
                box.Text = value.ToString();
                Colour(box);
            }
        }

        /// <summary>
        /// Sets every box inside the element to <paramref name="level"/>, never above
        /// <paramref name="maximum"/>.
        /// </summary>
        internal static void Set(DependencyObject root, int level, int maximum)
        {
            string text = System.Math.Min(level, maximum).ToString();
            foreach (TextBox box in Boxes(root))
            {
                box.Text = text;
                Colour(box);
            }
        }

        /// <summary>
        /// Writes the value of each named box inside the element to an XML file the user picks, one
        /// element per box.
        /// </summary>
        internal static void Export(DependencyObject root)
        {
            Microsoft.Win32.SaveFileDialog dialog = new Microsoft.Win32.SaveFileDialog();
            dialog.DefaultExt = ".xml";
            dialog.Filter = "XML (*.xml)|*.xml";
            if (dialog.ShowDialog() != true)
                return;
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            System.Xml.XmlElement top = document.CreateElement("Attributes");
            document.AppendChild(top);
            foreach (TextBox box in Boxes(root))
            {
                System.Xml.XmlElement item = document.CreateElement(box.Name);
                item.InnerText = box.Text;
                top.AppendChild(item);
            }
            document.Save(dialog.FileName);
        }

        /// <summary>
        /// Fills the named boxes inside the element from a file that Export wrote.
        /// </summary>
        internal static void Import(DependencyObject root)
        {
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();
            dialog.DefaultExt = ".xml";
            dialog.Filter = "XML (*.xml)|*.xml";
            if (dialog.ShowDialog() != true)
                return;
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            document.XmlResolver = null;
            document.Load(dialog.FileName);
            foreach (TextBox box in Boxes(root))
            {
                System.Xml.XmlElement item = document.DocumentElement[box.Name];
                if (item != null)
                {
                    box.Text = item.InnerText;
                    Colour(box);
                }
            }
        }

        internal static bool IsDigits(string text)
        {
            foreach (char c in text)
                if (!char.IsDigit(c))
                    return false;
            return true;
        }
    }

    /// <summary>
    /// The mark that the item editors of a list (sponsors, debts, languages, agreements) toggle
    /// when their row is clicked: the marked ones are those the page's apply buttons act on.
    /// </summary>
    internal static class RowMark
    {
        /// <summary>
        /// Gives the new state of the mark and shows it on the clicked row's background.
        /// </summary>
        internal static bool Toggle(object row, bool marked)
        {
            bool now = !marked;
            System.Windows.Controls.Panel panel = row as System.Windows.Controls.Panel;
            if (panel != null)
            {
                if (now)
                    panel.Background = SystemColors.HighlightBrush;
                else
                    panel.ClearValue(System.Windows.Controls.Panel.BackgroundProperty);
            }
            return now;
        }
    }
}
