using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// The link and change buttons of the city's local region and weather. A change keeps the
    /// picked object's address, which Save sets on the city.
    /// </summary>
    internal sealed partial class CityDetailsPage
    {
        private void clkLbl_LocalRegion_Click(object sender, RoutedEventArgs e)
        {
            ObjectLinks.OpenTag(sender);
        }

        private void clkLbl_Weather_Click(object sender, RoutedEventArgs e)
        {
            ObjectLinks.OpenTag(sender);
        }

        private void btnChange_LocalRegion_Click(object sender, RoutedEventArgs e)
        {
            LocalRegion region = ObjectLinks.Pick<LocalRegion>(SearchDialog.SearchScope2.LocalRegions, this);
            if (region == null || this.city == null)
                return;
            this.secondaryContext = region.Pointer;
            ObjectLinks.Show(this.localRegionLinkButton, region);
        }

        private void btnChange_Weather_Click(object sender, RoutedEventArgs e)
        {
            Weather weather = ObjectLinks.Pick<Weather>(SearchDialog.SearchScope2.Weather, this);
            if (weather == null || this.city == null)
                return;
            this.primaryContext = weather.Pointer;
            ObjectLinks.Show(this.weatherLinkButton, weather);
        }
    }
}
