using System.Windows;
using System.Windows.Controls;

namespace App.Views
{
    /// <summary>
    /// The colouring handlers the markup names, and the pass Load makes once every box is bound.
    /// </summary>
    internal sealed partial class StaffAssignmentPage
    {
        /// <summary>
        /// Colours every attribute box of the page by its bound value.
        /// </summary>
        private void UpdateColouredTextBoxes()
        {
            AttributeBoxes.ColourAll(this);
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
