namespace App.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using Norvatec.Framework.GameObjects;

    internal sealed partial class AffiliationPage
    {
        /// <summary>
        /// Ticks the benefit boxes of the affiliation on the given row; rows follow the collection
        /// order, as Load builds them.
        /// </summary>
        private void BindCurrentBenefits(int index)
        {
            Affiliation affiliation = ((IndexedCollection<Affiliation>)currentClub.Affiliations)[index];
            if (affiliation != null)
                CheckPlayerBenenifts(affiliation.Benefits);
        }

        /// <summary>The list's context menu: add an affiliation, remove the selected one.</summary>
        private void CreateContextMenu()
        {
            ContextMenu menu = new ContextMenu();
            MenuItem add = new MenuItem { Header = ResourceText.GetString("AddAffiliation", "Add affiliation") };
            add.Click += (sender, e) => AddAffiliation();
            MenuItem remove = new MenuItem { Header = ResourceText.GetString("RemoveAffiliation", "Remove affiliation") };
            remove.Click += (sender, e) => RemoveAffiliation();
            menu.Items.Add(add);
            menu.Items.Add(remove);
            affClubsList.ContextMenu = menu;
        }

        /// <summary>The add button (addClubButton) adds an affiliation.</summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            AddAffiliation();
        }

        /// <summary>
        /// The feeder club button removes the selected affiliation row (the page's other
        /// operation beside adding).
        /// </summary>
        private void BtnFeederClub_click(object sender, RoutedEventArgs e)
        {
            RemoveAffiliation();
        }
    }
}
