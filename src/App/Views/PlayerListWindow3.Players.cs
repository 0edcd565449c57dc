namespace App.Views
{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Norvatec.Framework.GameObjects;

    internal sealed partial class PlayerListWindow3
    {
        /// <summary>Shows the club's players found by Load.</summary>
        private void PopulatePlayers()
        {
            PlayersList.ItemsSource = players;
            PlayersList.Items.Refresh();
        }

        private void GridViewPlayerColumnHeaderClickedHandler(object sender, RoutedEventArgs e)
        {
            ReflectionHelpers.HandleColumnHeaderClick(sender, e, lastHeaderClicked, lastDirection, PlayersList, out lastHeaderClicked, out lastDirection);
        }

        /// <summary>A double click on a player opens him, as a click on his name does.</summary>
        private void listPlayers_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Player player = PlayersList.SelectedItem as Player;
            if (player != null && EventOnItemPressed != null)
                EventOnItemPressed(new KeyValuePair<LoadContext, char>(player.Context, 'P'));
        }
    }
}
