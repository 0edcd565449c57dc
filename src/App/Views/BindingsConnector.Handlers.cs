using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace App.Views
{
    /// <summary>
    /// The handlers that Connect wires and no other part defines, and the group stepping the
    /// plus, minus and preset buttons share.
    /// </summary>
    internal sealed partial class BindingsConnector
    {
        /// <summary>Set once InitializeComponent has loaded the markup.</summary>
        private bool contentLoaded;

        /// <summary>
        /// A quick level as the staff page's button of the same name sets its attribute groups
        /// (StaffAttributesPage): one higher in the game version that button's check names.
        /// </summary>
        private static sbyte StaffPageLevel(int versionOffset, sbyte level)
        {
            return (sbyte)(Assets.SeasonStart.GameVersion == ResourceBinaryReader.GetInt(versionOffset) ? level + 1 : level);
        }

        /// <summary>
        /// Changes every attribute box of the group by <paramref name="step"/>, keeping the result
        /// between <paramref name="minimum"/> and <paramref name="maximum"/>.
        /// </summary>
        private void PlusMinusLegend(int maximum, GroupBox group, sbyte step, byte minimum)
        {
            AttributeBoxes.Step(group, step, minimum, maximum);
        }

        /// <summary>
        /// Sets every attribute box of the group to <paramref name="level"/>, never above
        /// <paramref name="maximum"/>.
        /// </summary>
        private void PlusMinusLegend(int maximum, GroupBox group, sbyte level)
        {
            AttributeBoxes.Set(group, level, maximum);
        }

        /// <summary>
        /// Sets all attribute groups to one preset level.
        /// </summary>
        private void SetPresetLevel(sbyte level)
        {
            try
            {
                GroupBox[] groups = { GroupBoxAttributes5, GroupBoxAttributes4, GroupBoxAttributes10, GroupBoxAttributes9, EmailGroup, GroupBoxAttributes11, GroupBoxAttributes7 };
                foreach (GroupBox group in groups)
                    PlusMinusLegend(20, group, level);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnPlayerInternational_Click(object sender, RoutedEventArgs e)
        {
            SetPresetLevel(StaffPageLevel(19744, 14));
        }

        private void btnPlayerPro_Click(object sender, RoutedEventArgs e)
        {
            SetPresetLevel(StaffPageLevel(19776, 12));
        }

        private void btnPlayerAverage_Click(object sender, RoutedEventArgs e)
        {
            SetPresetLevel(StaffPageLevel(19808, 10));
        }

        private void btnPlayerPoor_Click(object sender, RoutedEventArgs e)
        {
            SetPresetLevel(StaffPageLevel(19840, 5));
        }

        private void btnPlayerVeryPoor_Click(object sender, RoutedEventArgs e)
        {
            SetPresetLevel(StaffPageLevel(19872, 1));
        }

        private void btnChangeFirstName_Click(object sender, RoutedEventArgs e)
        {
            CurrentStaff.FirstName = FirstNameBox.Text;
        }

        private void btnChangeLastName_Click(object sender, RoutedEventArgs e)
        {
            CurrentStaff.LastName = LastNameBox.Text;
        }

        private void btnChangeCommonName_Click(object sender, RoutedEventArgs e)
        {
            CurrentStaff.CommonName = CommonNameBox.Text;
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
    }
}
