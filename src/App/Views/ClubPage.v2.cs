using System.Collections.Generic;
using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class ClubPage
    {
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
