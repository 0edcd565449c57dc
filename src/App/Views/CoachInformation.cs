using System.Windows;
using System.Windows.Input;

namespace App.Views
{
    internal sealed partial class NameEditorPage
    {
        /// <summary>
        /// Renames the player to the typed first name, keeping at the first rename a copy with the
        /// names as loaded; Save checks and records the change against it.
        /// </summary>
        private void btnChangeFirstName_Click(object sender, RoutedEventArgs e)
        {
            if (player == null || string.IsNullOrEmpty(firstNameTextBox.Text))
                return;
            if (!isUpdated)
                updatedPlayer = new Norvatec.Framework.GameObjects.Player(player.Pointer, GameContext);
            player.FirstName = firstNameTextBox.Text;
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
