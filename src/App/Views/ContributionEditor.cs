using System.Windows;
using System.Windows.Input;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class ContributionEditor
    {
        /// <summary>A click on the row shows the contribution's values again (turning the hints on is the other reading).</summary>
        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RefreshView();
        }

        /// <summary>Lets the user pick the player the contribution is for; ApplyChanges writes him.</summary>
        private void btnChangePlayer_Click(object sender, RoutedEventArgs e)
        {
            Player player = ObjectLinks.Pick<Player>(SearchDialog.SearchScope2.Players, this);
            if (player == null)
                return;
            _selectedPlayer = player;
            StatusLabel.Content = player.Name;
        }

        /// <summary>Lets the user pick the other club of the contribution; ApplyChanges writes it.</summary>
        private void btnChangeClub_Click(object sender, RoutedEventArgs e)
        {
            Club club = ObjectLinks.Pick<Club>(SearchDialog.SearchScope2.Clubs, this);
            if (club == null)
                return;
            _selectedClub = club;
            PlayerLabel.Content = club.Name;
        }
    }
}
