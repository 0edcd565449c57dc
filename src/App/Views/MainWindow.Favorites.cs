namespace App.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using Norvatec.Framework.GameObjects;
    using Norvatec.Framework.Managers;

    /// <summary>
    /// The Favourites menu's shortlists, the Rename and Remove menus of the favourites, and the
    /// club's players page.
    /// </summary>
    internal sealed partial class MainWindow
    {
        /// <summary>The Shortlists entry at the end of the Favourites menu; null while none is saved.</summary>
        private MenuItem shortlistsMenu;

        /// <summary>The saved shortlists are read again each time the Favourites menu opens.</summary>
        private void FavoritesMenu_SubmenuOpened(object sender, RoutedEventArgs e)
        {
            if (e.OriginalSource == FavoritesMenu)
                RefreshShortlistsMenu();
        }

        /// <summary>
        /// Puts the saved shortlists, behind a separator, at the end of the Favourites menu; an
        /// entry opens its shortlist in a tab.
        /// </summary>
        private void RefreshShortlistsMenu()
        {
            int index = shortlistsMenu == null ? -1 : FavoritesMenu.Items.IndexOf(shortlistsMenu);
            if (index > 0)
            {
                FavoritesMenu.Items.RemoveAt(index);
                FavoritesMenu.Items.RemoveAt(index - 1);
            }
            shortlistsMenu = MenuItemFactory.CreateMenuItem(FavoritesMenu.Items, new RoutedEventHandler(MenuShortlists_LoadShortlist_Click));
            if (shortlistsMenu != null)
                FavoritesMenu.Items.Add(shortlistsMenu);
        }

        /// <summary>Stores the name typed for the favourite its entry carries.</summary>
        private void FavoriteMenuRename(object sender, RoutedEventArgs e)
        {
            FavoriteItem item = (FavoriteItem)((MenuItem)sender).CommandParameter;
            MessageDialog dialog = new MessageDialog();
            dialog.SetTitle = ResourceText.Get("Rename favourite");
            dialog.SetText = item.Name;
            dialog.EnableCheckBox = false;
            if (dialog.ShowDialog() == true && !string.IsNullOrWhiteSpace(dialog.MessageTextBox.Text))
                favoritesManager.RenameFavorite(item.Id, item.Type, dialog.MessageTextBox.Text.Trim());
        }

        /// <summary>Removes the favourite its entry carries.</summary>
        private void FavoriteMenuRemove(object sender, RoutedEventArgs e)
        {
            FavoriteItem item = (FavoriteItem)((MenuItem)sender).CommandParameter;
            favoritesManager.RemoveFavorite(item.Id, item.Type);
        }

        /// <summary>
        /// Adds the club's players page to the club tab's strip: PlayerListWindow3 reads the club at
        /// its tab's address and lists its players; a double click opens a player.
        /// </summary>
        private void AddClubPlayersTab(TabControl clubTabs, Club club)
        {
            PlayerListWindow3 playersPage = new PlayerListWindow3();
            playersPage.EventOnItemPressed += OnSearchItemPressed;
            TabItem tab = new TabItem();
            tab.Header = ResourceText.Get("Players");
            tab.Content = playersPage;
            tab.Tag = club.Context;
            clubTabs.Items.Add(tab);
        }
    }
}
