using System.Windows;
using System.Windows.Input;

namespace App.Views
{
    internal sealed partial class NameEditorPage
    {
        /// <summary>
        /// Renames the player to the typed first name; Save checks and records the change.
        /// </summary>
        private void btnChangeFirstName_Click(object sender, RoutedEventArgs e)
        {
            if (player == null || string.IsNullOrEmpty(firstNameTextBox.Text))
                return;
            player.FirstName = firstNameTextBox.Text;
            updatedPlayer = player;
            isUpdated = true;
            messageLabel.Content = player.Name;
        }

        /// <summary>
        /// Only digits get into the box.
        /// </summary>
        private void NumberTextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            e.Handled = !AttributeBoxes.IsDigits(e.Text);
        }
    }
}
