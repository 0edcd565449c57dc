/*
 * Binds each search result ListView of PlayerListWindow to its backing list. For players, clubs,
 * staff, cities and nations it also rebuilds that list's context menu. FillList sets ItemsSource
 * and forces a refresh, so the same list object can be shown again after its contents change.
 * Column header clicks share one pair of sort fields, lastHeaderClicked and lastDirection, across
 * every list. A double click raises EventOnItemPressed with the row's context and a one-letter
 * kind.
 */
namespace App.Views
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows;
    using Norvatec.Framework.ActionsCenter;
    using Norvatec.Framework.GameObjects;

    /// <summary>
    /// The search result lists: each list shows its backing list, and the handlers the XAML names.
    /// </summary>
    internal sealed partial class PlayerListWindow
    {
        /// <summary>
        /// The menu is rebuilt after every fill rather than once, so its entries follow the current
        /// action set.
        /// </summary>
        private void FillPlayersList()
        {
            FillList(PlayersList, players);
            SetupPlayerContextMenu();
        }

        private void SetupPlayerContextMenu()
        {
            // A new ContextMenu replaces the old one, which drops every item added by an earlier
            // call.
            PlayersList.ContextMenu = new ContextMenu();
            // FindResource throws when no resource with this key can be found. The style must
            // exist in the window's resource scope.
            PlayersList.ContextMenu.Style = (Style)FindResource("ContextMenuStyle");

            // The copy-ID entry goes in first and the shortlist entries last. The Actions submenu,
            // when present, sits between them.
            ReflectionHelpers.AddCopyIdMenu(PlayersList, MenuCopyID_Click);

            // The player actions by category; a click performs the action on the selected players.
            Dictionary<string, List<string>> availableActions = ActionManager.GetShortlist(DestinationType.Player);
            // With no player actions, the Actions submenu is left out entirely rather than added
            // empty.
            if (availableActions.Count > 0)
            {
                MenuItem actionsMenu = new MenuItem();
                actionsMenu.Header = ResourceText.Get("Actions");
                foreach (KeyValuePair<string, List<string>> group in availableActions)
                {
                    MenuItem groupMenu = new MenuItem();
                    groupMenu.Header = group.Key;
                    foreach (string actionName in group.Value)
                    {
                        MenuItem actionItem = new MenuItem();
                        actionItem.Header = actionName;
                        // Every action item shares the one MenuPlayerApplyCommand handler. The
                        // action name stored in Tag is what tells one item from another.
                        actionItem.Tag = actionName;
                        actionItem.Click += MenuPlayerApplyCommand;
                        groupMenu.Items.Add(actionItem);
                    }
                    actionsMenu.Items.Add(groupMenu);
                }
                PlayersList.ContextMenu.Items.Add(actionsMenu);
            }
            ReflectionHelpers.AddShortlistMenu(PlayersList, MenuAddToNewShortlist_Click, MenuAddToExistingShortlist_Click, MenuPlayerAddToShortList);
        }

        private void FillClubsList()
        {
            FillList(ClubsList, clubs);
            SetupClubContextMenu();
        }

        private void FillStaffList()
        {
            FillList(StaffList, staff);
            SetupStaffContextMenu();
        }

        private void FillCitiesList()
        {
            FillList(CitiesList, cities);
            SetupCityContextMenu();
        }

        private void FillNationsList()
        {
            FillList(NationsList, nations);
            SetupNationContextMenu();
        }

        /// <summary>
        /// These lists get no context menu from this file. Filling them only rebinds and refreshes.
        /// </summary>
        private void FillLeaguesList() { FillList(LeaguesList, leagues); }

        private void FillInjuriesList() { FillList(InjuriesList, injuries); }

        private void FillWeatherList() { FillList(WeatherList, weathers); }

        private void FillOfficialsList() { FillList(OfficialsList, officials); }

        private void FillStadiumsList() { FillList(StadiumsList, stadiums); }

        private void FillAgentsList() { FillList(AgentsList, agents); }

        private void FillAwardsList() { FillList(AwardsList, awards); }

        private void FillMediaSourcesList() { FillList(MediaSourcesList, mediaSources); }

        private static void FillList(ListView listView, IEnumerable items)
        {
            // Setting ItemsSource to the instance it already holds is not a change. The Refresh
            // call below is what makes the view re-read a list that was changed in place.
            listView.ItemsSource = items;
            listView.Items.Refresh();
        }

        private void GridViewColumnHeaderClickedHandler(object sender, RoutedEventArgs e)
        {
            // The sort state is passed in and written back through the out parameters. All lists
            // using this handler share one last header and direction.
            ReflectionHelpers.HandleColumnHeaderClick(sender, e, lastHeaderClicked, lastDirection, (ListView)sender, out lastHeaderClicked, out lastDirection);
        }

        private void GridViewPlayerColumnHeaderClickedHandler(object sender, RoutedEventArgs e)
        {
            // This handler always sorts PlayersList, whatever sender is, but it writes to the same
            // shared sort fields.
            ReflectionHelpers.HandleColumnHeaderClick(sender, e, lastHeaderClicked, lastDirection, PlayersList, out lastHeaderClicked, out lastDirection);
        }

        /// <summary>A double click on a row opens its object, as a click on its name does.</summary>
        private void listPlayers_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The kind letter is the first letter of the runtime type name, for example 'P' for
            // Player or 'C' for Club. A null or non-BaseObject selection raises nothing.
            BaseObject item = ((ListView)sender).SelectedItem as BaseObject;
            if (item != null && EventOnItemPressed != null)
                EventOnItemPressed(new KeyValuePair<LoadContext, char>(item.Context, item.GetType().Name[0]));
        }

        /// <summary>The staff menu is built as it opens, so its action entries are current.</summary>
        private void listStaff_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            // Rebuilding on every opening keeps the staff action entries current, at the cost of a
            // new menu each time.
            SetupStaffContextMenu();
        }

        private void MenuCopyClubName_Click(object sender, RoutedEventArgs e)
        {
            CopySelectedNames(ClubsList);
        }

        private void MenuCopyNameStaff_Click(object sender, RoutedEventArgs e)
        {
            CopySelectedNames(StaffList);
        }

        private static void CopySelectedNames(ListView listView)
        {
            List<string> names = new List<string>();
            foreach (object item in listView.SelectedItems)
                names.Add(item.ToString());
            // Each selected item's ToString text goes on its own line. With no selection, the
            // clipboard is left untouched.
            if (names.Count > 0)
                Clipboard.SetText(string.Join(System.Environment.NewLine, names));
        }
    }
}
