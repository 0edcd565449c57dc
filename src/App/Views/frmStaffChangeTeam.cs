using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class PlayerTeamPanel
    {
        /// <summary>
        /// Lets the user pick the team the person moves to; Save makes the move.
        /// </summary>
        private void btnChangeTeam_Click(object sender, RoutedEventArgs e)
        {
            Team team = ObjectLinks.Pick<Team>(SearchDialog.SearchScope2.Teams, this);
            if (team == null)
                return;
            selectTeam = team;
            teamNameLabel.Content = team.ToString();
            statusLabel.Content = string.Empty;
        }
    }
}
