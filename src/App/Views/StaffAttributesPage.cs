using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace App.Views
{
    /// <summary>
    /// The handlers that the markup names and the group stepping the level buttons share.
    /// </summary>
    internal sealed partial class StaffAttributesPage
    {
        /// <summary>
        /// Changes every attribute box of the group by <paramref name="step"/>, keeping the result
        /// between <paramref name="minimum"/> and <paramref name="maximum"/>.
        /// </summary>
        private void SetValueSkills(int maximum, GroupBox group, sbyte step, byte minimum)
        {
            AttributeBoxes.Step(group, step, minimum, maximum);
        }

        /// <summary>
        /// Sets every attribute box of the group to the preset <paramref name="level"/>, never above
        /// <paramref name="maximum"/>.
        /// </summary>
        private void SetDefaultValuesSkills(int maximum, GroupBox group, sbyte level)
        {
            AttributeBoxes.Set(group, level, maximum);
        }

        private void btnChangeFirstName_Click(object sender, RoutedEventArgs e)
        {
            CurrentStaff.FirstName = FirstNameTextBox.Text;
        }

        private void btnChangeLastName_Click(object sender, RoutedEventArgs e)
        {
            CurrentStaff.LastName = LastNameTextBox.Text;
        }

        private void btnChangeCommonName_Click(object sender, RoutedEventArgs e)
        {
            CurrentStaff.CommonName = CommonNameTextBox.Text;
        }

        /// <summary>
        /// Only digits get into the box.
        /// </summary>
        private void PositiveOnly_TextInput(object sender, TextCompositionEventArgs e)
        {
            e.Handled = !AttributeBoxes.IsDigits(e.Text);
        }

        private void TextBoxColoured_LostFocus(object sender, RoutedEventArgs e)
        {
            AttributeBoxes.Colour(sender as TextBox);
        }

        private void TextBoxColoured_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            AttributeBoxes.Colour(sender as TextBox);
        }

        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            AttributeBoxes.Export(AttributesGrid);
        }

        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            AttributeBoxes.Import(AttributesGrid);
            RefreshGrids();
        }
    }
}
