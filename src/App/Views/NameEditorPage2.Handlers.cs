using System.Windows;
using System.Windows.Input;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// Picking the coach to swap jobs with, and showing both; Save makes the swap.
    /// </summary>
    internal sealed partial class NameEditorPage2
    {
        /// <summary>
        /// Shows the loaded coach and, once picked, the one to swap with; the second group is tinted
        /// while a swap waits to be saved.
        /// </summary>
        private void UpdateDisplay()
        {
            FirstNameLabel.Content = managingClub == null ? string.Empty : managingClub.FirstName;
            LastNameLabel.Content = managingClub == null ? string.Empty : managingClub.LastName;
            NicknameLabel.Content = managingClub == null ? string.Empty : managingClub.CommonName;
            AgeLabel.Content = managingClub == null ? string.Empty : managingClub.Age.ToString();
            NameTextBox.Text = coachToPromote == null ? string.Empty : coachToPromote.Name;
            SecondPlayerGroup.Background = hasChanged ? mPastelBrush : mWhiteBrush;
        }

        /// <summary>
        /// Lets the user pick the coach to swap jobs with.
        /// </summary>
        private void btnChangeFirstName_Click(object sender, RoutedEventArgs e)
        {
            Player picked = ObjectLinks.Pick<Player>(SearchDialog.SearchScope2.Players, this);
            if (picked == null || picked == managingClub)
                return;
            coachToPromote = picked;
            hasChanged = true;
            mAlreadyMade = false;
            UpdateDisplay();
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
