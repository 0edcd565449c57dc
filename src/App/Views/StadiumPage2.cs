/*
 * Handles the stadium page's link labels and change buttons. Each label opens the object linked to
 * it, and each button lets the user pick a city, club or stadium from the search dialog, stores
 * the pick on the loaded stadium and shows it on the button.
 */
using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// The link and change buttons of the stadium's location, owner and nearby stadium.
    /// </summary>
    internal sealed partial class StadiumPage2
    {
        private void clkLbl_LocationName_Click(object sender, RoutedEventArgs e)
        {
            ObjectLinks.OpenTag(sender);
        }

        private void clkLbl_Owner_Click(object sender, RoutedEventArgs e)
        {
            ObjectLinks.OpenTag(sender);
        }

        private void clkLbl_NearbyStadium_Click(object sender, RoutedEventArgs e)
        {
            ObjectLinks.OpenTag(sender);
        }

        private void btnChangeLocation_Click(object sender, RoutedEventArgs e)
        {
            City city = ObjectLinks.Pick<City>(SearchDialog.SearchScope2.Cities, this);
            // With nothing picked or no stadium loaded, the page is left as it is.
            if (city == null || _data == null)
                return;
            _data.Location = city;
            // The page's own copy of the location is kept in step with the stadium's.
            _loc = city;
            ObjectLinks.Show(changeLocationButton, city);
        }

        private void btnChangeOwner_Click(object sender, RoutedEventArgs e)
        {
            Club club = ObjectLinks.Pick<Club>(SearchDialog.SearchScope2.Clubs, this);
            if (club == null || _data == null)
                return;
            _data.Owner = club;
            _club = club;
            ObjectLinks.Show(changeOwnerButton, club);
        }

        private void btnNearbyStadium_Click(object sender, RoutedEventArgs e)
        {
            Stadium stadium = ObjectLinks.Pick<Stadium>(SearchDialog.SearchScope2.Stadiums, this);
            // The loaded stadium itself is refused as its own nearby stadium.
            if (stadium == null || _data == null || stadium == _data)
                return;
            _data.NearbyStadium = stadium;
            ObjectLinks.Show(nearbyStadiumButton, stadium);
        }
    }
}
