namespace App.Views
{
    using System.ComponentModel;

    /// <summary>
    /// The Search tab as the filter window fills it, and the filter windows the main window keeps.
    /// </summary>
    internal sealed partial class MainWindow
    {
        /// <summary>
        /// The Search tab comes up empty: the tab still open is emptied, else a new one is added
        /// whose results open their object when pressed.
        /// </summary>
        private void OpenSearchPage()
        {
            PlayerListWindow searchPage = SearchLoader as PlayerListWindow;
            if (searchPage == null || FindTabOf(searchPage) == null)
            {
                SearchLoader = GetSearchPage();
                SearchLoader.EventOnItemAdded += SearchLoaderCallback;
                searchPage = SearchLoader as PlayerListWindow;
                if (searchPage != null)
                    searchPage.EventOnItemPressed += OnSearchItemPressed;
            }
            else
                SearchLoader.Reset();
        }

        /// <summary>
        /// The filter window closes after a search: the players, staff and clubs it found are shown
        /// in the Search tab. A close that goes through ends the window, so the next filter builds
        /// a new one.
        /// </summary>
        private void SharedWindow_Closing(object sender, CancelEventArgs e)
        {
            PlayerFilterWindow filter = (PlayerFilterWindow)sender;
            if (!e.Cancel)
                SharedWindow = null;
            if (filter.FoundPlayers == null && filter.FoundStaff == null && filter.FoundClubs == null)
                return;
            OpenSearchPage();
            if (filter.FoundPlayers != null)
                SearchLoader.AddRange(filter.FoundPlayers);
            if (filter.FoundStaff != null)
                SearchLoader.AddRange(filter.FoundStaff);
            if (filter.FoundClubs != null)
                SearchLoader.AddRange(filter.FoundClubs);
            filter.FoundPlayers = null;
            filter.FoundStaff = null;
            filter.FoundClubs = null;
        }

        /// <summary>A closed mass edit window cannot be shown again: the next mass edit builds a new one.</summary>
        private void ScreenManager_Closed(object sender, System.EventArgs e)
        {
            if (screenManager == sender)
                screenManager = null;
        }
    }
}
