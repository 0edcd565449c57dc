using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class RegionSettingsPage
    {
        /// <summary>
        /// The bound name box and the chosen nation go into the region, which the main window then
        /// writes into the game.
        /// </summary>
        public override string Save()
        {
            ApplyChanges(this.region);
            Nation nation = this.NationComboBox.SelectedItem as Nation;
            if (nation != null)
                this.region.Nation = nation;
            return string.Empty;
        }

        private void clkLbl_Language_Click(object sender, RoutedEventArgs e)
        {
            ObjectLinks.OpenTag(sender);
        }

        /// <summary>
        /// Lets the user pick the region's language.
        /// </summary>
        private void btnChange_Language_Click(object sender, RoutedEventArgs e)
        {
            Language language = ObjectLinks.Pick<Language>(SearchDialog.SearchScope2.Languages, this);
            if (language == null || this.region == null)
                return;
            this.region.Language = language;
            ObjectLinks.Show(this.LanguageLinkButton, language);
        }
    }
}
