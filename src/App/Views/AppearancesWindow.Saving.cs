using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class AppearancesWindow
    {
        /// <summary>
        /// Reads the appearance kind and numbers back into the selected clause and writes it into the
        /// game (the tab's record is the club).
        /// </summary>
        public override string Save()
        {
            int index = AffiliatedClubsList.SelectedIndex;
            if (clauses == null || index < 0 || index >= clauses.Count)
                return string.Empty;
            PlayerClause clause = clauses[index];
            if (AppTypeComboBox.SelectedValue is AppearenceType)
                clause.AppearanceType = (AppearenceType)AppTypeComboBox.SelectedValue;
            int number;
            if (int.TryParse(AppearancesTextBox.Text, out number))
                clause.Appearances = number;
            if (int.TryParse(AppearanceCountTextBox.Text, out number))
                clause.AppearanceCount = number;
            GameObjectManager.WriteObject(clause);
            return string.Empty;
        }

        /// <summary>
        /// Shows the clause at the index in the detail boxes: its club, competition and season (each
        /// group visible only when the clause names one), the appearance kind and the numbers.
        /// </summary>
        private void ShowSelection(int index)
        {
            if (clauses == null || index < 0 || index >= clauses.Count)
                return;
            PlayerClause clause = clauses[index];

            ClubGroup.Visibility = clause.Club != null ? Visibility.Visible : Visibility.Collapsed;
            ClubTextBox.Text = clause.Club != null ? clause.Club.ToString() : string.Empty;

            CompetitionGroup.Visibility = clause.Competition != null ? Visibility.Visible : Visibility.Collapsed;
            CompetitionTextBox.Text = clause.Competition != null ? clause.Competition.ToString() : string.Empty;
            CompetitionIdTextBox.Text = clause.Competition != null ? clause.Competition.ID.ToString() : string.Empty;

            SeasonGroup.Visibility = clause.Season != null ? Visibility.Visible : Visibility.Collapsed;
            SeasonTextBox.Text = clause.Season != null ? clause.Season.ToString() : string.Empty;

            AppTypeComboBox.SelectedValue = clause.AppearanceType;
            AppearancesTextBox.Text = clause.Appearances.ToString();
            AppearanceCountTextBox.Text = clause.AppearanceCount.ToString();
        }
    }
}
