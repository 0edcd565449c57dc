using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;

namespace App.Views
{
    internal sealed partial class ClubPage
    {
        /// <summary>
        /// Shows the club at the address: its name, stadium and manager for editing, its nation, its
        /// status choices, its teams (the first one selected) and whether it is a favourite.
        /// </summary>
        public override void Load(LoadContext ptr)
        {
            club = ptr.GetObject<Club>(GameContext);
            LoadStatuses();
            LoadTeams();
            Bind(NameTextBox, "Name");
            Bind(StadiumTextBox, "Stadium");
            Bind(ManagerTextBox, "Manager");
            CountryTextBox.Text = club.Nation == null ? string.Empty : club.Nation.Name;
            FavoriteToggle.IsChecked = Norvatec.Framework.Managers.FavoritesManager.GetManager().SaveGame.Favorites.Exists(item => item.ListType == FavoriteType.Club && item.Id == club.ID);
        }

        private void Bind(TextBox box, string path)
        {
            box.DataContext = club;
            box.SetBinding(TextBox.TextProperty, new Binding(path));
        }

        /// <summary>
        /// The boxes' texts go into the club, which the main window then writes into the game; the
        /// club's teams (their picked stadiums) are written with it.
        /// </summary>
        public override string Save()
        {
            ApplyChanges(club);
            foreach (Team clubTeam in club.Teams)
                GameObjectManager.WriteObject(clubTeam);
            return string.Empty;
        }

        /// <summary>
        /// The team picked in the list becomes the page's team; its stadium shows on the stadium
        /// link.
        /// </summary>
        private void OnTeamSelected()
        {
            if (!(TeamComboBox.SelectedItem is KeyValuePair<Team, string>))
                return;
            team = ((KeyValuePair<Team, string>)TeamComboBox.SelectedItem).Key;
            ShowStadium();
        }

        private void ShowStadium()
        {
            Stadium stadium = team == null ? null : team.Stadium;
            ObjectLinks.Show(StadiumNameButton, stadium);
        }

        private void clkLbl_StadiumName_Click(object sender, RoutedEventArgs e)
        {
            ObjectLinks.OpenTag(sender);
        }

        /// <summary>
        /// Lets the user pick the stadium of the selected team.
        /// </summary>
        private void btnChangeStadium_Click(object sender, RoutedEventArgs e)
        {
            if (team == null)
                return;
            Stadium stadium = ObjectLinks.Pick<Stadium>(SearchDialog.SearchScope2.Stadiums, this);
            if (stadium == null)
                return;
            team.Stadium = stadium;
            ShowStadium();
        }
    }
}
