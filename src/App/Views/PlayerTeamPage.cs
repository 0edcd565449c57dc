using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class PlayerTeamPage
    {
        /// <summary>
        /// Lets the user pick the team the player moves to; Save makes the move.
        /// </summary>
        private void btnChangeTeam_Click(object sender, RoutedEventArgs e)
        {
            Team team = ObjectLinks.Pick<Team>(SearchDialog.SearchScope2.Teams, this);
            if (team == null)
                return;
            selectedTeam = team;
            TeamStatusLabel.Content = team.ToString();
            ErrorLabel.Content = string.Empty;
        }
    }
}
