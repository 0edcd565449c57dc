using System;
using System.Collections.Generic;
using System.Linq;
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
        /// Writes the bars into the tactical familiarity of each counted player of the team (a bar
        /// shows a fifth of the game's value), each role duty and each player into the game.
        /// </summary>
        public override string Save()
        {
            if (this._team == null)
                return "";
            foreach (Player player in this._team.GetPlayers().Where(this.IsPlayerIncluded))
            {
                PlayerTacticalFamiliarity tactic = player.GetTacticalFamiliarity();
                foreach (PlayerTacticalFamiliarityPositionRoleDuty duty in tactic.PositionRoleDuties)
                {
                    duty.Familiarity = GameValue(this.FamiliarityBar1);
                    GameObjectManager.WriteObject(duty);
                }
                tactic.WeightFamiliarity = GameValue(this.FamiliarityBar2);
                tactic.PostionFamiliarity = GameValue(this.FamiliarityBar3);
                tactic.DutyFamiliarity = GameValue(this.FamiliarityBar4);
                tactic.InstructionFamiliarity = GameValue(this.FamiliarityBar5);
                tactic.AttributeFamiliarity = GameValue(this.FamiliarityBar6);
                tactic.CharacteristicFamiliarity = GameValue(this.FamiliarityBar7);
                tactic.RatingFamiliarity = GameValue(this.FamiliarityBar8);
                GameObjectManager.WriteObject(player);
            }
            return "";
        }

        private static int GameValue(ProgressBar bar)
        {
            return (int)Math.Round(bar.Value * 5);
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
