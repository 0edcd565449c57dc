/*
 * Edits an official's city of birth and names. The city button picks a city from a search dialog,
 * stores it on the official and redisplays it through loadCity. Each name button copies its box's
 * text onto the official.
 */
using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// The official's city of birth and the name change buttons.
    /// </summary>
    internal sealed partial class RegistrationPage
    {
        /// <summary>
        /// Takes the official's city of birth as the selected city.
        /// </summary>
        private void loadCity()
        {
            // With no official, or no city recorded, the box is cleared instead of reading a name
            // from null.
            this.citySelected = this.CurrentOfficial == null ? null : this.CurrentOfficial.CityOfBirth;
            this.CityOfBirthBox.Text = this.citySelected == null ? string.Empty : this.citySelected.Name;
        }

        private void btnChangeCity_Click(object sender, RoutedEventArgs e)
        {
            City city = ObjectLinks.Pick<City>(SearchDialog.SearchScope2.Cities, this);
            // A cancelled pick, or no official loaded, leaves the official and the box unchanged.
            if (city == null || this.CurrentOfficial == null)
                return;
            this.CurrentOfficial.CityOfBirth = city;
            loadCity();
        }

        private void btnChangeFirstName_Click(object sender, RoutedEventArgs e)
        {
            this.CurrentOfficial.FirstName = this.FirstNameBox.Text;
        }

        private void btnChangeLastName_Click(object sender, RoutedEventArgs e)
        {
            this.CurrentOfficial.LastName = this.LastNameBox.Text;
        }

        private void btnChangeCommonName_Click(object sender, RoutedEventArgs e)
        {
            this.CurrentOfficial.CommonName = this.CommonNameBox.Text;
        }
    }
}
