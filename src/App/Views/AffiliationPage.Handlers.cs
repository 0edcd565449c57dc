using System.Windows;
using System.Windows.Controls;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class AffiliationPage
    {
        /// <summary>Writes the club's affiliations into the game; they are objects of their own.</summary>
        public override string Save()
        {
            foreach (Affiliation affiliation in currentClub.Affiliations)
                GameObjectManager.WriteObject(affiliation);
            return string.Empty;
        }

        /// <summary>
        /// The list's menu: add an affiliation, remove the selected one.
        /// </summary>
        private void CreateContextMenu()
        {
            ContextMenu menu = new ContextMenu();
            MenuItem add = new MenuItem { Header = StringLocalizer.GetString("AFFILIATION_ADD", "Add affiliation") };
            add.Click += (s, e) => AddAffiliation();
            MenuItem remove = new MenuItem { Header = StringLocalizer.GetString("AFFILIATION_REMOVE", "Remove affiliation") };
            remove.Click += (s, e) => RemoveAffiliation();
            menu.Items.Add(add);
            menu.Items.Add(remove);
            affClubsList.ContextMenu = menu;
        }

        /// <summary>
        /// Shows the benefits and the club of the affiliation at that place of the club's list.
        /// </summary>
        private void BindCurrentBenefits(int index)
        {
            IndexedCollection<Affiliation> affiliations = currentClub.Affiliations;
            if (index < 0 || index >= affiliations.Count)
                return;
            Affiliation affiliation = affiliations[index];
            nameTextBox.Text = affiliation.AffClub == null ? string.Empty : affiliation.AffClub.Name;
            feederLabel.Content = affiliation.ParentClub == null ? string.Empty : affiliation.ParentClub.Name;
            CheckPlayerBenenifts(affiliation.Benefits);
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            AddAffiliation();
        }

        /// <summary>
        /// Opens the club of the selected affiliation.
        /// </summary>
        private void BtnFeederClub_click(object sender, RoutedEventArgs e)
        {
            TeamFlagPresenter selected = affClubsList.SelectedItem as TeamFlagPresenter;
            if (selected != null)
                ObjectLinks.Open(selected.Team);
        }
    }
}
