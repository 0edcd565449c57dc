using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class FamiliarityWindow
    {
        /// <summary>
        /// The team's familiarities count only the players who are active in the game.
        /// </summary>
        private bool IsPlayerIncluded(Player player)
        {
            return player != null && player.IsActive();
        }

        /// <summary>
        /// Shows the familiarities of the picked team.
        /// </summary>
        private void cmbTeam_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!(this.TeamComboBox.SelectedItem is KeyValuePair<Team, string>))
                return;
            this._team = ((KeyValuePair<Team, string>)this.TeamComboBox.SelectedItem).Key;
            CalculatePorgressBarValues();
        }

        /// <summary>
        /// Dragging over a bar with the left button down sets its value where the pointer is.
        /// </summary>
        private void progValue_MouseMove(object sender, MouseEventArgs e)
        {
            ProgressBar bar = sender as ProgressBar;
            if (bar == null || e.LeftButton != MouseButtonState.Pressed || bar.ActualWidth <= 0)
                return;
            double fraction = e.GetPosition(bar).X / bar.ActualWidth;
            fraction = System.Math.Max(0.0, System.Math.Min(1.0, fraction));
            bar.Value = bar.Minimum + fraction * (bar.Maximum - bar.Minimum);
            SyncValueBoxes();
        }
    }
}
