using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Norvatec.Framework.ActionsCenter;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for PlayersSearchConfig.xaml
    /// </summary>
    internal sealed partial class PlayerListWindow : ViewLocator, IItemCollection
    {
        private List<Agent> agents;
        private List<City> cities;
        private List<Club> clubs;
        private List<Nation> nations;
        private List<League> leagues;
        private List<Player> players;
        private List<Staff> staff;
        private List<Injury> injuries;
        private List<Weather> weathers;
        private List<Official> officials;
        private List<Stadium> stadiums;
        private List<Award> awards;
        private List<MediaSource> mediaSources;

        private MenuItem cmiSwapClubJob;
        private MenuItem cmiSwapNationalJob;

        private GridViewColumnHeader lastHeaderClicked;
        private ListSortDirection lastDirection = ListSortDirection.Ascending;

        public delegate void ItemPressedHandler(KeyValuePair<LoadContext, char> item);

        public delegate void ItemAddedHandler();

        public event ItemPressedHandler EventOnItemPressed;

        public event ItemAddedHandler EventOnItemAdded;

        public PlayerListWindow()
        {
            InitializeComponent();

            EventOnItemPressed = null;

            // With every list null after Reset, ShowTabControls collapses all tabs, so the window
            // starts with the tab control hidden.
            Reset();

            ShowTabControls();

            ListViewSorter.SetComparer(PlayersList, new PlayerColumnComparer());

            // Only the club, player, staff and nation grids persist their column order; reordering
            // any other tab's columns is not stored.
            ClubColumns.Columns.CollectionChanged += ClubColumns_CollectionChanged;
            PlayerColumns.Columns.CollectionChanged += PlayerColumns_CollectionChanged;
            StaffColumns.Columns.CollectionChanged += StaffColumns_CollectionChanged;
            NationColumns.Columns.CollectionChanged += NationColumns_CollectionChanged;
        }

        private void ClubColumns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Move)
            {
                // A Move in the column collection is mirrored onto the saved club column order by
                // rotating the same index range, so the persisted order keeps matching the
                // on-screen order. Both lists must hold the same columns in the same sequence, or
                // the indices point at different entries.
                ReflectionHelpers.RotateListRange(Assets.SeasonStart.ClubColumnOrder, e.OldStartingIndex, e.NewStartingIndex);
                // The order is saved after every single move, so a drag that is interrupted still
                // leaves the stored order in step with the grid.
                Assets.SeasonStart.Save();
            }
        }

        private void PlayerColumns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Move)
            {
                ReflectionHelpers.RotateListRange(Assets.SeasonStart.PlayerColumnOrder, e.OldStartingIndex, e.NewStartingIndex);
                Assets.SeasonStart.Save();
            }
        }

        private void StaffColumns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Move)
            {
                ReflectionHelpers.RotateListRange(Assets.SeasonStart.StaffColumnOrder, e.OldStartingIndex, e.NewStartingIndex);
                Assets.SeasonStart.Save();
            }
        }

        private void NationColumns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Move)
            {
                ReflectionHelpers.RotateListRange(Assets.SeasonStart.NationColumnOrder, e.OldStartingIndex, e.NewStartingIndex);
                Assets.SeasonStart.Save();
            }
        }

        /// <summary>
        /// Only the player list and the item-pressed subscribers are cleared; the other lists and
        /// their tabs are left as they are.
        /// </summary>
        public void Commit()
        {
            EventOnItemPressed = null;
            players = null;
            PlayersList.ItemsSource = null;
            PlayersList.Items.Refresh();
        }

        public void AddRange<T>(List<T> items)
        {
            try
            {
                // Dispatch is by the simple type name. A T with a different name leaves every list
                // unchanged, but the lists are still refilled and EventOnItemAdded still fires.
                switch (typeof(T).Name)
                {
                    case "Player":
                        players = items as List<Player>;
                        // The header shows the localized title plus the count. For example, 25
                        // players gives "Players (25)" when the text resolves to "Players".
                        PlayersTab.Header = ResourceText.Get("Players") + " (" + items.Count + ")";
                        break;
                    case "Club":
                        clubs = items as List<Club>;
                        ClubsTab.Header = ResourceText.Get("Clubs") + " (" + items.Count + ")";
                        break;
                    case "Staff":
                        staff = items as List<Staff>;
                        StaffTab.Header = ResourceText.Get("Staff") + " (" + items.Count + ")";
                        break;
                    case "City":
                        cities = items as List<City>;
                        CitiesTab.Header = ResourceText.Get("Cities") + " (" + items.Count + ")";
                        break;
                    case "Nation":
                        nations = items as List<Nation>;
                        NationsTab.Header = ResourceText.Get("Nations") + " (" + items.Count + ")";
                        break;
                    case "League":
                        leagues = items as List<League>;
                        LeaguesTab.Header = ResourceText.Get("Leagues") + " (" + items.Count + ")";
                        break;
                    case "Injury":
                        injuries = items as List<Injury>;
                        InjuriesTab.Header = ResourceText.Get("Injuries") + " (" + items.Count + ")";
                        break;
                    case "Weather":
                        weathers = items as List<Weather>;
                        WeatherTab.Header = ResourceText.Get("Weather") + " (" + items.Count + ")";
                        break;
                    case "Official":
                        officials = items as List<Official>;
                        OfficialsTab.Header = ResourceText.Get("Officials") + " (" + items.Count + ")";
                        break;
                    case "Stadium":
                        stadiums = items as List<Stadium>;
                        StadiumsTab.Header = ResourceText.Get("Stadiums") + " (" + items.Count + ")";
                        break;
                    case "Agent":
                        agents = items as List<Agent>;
                        AgentsTab.Header = ResourceText.Get("Agents") + " (" + items.Count + ")";
                        break;
                    case "Award":
                        awards = items as List<Award>;
                        AwardsTab.Header = ResourceText.Get("Awards") + " (" + items.Count + ")";
                        break;
                    case "MediaSource":
                        mediaSources = items as List<MediaSource>;
                        MediaSourcesTab.Header = ResourceText.Get("Media Sources") + " (" + items.Count + ")";
                        break;
                }

                // Every call refills all thirteen lists and re-evaluates tab visibility, not just
                // the list that was replaced.
                RefreshLists();

                // This is raised only after the refresh succeeds. An exception anywhere above
                // skips it and is only logged.
                if (EventOnItemAdded != null)
                    EventOnItemAdded();
            }
            catch (Exception ex)
            {
                // The message goes to the user-facing error output, and the full exception goes to
                // the general log.
                ErrorLogger.Error(ex.Message);
                ErrorLogger.Log(ErrorCategories.General, ex);
            }
        }

        public void NotifyPlayersLoaded(List<Player> loadedPlayers)
        {
        }

        private void RefreshLists()
        {
            FillPlayersList();
            FillClubsList();
            FillStaffList();
            FillCitiesList();
            FillNationsList();
            FillLeaguesList();
            FillInjuriesList();
            FillWeatherList();
            FillOfficialsList();
            FillStadiumsList();
            FillAgentsList();
            FillAwardsList();
            FillMediaSourcesList();
            ShowTabControls();
        }

        /// <summary>
        /// This hides the tabs and drops every backing list. The ListViews' ItemsSource is not
        /// touched here.
        /// </summary>
        public void Reset()
        {
            try
            {
                MainTabs.Visibility = Visibility.Collapsed;
                players = null;
                staff = null;
                clubs = null;
                cities = null;
                nations = null;
                leagues = null;
                injuries = null;
                weathers = null;
                officials = null;
                stadiums = null;
                awards = null;
                mediaSources = null;
                agents = null;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ErrorCategories.General, ex);
            }
        }

        private void ShowTabControls()
        {
            // Check which tabs to show & hide
            if (players == null || players.Count == 0)
                PlayersTab.Visibility = Visibility.Collapsed;
            else PlayersTab.Visibility = Visibility.Visible;

            if (clubs == null || clubs.Count == 0)
                ClubsTab.Visibility = Visibility.Collapsed;
            else ClubsTab.Visibility = Visibility.Visible;

            if (staff == null || staff.Count == 0)
                StaffTab.Visibility = Visibility.Collapsed;
            else StaffTab.Visibility = Visibility.Visible;

            if (cities == null || cities.Count == 0)
                CitiesTab.Visibility = Visibility.Collapsed;
            else CitiesTab.Visibility = Visibility.Visible;

            if (nations == null || nations.Count == 0)
                NationsTab.Visibility = Visibility.Collapsed;
            else NationsTab.Visibility = Visibility.Visible;

            if (leagues == null || leagues.Count == 0)
                LeaguesTab.Visibility = Visibility.Collapsed;
            else LeaguesTab.Visibility = Visibility.Visible;

            if (injuries == null || injuries.Count == 0)
                InjuriesTab.Visibility = Visibility.Collapsed;
            else InjuriesTab.Visibility = Visibility.Visible;

            if (weathers == null || weathers.Count == 0)
                WeatherTab.Visibility = Visibility.Collapsed;
            else WeatherTab.Visibility = Visibility.Visible;

            if (officials == null || officials.Count == 0)
                OfficialsTab.Visibility = Visibility.Collapsed;
            else OfficialsTab.Visibility = Visibility.Visible;

            if (stadiums == null || stadiums.Count == 0)
                StadiumsTab.Visibility = Visibility.Collapsed;
            else StadiumsTab.Visibility = Visibility.Visible;

            if (agents == null || agents.Count == 0)
                AgentsTab.Visibility = Visibility.Collapsed;
            else AgentsTab.Visibility = Visibility.Visible;

            if (awards == null || awards.Count == 0)
                AwardsTab.Visibility = Visibility.Collapsed;
            else AwardsTab.Visibility = Visibility.Visible;

            if (mediaSources == null || mediaSources.Count == 0)
                MediaSourcesTab.Visibility = Visibility.Collapsed;
            else MediaSourcesTab.Visibility = Visibility.Visible;

            // The whole tab control is collapsed first and only shown again once a visible tab is
            // found. If every list is null or empty, the control stays hidden.
            MainTabs.Visibility = Visibility.Collapsed;

            foreach (TabItem tab in MainTabs.Items)
            {
                if (tab.Visibility == Visibility.Visible)
                {
                    // The first visible tab in XAML order becomes selected, so every refresh moves
                    // the selection back to that tab.
                    MainTabs.SelectedItem = tab;
                    MainTabs.Visibility = Visibility.Visible;
                    break;
                }
            }
        }

        private void listPlayers_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
        }

        private void lblText2_Click(object sender, RoutedEventArgs e)
        {
            // The button's parent must be a Grid whose parent is a KeypadView; any other layout
            // throws InvalidCastException.
            var view = (KeypadView)((Grid)((Button)sender).Parent).Parent;

            // With no subscriber attached the click does nothing.
            if (EventOnItemPressed != null)
                EventOnItemPressed(new KeyValuePair<LoadContext, char>(view.primaryKey.Key, view.primaryKey.Value));
        }

        private void lblClub_Click(object sender, RoutedEventArgs e)
        {
            var view = (KeypadView)((Grid)((Button)sender).Parent).Parent;

            if (EventOnItemPressed != null)
            {
                EventOnItemPressed(new KeyValuePair<LoadContext, char>(view.secondaryKey.Key, view.secondaryKey.Value));
            }
        }

        private void SetupClubContextMenu()
        {
            // The menu is rebuilt from scratch on each call, so the shortlist entries reflect what
            // ActionManager returns at that moment.
            ClubsList.ContextMenu = null;
            ClubsList.ContextMenu = new ContextMenu();
            ClubsList.ContextMenu.Style = (Style)FindResource("ContextMenuStyle");

            var menuItem = new MenuItem();
            menuItem.Click += MenuCopyClubName_Click;
            menuItem.Header = ResourceText.Get("Copy Name to Clipboard");
            ClubsList.ContextMenu.Items.Add(menuItem);
            ClubsList.ContextMenu.Items.Add(new Separator());

            var cmiFreezeAllTeamsPlayers = new MenuItem();
            cmiFreezeAllTeamsPlayers.Header = "Freeze players of all teams";
            var cmiFreezeFirstTeamPlayers = new MenuItem();
            cmiFreezeFirstTeamPlayers.Header = "Freeze players of first team";
            var cmiUnfreezeAllTeamsPlayers = new MenuItem();
            cmiUnfreezeAllTeamsPlayers.Header = "Unfreeze players of all teams";
            var cmiUnfreezeFirstTeamPlayers = new MenuItem();
            cmiUnfreezeFirstTeamPlayers.Header = "Unfreeze players of first team";

            cmiFreezeAllTeamsPlayers.Click += MenuFreezeAllTeamsPlayers_Click;
            cmiFreezeFirstTeamPlayers.Click += MenuFreezeFirstTeamPlayers_Click;
            cmiUnfreezeAllTeamsPlayers.Click += MenuUnfreezeAllTeamsPlayers_Click;
            cmiUnfreezeFirstTeamPlayers.Click += MenuUnfreezeFirstTeamPlayers_Click;

            var cmiFreezePlayers = new MenuItem();
            cmiFreezePlayers.Header = "Freeze / Unfreeze players";
            cmiFreezePlayers.Items.Add(cmiFreezeAllTeamsPlayers);
            cmiFreezePlayers.Items.Add(cmiFreezeFirstTeamPlayers);
            cmiFreezePlayers.Items.Add(new Separator());
            cmiFreezePlayers.Items.Add(cmiUnfreezeAllTeamsPlayers);
            cmiFreezePlayers.Items.Add(cmiUnfreezeFirstTeamPlayers);

            ClubsList.ContextMenu.Items.Add(cmiFreezePlayers);
            ClubsList.ContextMenu.Items.Add(new Separator());

            // The "Add to shortlist" submenu appears only when at least one club shortlist exists;
            // otherwise the menu ends with the separator above.
            var availableShortLists = ActionManager.GetShortlist(DestinationType.CLUB);

            if (availableShortLists.Count > 0)
            {
                var addToShortList = new MenuItem();
                addToShortList.Header = ResourceText.Get("Add to shortlist");

                foreach (var shortListName in availableShortLists.Keys)
                {
                    List<string> items;

                    if (availableShortLists.TryGetValue(shortListName, out items))
                    {
                        var shortListsMenuItems = new MenuItem();
                        shortListsMenuItems.Header = shortListName;

                        foreach (var shortItem in items)
                        {
                            var addSubItem = new MenuItem();
                            addSubItem.Header = ResourceText.Get("Add ") + shortItem;
                            // The Tag carries the raw shortlist item for the apply command, while
                            // the Header gets a localized prefix for display.
                            addSubItem.Tag = shortItem;
                            addSubItem.Click += MenuClubApplyCommand;
                            shortListsMenuItems.Items.Add(addSubItem);
                        }

                        addToShortList.Items.Add(shortListsMenuItems);
                    }
                }

                ClubsList.ContextMenu.Items.Add(addToShortList);
            }
        }

        private void SetupCityContextMenu()
        {
            CitiesList.ContextMenu = null;
            CitiesList.ContextMenu = new ContextMenu();
            CitiesList.ContextMenu.Style = (Style)FindResource("ContextMenuStyle");

            var availableShortLists = ActionManager.GetShortlist(DestinationType.CITY);

            if (availableShortLists.Count > 0)
            {
                var addToShortList = new MenuItem();
                addToShortList.Header = ResourceText.Get("Add to shortlist");

                foreach (var shortListName in availableShortLists.Keys)
                {
                    List<string> items;

                    if (availableShortLists.TryGetValue(shortListName, out items))
                    {
                        var shortListsMenuItems = new MenuItem();
                        shortListsMenuItems.Header = shortListName;

                        foreach (var shortItem in items)
                        {
                            var addSubItem = new MenuItem();
                            addSubItem.Header = ResourceText.Get("Add ") + shortItem;
                            addSubItem.Tag = shortItem;
                            addSubItem.Click += MenuCityApplyCommand;
                            shortListsMenuItems.Items.Add(addSubItem);
                        }

                        addToShortList.Items.Add(shortListsMenuItems);
                    }
                }

                CitiesList.ContextMenu.Items.Add(addToShortList);
            }
        }

        private void SetupNationContextMenu()
        {
            NationsList.ContextMenu = null;
            NationsList.ContextMenu = new ContextMenu();
            NationsList.ContextMenu.Style = (Style)FindResource("ContextMenuStyle");

            var availableShortLists = ActionManager.GetShortlist(DestinationType.NATION);

            if (availableShortLists.Count > 0)
            {
                var addToShortList = new MenuItem();
                addToShortList.Header = ResourceText.Get("Add to shortlist");

                foreach (var shortListName in availableShortLists.Keys)
                {
                    List<string> items;

                    if (availableShortLists.TryGetValue(shortListName, out items))
                    {
                        var shortListsMenuItems = new MenuItem();
                        shortListsMenuItems.Header = shortListName;

                        foreach (var shortItem in items)
                        {
                            var addSubItem = new MenuItem();
                            addSubItem.Header = ResourceText.Get("Add ") + shortItem;
                            addSubItem.Tag = shortItem;
                            addSubItem.Click += MenuNationApplyCommand;
                            shortListsMenuItems.Items.Add(addSubItem);
                        }

                        addToShortList.Items.Add(shortListsMenuItems);
                    }
                }

                NationsList.ContextMenu.Items.Add(addToShortList);
            }
        }

        private void SetupListContextMenu(ListView listView)
        {
            listView.ContextMenu = null;
            listView.ContextMenu = new ContextMenu();
            listView.ContextMenu.Style = (Style)FindResource("ContextMenuStyle");

            var availableShortLists = ActionManager.GetShortlist(DestinationType.CITY);

            if (availableShortLists.Count > 0)
            {
                var addToShortList = new MenuItem();
                addToShortList.Header = ResourceText.Get("Add to shortlist");

                foreach (var shortListName in availableShortLists.Keys)
                {
                    List<string> items;

                    if (availableShortLists.TryGetValue(shortListName, out items))
                    {
                        var shortListsMenuItems = new MenuItem();
                        shortListsMenuItems.Header = shortListName;

                        foreach (var shortItem in items)
                        {
                            var addSubItem = new MenuItem();
                            addSubItem.Header = ResourceText.Get("Add ") + shortItem;
                            addSubItem.Tag = shortItem;
                            addSubItem.Click += MenuCityApplyCommand;
                            shortListsMenuItems.Items.Add(addSubItem);
                        }

                        addToShortList.Items.Add(shortListsMenuItems);
                    }
                }

                listView.ContextMenu.Items.Add(addToShortList);
            }
        }

        #region MenuItemClickEvents

        private void MenuStaffApplyCommand(object sender, RoutedEventArgs e)
        {
            var result = ReflectionHelpers.ApplyStaffCommand(StaffList, e);
        }

        private void MenuPlayerApplyCommand(object sender, RoutedEventArgs e)
        {
            var result = ReflectionHelpers.ApplyPlayerCommand(PlayersList, e);
        }

        private void MenuNationApplyCommand(object sender, RoutedEventArgs e)
        {
            var result = ReflectionHelpers.ApplyNationCommand(NationsList, e);
        }

        private void MenuClubApplyCommand(object sender, RoutedEventArgs e)
        {
            var result = ReflectionHelpers.ApplyClubCommand(ClubsList, e);
        }

        private void MenuCityApplyCommand(object sender, RoutedEventArgs e)
        {
            var result = ReflectionHelpers.ApplyCityCommand(CitiesList, e);
        }

        /// <summary>
        /// Handling Shortlist for players
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuPlayerAddToShortList(object sender, RoutedEventArgs e)
        {
            var result = ReflectionHelpers.AddPlayersToShortlist(PlayersList, e);
        }

        private void MenuAddToExistingShortlist_Click(object sender, RoutedEventArgs e)
        {
            var result = ReflectionHelpers.AddToExistingShortlist(PlayersList);
        }

        private void MenuAddToNewShortlist_Click(object sender, RoutedEventArgs e)
        {
            var result = ReflectionHelpers.AddToNewShortlist(PlayersList);
        }

        /// <summary>
        /// This does nothing without a selection. Every selected item must be a Club, or the
        /// foreach cast throws.
        /// </summary>
        private void MenuFreezeAllTeamsPlayers_Click(object sender, RoutedEventArgs e)
        {
            if (ClubsList.SelectedItems.Count > 0)
            {
                var selectedItems = ClubsList.SelectedItems;

                foreach (Club club in selectedItems)
                {
                    var teams = club.Teams;

                    if (teams.Any())
                    {
                        foreach (var team in teams)
                        {
                            foreach (var player in team.Players)
                            {
                                freezePlayer(player);
                            }
                        }
                    }
                }
            }
        }

        private void MenuFreezeFirstTeamPlayers_Click(object sender, RoutedEventArgs e)
        {
            if (ClubsList.SelectedItems.Count > 0)
            {
                var selectedItems = ClubsList.SelectedItems;

                foreach (Club club in selectedItems)
                {
                    var teams = club.Teams;

                    if (teams.Any())
                    {
                        // "First team" means the first entry in club.Teams as it enumerates. The
                        // Any() check above keeps this from being null when the sequence is empty.
                        var team = club.Teams.FirstOrDefault();

                        foreach (var player in team.Players)
                        {
                            freezePlayer(player);
                        }
                    }
                }
            }
        }

        private void MenuUnfreezeAllTeamsPlayers_Click(object sender, RoutedEventArgs e)
        {
            if (ClubsList.SelectedItems.Count > 0)
            {
                var selectedItems = ClubsList.SelectedItems;

                foreach (Club club in selectedItems)
                {
                    var teams = club.Teams;

                    if (teams.Any())
                    {
                        foreach (var team in teams)
                        {
                            foreach (var player in team.Players)
                            {
                                unfreezePlayer(player);
                            }
                        }
                    }
                }
            }
        }

        private void MenuUnfreezeFirstTeamPlayers_Click(object sender, RoutedEventArgs e)
        {
            if (ClubsList.SelectedItems.Count > 0)
            {
                var selectedItems = ClubsList.SelectedItems;

                foreach (Club club in selectedItems)
                {
                    var teams = club.Teams;

                    if (teams.Any())
                    {
                        // "First team" here is likewise the first entry of club.Teams; the Any()
                        // check guarantees one exists.
                        var team = club.Teams.FirstOrDefault();

                        foreach (var player in team.Players)
                        {
                            unfreezePlayer(player);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When no freezer is available the call silently does nothing.
        /// </summary>
        private void freezePlayer(Player thePlayer)
        {
            var freezer = Norvatec.Framework.Freezer.Freezer.GetFreezer();
            if (freezer == null) return;

            freezer.FreezePlayer(thePlayer);
        }

        /// <summary>
        /// Unfreezing goes through FreezePlayerInMemory with false, and is skipped when no freezer
        /// is available.
        /// </summary>
        private void unfreezePlayer(Player thePlayer)
        {
            var freezer = Norvatec.Framework.Freezer.Freezer.GetFreezer();
            if (freezer == null) return;

            freezer.FreezePlayerInMemory(thePlayer, false);
        }

        private void MenuCopyID_Click(object sender, RoutedEventArgs e)
        {
            if (PlayersList.SelectedItems != null && PlayersList.SelectedItems.Count > 0)
            {
                var selectedPlayers = PlayersList.SelectedItems;
                var persons = selectedPlayers.Cast<Person>();
                // The IDs are joined one per line. For example, selected players with Uids 12, 34
                // and 56 give "12", "34" and "56" separated by Environment.NewLine. Every selected
                // item must derive from Person.
                string s = string.Join(Environment.NewLine, persons.Select(person => person.Uid.ToString()));
                ReflectionHelpers.CopyToClipboard(s);
            }
        }

        #endregion MenuItemClickEvents

        private void SetupStaffContextMenu()
        {
            StaffList.ContextMenu = null;
            StaffList.ContextMenu = new ContextMenu();
            StaffList.ContextMenu.Style = (Style)FindResource("ContextMenuStyle");

            var menuItem = new MenuItem();
            menuItem.Click += MenuCopyNameStaff_Click;
            menuItem.Header = ResourceText.Get("Copy Name to Clipboard");
            StaffList.ContextMenu.Items.Add(menuItem);

            // The two swap-job items are kept in fields and get their click handlers here, but
            // this method does not add them to the menu.
            cmiSwapNationalJob = new MenuItem();
            cmiSwapNationalJob.Click += MenuSwapNationalJob_Click;

            cmiSwapClubJob = new MenuItem();
            cmiSwapClubJob.Click += MenuSwapClubJob_Click;

            var availableShortLists = ActionManager.GetShortlist(DestinationType.STAFF);

            if (availableShortLists.Count > 0)
            {
                var addToShortList = new MenuItem();
                addToShortList.Header = ResourceText.Get("Add to shortlist");

                foreach (var shortListName in availableShortLists.Keys)
                {
                    List<string> items;

                    if (availableShortLists.TryGetValue(shortListName, out items))
                    {
                        var shortListsMenuItems = new MenuItem();
                        shortListsMenuItems.Header = shortListName;

                        foreach (var shortItem in items)
                        {
                            var addSubItem = new MenuItem();
                            addSubItem.Header = ResourceText.Get("Add ") + shortItem;
                            addSubItem.Tag = shortItem;
                            addSubItem.Click += MenuStaffApplyCommand;
                            shortListsMenuItems.Items.Add(addSubItem);
                        }

                        addToShortList.Items.Add(shortListsMenuItems);
                    }
                }

                // The separator is added only together with the shortlist submenu, so the menu
                // never ends in a stray separator.
                StaffList.ContextMenu.Items.Add(new Separator());
                StaffList.ContextMenu.Items.Add(addToShortList);
            }
        }

        #region Sorting

        private void SortListView(string sortBy, ListSortDirection direction, object sender)
        {
            try
            {
                var listView = (ListView)sender;
                if (direction == ListSortDirection.Ascending)
                {
                    // Dynamic LINQ parses sortBy as a member name of the element type. An unknown
                    // name, or a null ItemsSource, throws here; the exception is logged and the
                    // list keeps its previous order.
                    listView.ItemsSource = listView.ItemsSource.AsQueryable().OrderBy(sortBy);
                }
                else
                    listView.ItemsSource = listView.ItemsSource.AsQueryable().OrderBy(sortBy + " descending");
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ErrorCategories.General, ex);
            }
        }

        #endregion

        private void btnSelectAllPlayers_Click(object sender, RoutedEventArgs e)
        {
            PlayersList.SelectAll();
        }

        private void btnUnSelectAllPlayers_Click(object sender, RoutedEventArgs e)
        {
            PlayersList.UnselectAll();
        }

        private void btnExportCSVPlayers_Click(object sender, RoutedEventArgs e)
        {
            int playersCount = 0;

            // The count is captured before the dialog opens and is used only in the progress
            // message.
            if ((playersCount = PlayersList.SelectedItems.Count) > 0)
            {
                // The Windows Forms folder dialog is used from WPF. The new-folder button lets the
                // user create the export target on the spot.
                var folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
                folderBrowserDialog.ShowNewFolderButton = true;
                folderBrowserDialog.Description = ResourceText.Get("ExportCsvFolderDescription", "Select a folder for exporting the selected players as CSV file/files");
                System.Windows.Forms.DialogResult result = folderBrowserDialog.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    var items = PlayersList.SelectedItems;
                    // Every selected item must be a Player, or Cast throws once the sequence is
                    // enumerated.
                    var list = items.Cast<Player>();
                    // ToList takes a fixed copy of the selection, so the export works on the
                    // players chosen at this moment.
                    var progressWindow = new ProgressWindow(new PlayerExportOperation(list.ToList(), folderBrowserDialog.SelectedPath,
                        string.Format(ResourceText.Get("ExportPlayersFormat", "Exporting {0} players. {1}"), playersCount,
                            ResourceText.Get("ExportCsvDone", "Data export to csv file done successfully."))));
                    progressWindow.ShowDialog();
                }
            }
            else
            {
                // With nothing selected, no dialog opens and the user only gets a notification.
                var entry = ErrorLogger.Notify(ResourceText.Get("NoPlayerSelectedForExport", "No player has been selected for exporting!"));
            }
        }

        private void btnExportXMLPlayers_Click(object sender, RoutedEventArgs e)
        {
            int playersCount = 0;

            // The count is captured before the dialog opens and is used only in the progress
            // message.
            if ((playersCount = PlayersList.SelectedItems.Count) > 0)
            {
                var folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
                folderBrowserDialog.ShowNewFolderButton = true;
                folderBrowserDialog.Description = ResourceText.Get("ExportXmlFolderDescription", "Select a folder for exporting the selected players as XML file/files");
                var result = folderBrowserDialog.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    var items = PlayersList.SelectedItems;
                    // Every selected item must be a Player, or Cast throws when ToList enumerates
                    // it below.
                    var list = items.Cast<Player>();
                    var progressWindow = new ProgressWindow(new PlayerExportOperation(list.ToList(), folderBrowserDialog.SelectedPath,
                        string.Format(ResourceText.Get("ExportPlayersFormat", "Exporting {0} players. {1}"), playersCount,
                            ResourceText.Get("ExportXmlDone", "Data export to xml file done successfully.")), true));
                    progressWindow.ShowDialog();
                }
            }
            else
            {
                // With nothing selected, no dialog opens and only a notification is shown.
                ErrorLogger.Notify(ResourceText.Get("NoPlayerSelectedForExport", "No player has been selected for exporting!"));
            }
        }
    }
}
