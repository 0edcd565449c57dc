using System;
using System.Linq;
using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// Loading the player into the page and saving him, the change buttons of his names and city of
    /// birth, and the panels of his unhappiness and treatment.
    /// </summary>
    internal sealed partial class CharacterCreationPage
    {
        /// <summary>
        /// Reads the player at the address from the loaded game, fills the pickers and binds the
        /// boxes to him (through the page's CurrentPlayer).
        /// </summary>
        public override void Load(LoadContext record)
        {
            try
            {
                GameContext game = ((MainWindow)Window.GetWindow(this)).GameContext;
                CurrentPlayer = record.GetObject<Player>(game);
                if (CurrentPlayer == null)
                    return;
                LoadHairStyles();
                LoadNationalities();
                InitializeAttributeMenu();
                ShowAttributesCheckBox.IsChecked = true;
                BuildFormControls();
                ShowCityOfBirth();
                ShowPlayerPanels(game);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex.Message);
            }
        }

        /// <summary>
        /// Puts what the boxes hold into the player (the main window then writes him into the game)
        /// and writes his unhappiness entries, which are objects of their own.
        /// </summary>
        public override string Save()
        {
            if (CurrentPlayer == null)
                return "";
            // A box hands its text to the player when it loses focus; the level buttons change many at once.
            ApplyChanges(this);
            foreach (UnhappinessPanel panel in DutyPanel.Children.OfType<UnhappinessPanel>())
                GameObjectManager.WriteObject(panel.Unhappiness);
            return "";
        }

        private void ShowCityOfBirth()
        {
            textBox2.Text = CurrentPlayer.City == null ? string.Empty : CurrentPlayer.City.Name;
        }

        /// <summary>
        /// One panel per reason the player is unhappy and per treatment of his; the treatment panels
        /// list the game's nations, continents, regions and agreements.
        /// </summary>
        private void ShowPlayerPanels(GameContext game)
        {
            DutyPanel.Children.Clear();
            foreach (PlayerUnhappiness unhappiness in CurrentPlayer.Unhappiness)
            {
                UnhappinessPanel panel = new UnhappinessPanel();
                panel.Unhappiness = unhappiness;
                DutyPanel.Children.Add(panel);
                panel.ShowUnhappiness();
            }
            foreach (PlayersTreatmentInfo treatment in CurrentPlayer.TreatmentInfos)
            {
                PlayerTreatmentPanel panel = new PlayerTreatmentPanel();
                panel.DataContext = game;
                DutyPanel.Children.Add(panel);
                panel.ApplyTreatmentInfo(game.AddressOf(treatment));
            }
        }

        /// <summary>The first name of the person picked in the search dialog; Save gives it to the player.</summary>
        private void btnChangeFirstName_Click(object sender, RoutedEventArgs e)
        {
            Player picked = ObjectLinks.Pick<Player>(SearchDialog.SearchScope2.Players, this);
            if (picked != null && CurrentPlayer != null)
                firstNameTextBox.Text = picked.FirstName;
        }

        private void btnChangeLastName_Click(object sender, RoutedEventArgs e)
        {
            Player picked = ObjectLinks.Pick<Player>(SearchDialog.SearchScope2.Players, this);
            if (picked != null && CurrentPlayer != null)
                lastNameTextBox.Text = picked.LastName;
        }

        private void btnChangeCommonName_Click(object sender, RoutedEventArgs e)
        {
            Player picked = ObjectLinks.Pick<Player>(SearchDialog.SearchScope2.Players, this);
            if (picked != null && CurrentPlayer != null)
                commonNameTextBox.Text = picked.CommonName;
        }

        /// <summary>Takes the city picked in the search dialog as the player's city of birth.</summary>
        private void btnChangeCityOfBirth_Click(object sender, RoutedEventArgs e)
        {
            City city = ObjectLinks.Pick<City>(SearchDialog.SearchScope2.Cities, this);
            if (city == null || CurrentPlayer == null)
                return;
            CurrentPlayer.City = city;
            ShowCityOfBirth();
        }
    }
}
