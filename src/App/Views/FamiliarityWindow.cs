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
        /// <summary>The bars the user has set since the team's values were shown; Save writes only these.</summary>
        private readonly HashSet<ProgressBar> _changedBars = new HashSet<ProgressBar>();

        private bool _syncingBoxes;

        /// <summary>
        /// The team's familiarities count only the players who are active in the game.
        /// </summary>
        private bool IsPlayerIncluded(Player player)
        {
            return player != null && player.IsActive();
        }

        /// <summary>
        /// Writes the bars the user has set into the tactical familiarity of each counted player of
        /// the team (a bar shows a fifth of the game's value), each role duty and each player into
        /// the game; the other values of the players stay as they are.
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
                    duty.Familiarity = BarValue(this.FamiliarityBar1, duty.Familiarity);
                    GameObjectManager.WriteObject(duty);
                }
                tactic.WeightFamiliarity = BarValue(this.FamiliarityBar2, tactic.WeightFamiliarity);
                tactic.PostionFamiliarity = BarValue(this.FamiliarityBar3, tactic.PostionFamiliarity);
                tactic.DutyFamiliarity = BarValue(this.FamiliarityBar4, tactic.DutyFamiliarity);
                tactic.InstructionFamiliarity = BarValue(this.FamiliarityBar5, tactic.InstructionFamiliarity);
                tactic.AttributeFamiliarity = BarValue(this.FamiliarityBar6, tactic.AttributeFamiliarity);
                tactic.CharacteristicFamiliarity = BarValue(this.FamiliarityBar7, tactic.CharacteristicFamiliarity);
                tactic.RatingFamiliarity = BarValue(this.FamiliarityBar8, tactic.RatingFamiliarity);
                GameObjectManager.WriteObject(player);
            }
            return "";
        }

        /// <summary>The game's value of a bar the user has set, else the value as it is.</summary>
        private int BarValue(ProgressBar bar, int current)
        {
            return this._changedBars.Contains(bar) ? (int)Math.Round(bar.Value * 5) : current;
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
            this._changedBars.Clear();
        }

        /// <summary>
        /// A value box follows its bar and sets it when typed in: a change of its text, other than the
        /// showing of the team's values and the raw copy after a drag, marks its bar as set by the user.
        /// </summary>
        private void valueBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            ProgressBar bar = (e.OriginalSource as TextBox)?.DataContext as ProgressBar;
            if (bar != null && !this._syncingBoxes)
                this._changedBars.Add(bar);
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
            this._changedBars.Add(bar);
            this._syncingBoxes = true;
            SyncValueBoxes();
            this._syncingBoxes = false;
        }
    }
}
