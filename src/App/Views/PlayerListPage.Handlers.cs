using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace App.Views
{
    internal sealed partial class PlayerListPage
    {
        /// <summary>
        /// Shows the agent at the address: his names, nations, birth date, and the players he
        /// represents.
        /// </summary>
        public override void Load(LoadContext ptr)
        {
            loadContext = ptr;
            agent = ptr.GetObject<Norvatec.Framework.GameObjects.Agent>(GameContext.Instance);
            LoadNations();
            firstNameBox.Text = agent.FirstName;
            lastNameBox.Text = agent.LastName;
            commonNameBox.Text = agent.CommonName;
            birthDateBox.Text = agent.DateOfBirth.ToShortDateString();
            nationComboBox.SelectedItem = agent.Nation;
            secondNationComboBox.SelectedItem = agent.SecondNation;
            listPlayers.ItemsSource = agent.Players;
            ShowColumns();
        }

        /// <summary>
        /// Shows one column per stored player column name (Config.PlayerColumns), in order, as the
        /// player lists do: the header is the name's text, the cell the player's value of that name.
        /// </summary>
        private void ShowColumns()
        {
            playerGridView.Columns.Clear();
            foreach (string name in Assets.SeasonStart.PlayerColumns)
            {
                GridViewColumn column = new GridViewColumn();
                column.Header = ResourceText.Translate(name, name);
                column.DisplayMemberBinding = new Binding(name);
                playerGridView.Columns.Add(column);
            }
        }

        private void btnChangeFirstName_Click(object sender, RoutedEventArgs e)
        {
            agent.FirstName = firstNameBox.Text;
        }

        private void btnChangeLastName_Click(object sender, RoutedEventArgs e)
        {
            agent.LastName = lastNameBox.Text;
        }

        private void btnChangeCommonName_Click(object sender, RoutedEventArgs e)
        {
            agent.CommonName = commonNameBox.Text;
        }

        /// <summary>
        /// Opens the double-clicked player in the main window.
        /// </summary>
        private void listPlayers_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ObjectLinks.Open(listPlayers.SelectedItem as Norvatec.Framework.GameObjects.BaseObject);
        }

        /// <summary>
        /// Sorts the players by the clicked column, reversing the order when the same column is
        /// clicked again.
        /// </summary>
        private void GridViewPlayerColumnHeaderClickedHandler(object sender, RoutedEventArgs e)
        {
            GridViewColumnHeader header = e.OriginalSource as GridViewColumnHeader;
            if (header == null || header.Role == GridViewColumnHeaderRole.Padding || header.Column == null)
                return;
            ListSortDirection direction = ListSortDirection.Ascending;
            if (header == lastHeaderClicked && lastDirection == ListSortDirection.Ascending)
                direction = ListSortDirection.Descending;
            Binding binding = header.Column.DisplayMemberBinding as Binding;
            string sortBy = binding != null && binding.Path != null ? binding.Path.Path : Convert.ToString(header.Column.Header);
            ICollectionView view = CollectionViewSource.GetDefaultView(listPlayers.ItemsSource ?? listPlayers.Items);
            view.SortDescriptions.Clear();
            view.SortDescriptions.Add(new SortDescription(sortBy, direction));
            view.Refresh();
            lastHeaderClicked = header;
            lastDirection = direction;
        }
    }
}
