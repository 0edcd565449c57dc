namespace App.Views {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Xml.Serialization;
    using Norvatec.Framework.ActionsCenter;
    using Norvatec.Framework.GameObjects;

    /// <summary>
    /// The list-view helpers the player, staff and transfer lists share: column-header sorting,
    /// the shortlist and action-command menu entries, the saved open state of groups, and the record
    /// a page writes when it saves.
    /// </summary>
    internal sealed partial class ReflectionHelpers {
        private static readonly Dictionary<int, bool> groupStates = new Dictionary<int, bool>();

        #region Column-header sorting

        /// <summary>
        /// Sorts listView by the clicked column: a new column sorts ascending, the same column again
        /// turns the direction round. The clicked header and its direction come back through the
        /// out parameters; a click on the padding header keeps the previous ones.
        /// </summary>
        internal static void HandleColumnHeaderClick(object sender, RoutedEventArgs e, GridViewColumnHeader lastHeader, ListSortDirection lastDirection, ListView listView, out GridViewColumnHeader header, out ListSortDirection direction) {
            header = lastHeader;
            direction = lastDirection;
            GridViewColumnHeader clicked = e.OriginalSource as GridViewColumnHeader;
            if (clicked == null || clicked.Role == GridViewColumnHeaderRole.Padding || clicked.Column == null) {
                return;
            }
            if (clicked != lastHeader) {
                direction = ListSortDirection.Ascending;
            } else {
                direction = lastDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            }
            SortListView(GetColumnName(clicked.Column), direction, listView);
            header = clicked;
        }

        internal static void GridViewColumnHeaderClickedHandler(object sender, RoutedEventArgs e, GridViewColumnHeader lastHeader, ListSortDirection lastDirection, ListView listView, out GridViewColumnHeader header, out ListSortDirection direction) {
            HandleColumnHeaderClick(sender, e, lastHeader, lastDirection, listView, out header, out direction);
        }

        internal static void DoSorting(object sender, RoutedEventArgs e, GridViewColumnHeader lastHeader, ListSortDirection lastDirection, ListView listView, out GridViewColumnHeader header, out ListSortDirection direction) {
            HandleColumnHeaderClick(sender, e, lastHeader, lastDirection, listView, out header, out direction);
        }

        internal static void SortByColumn(object sender, RoutedEventArgs e, GridViewColumnHeader lastHeader, ListSortDirection lastDirection, ListView listView, out GridViewColumnHeader header, out ListSortDirection direction) {
            HandleColumnHeaderClick(sender, e, lastHeader, lastDirection, listView, out header, out direction);
        }

        /// <summary>The member a column shows: the path of its binding, else its header text.</summary>
        internal static string GetColumnName(GridViewColumn column) {
            Binding binding = column.DisplayMemberBinding as Binding;
            if (binding != null && binding.Path != null && !string.IsNullOrEmpty(binding.Path.Path)) {
                return binding.Path.Path;
            }
            return column.Header as string ?? string.Empty;
        }

        #endregion

        #region Action commands

        /// <summary>
        /// Performs the action that the clicked menu item names (its Tag, else its Header) on every
        /// selected object of listView, and gives back how many of them it was performed on. The
        /// menus list the actions of one destination; the action acts on each object as its kind
        /// allows (a player, a staff member, a club's players...).
        /// </summary>
        private static string ApplyActionToSelection(ListView listView, RoutedEventArgs e) {
            string actionName = GetMenuText(e);
            if (string.IsNullOrEmpty(actionName) || ActionManager.GetAction(actionName) == null) {
                return string.Empty;
            }
            int performed = 0;
            int selected = 0;
            foreach (object item in listView.SelectedItems) {
                BaseObject target = item as BaseObject;
                TransferViewModel transfer = item as TransferViewModel;
                if (transfer != null) {
                    target = transfer.Player;
                }
                if (target == null) {
                    continue;
                }
                selected++;
                if (ActionManager.PerformAction(actionName, target)) {
                    performed++;
                }
            }
            listView.Items.Refresh();
            return actionName + " " + performed + "/" + selected;
        }

        internal static string ApplyPlayerCommand(ListView listView, RoutedEventArgs e) {
            return ApplyActionToSelection(listView, e);
        }

        internal static string ApplyCommand(ListView listView, RoutedEventArgs e) {
            return ApplyPlayerCommand(listView, e);
        }

        internal static string ApplyCommandOnSelectedPlayers(ListView listView, RoutedEventArgs e) {
            return ApplyPlayerCommand(listView, e);
        }

        internal static string MenuPlayerApplyCommand(ListView listView, RoutedEventArgs e) {
            return ApplyPlayerCommand(listView, e);
        }

        internal static string ApplyStaffCommand(ListView listView, RoutedEventArgs e) {
            return ApplyActionToSelection(listView, e);
        }

        internal static string MenuStaffApplyCommand(ListView listView, RoutedEventArgs e) {
            return ApplyStaffCommand(listView, e);
        }

        internal static string ApplyNationCommand(ListView listView, RoutedEventArgs e) {
            return ApplyActionToSelection(listView, e);
        }

        internal static string ApplyClubCommand(ListView listView, RoutedEventArgs e) {
            return ApplyActionToSelection(listView, e);
        }

        internal static string ApplyCityCommand(ListView listView, RoutedEventArgs e) {
            return ApplyActionToSelection(listView, e);
        }

        #endregion

        #region Shortlists

        /// <summary>
        /// Adds the players selected in listView (players, or the players of selected transfers) to
        /// the shortlist that the clicked menu item names (its Tag, else its Header); with no name a
        /// new shortlist is made. Gives back the shortlist's name.
        /// </summary>
        internal static string AddToShortlist(ListView listView, RoutedEventArgs e) {
            return AddSelectionToShortlist(listView, GetMenuText(e));
        }

        internal static string AddPlayersToShortlist(ListView listView, RoutedEventArgs e) {
            return AddToShortlist(listView, e);
        }

        internal static string AddPlayerToShortList(ListView listView, RoutedEventArgs e) {
            return AddToShortlist(listView, e);
        }

        internal static string CreateShortlistWithSelectedPlayers(ListView listView, RoutedEventArgs e) {
            return AddToShortlist(listView, e);
        }

        internal static string MenuPlayerAddToShortList(ListView listView, RoutedEventArgs e) {
            return AddToShortlist(listView, e);
        }

        internal static string AddTransferToShortList(ListView listView, RoutedEventArgs e) {
            return AddToShortlist(listView, e);
        }

        /// <summary>Adds the selected players to the shortlist in use; with none in use, to a new one.</summary>
        internal static string AddToExistingShortlist(ListView listView) {
            ShortlistManager manager = GetShortlistManager();
            return AddSelectionToShortlist(listView, manager == null ? null : manager.Current);
        }

        internal static string MenuAddToExistingShortlist_Click(ListView listView) {
            return AddToExistingShortlist(listView);
        }

        internal static string AddMultiTransferToExistingShortlist(ListView listView) {
            return AddToExistingShortlist(listView);
        }

        /// <summary>Makes a new shortlist of the selected players and gives back its name.</summary>
        internal static string AddToNewShortlist(ListView listView) {
            return AddSelectionToShortlist(listView, null);
        }

        internal static string MenuAddToNewShortlist_Click(ListView listView) {
            return AddToNewShortlist(listView);
        }

        internal static string AddMultiTransferToNewShortlist(ListView listView) {
            return AddToNewShortlist(listView);
        }

        /// <summary>
        /// Adds a Copy ID entry to the list's context menu, making the menu when the list has none;
        /// a click runs the list's own handler, which copies the selected rows' ids.
        /// </summary>
        internal static void AddCopyIdMenu(ListView listView, RoutedEventHandler copyId) {
            if (listView.ContextMenu == null)
                listView.ContextMenu = new ContextMenu();
            MenuItem copy = new MenuItem();
            copy.Header = ResourceText.Get("Copy ID");
            copy.Click += copyId;
            listView.ContextMenu.Items.Add(copy);
        }

        /// <summary>
        /// Adds the shortlist entries to the list's context menu: the selection goes to a new
        /// shortlist, to the shortlist in use, or to a saved shortlist picked by name. The list's
        /// own handlers do the adding; the saved names are read as the menu opens.
        /// </summary>
        internal static void AddShortlistMenu(ListView listView, RoutedEventHandler addToNew, RoutedEventHandler addToExisting, RoutedEventHandler addToNamed) {
            ContextMenu menu = listView.ContextMenu;
            if (menu == null) {
                menu = new ContextMenu();
                listView.ContextMenu = menu;
            } else if (menu.Items.Count > 0) {
                menu.Items.Add(new Separator());
            }
            MenuItem toNew = new MenuItem();
            toNew.Header = ResourceText.Get("Add to new shortlist");
            toNew.Click += addToNew;
            menu.Items.Add(toNew);
            MenuItem toExisting = new MenuItem();
            toExisting.Click += addToExisting;
            menu.Items.Add(toExisting);
            MenuItem toNamed = new MenuItem();
            toNamed.Header = ResourceText.Get("Add to shortlist");
            menu.Items.Add(toNamed);
            menu.Opened += (sender, e) => {
                ShortlistManager manager = GetShortlistManager();
                string current = manager == null ? null : manager.Current;
                toExisting.Header = ResourceText.Get("Add to existing shortlist") + (current == null ? string.Empty : " " + current);
                toExisting.IsEnabled = current != null;
                toNamed.Items.Clear();
                foreach (Shortlist shortlist in manager == null ? new List<Shortlist>() : manager.GetShortlists()) {
                    MenuItem entry = new MenuItem();
                    entry.Header = shortlist.Name;
                    entry.Tag = shortlist.Name;
                    entry.Click += addToNamed;
                    toNamed.Items.Add(entry);
                }
                toNamed.IsEnabled = toNamed.Items.Count > 0;
            };
        }

        private static string AddSelectionToShortlist(ListView listView, string name) {
            List<Player> players = new List<Player>();
            foreach (object item in listView.SelectedItems) {
                Player player = item as Player;
                TransferViewModel transfer = item as TransferViewModel;
                if (transfer != null) {
                    player = transfer.Player;
                }
                if (player != null) {
                    players.Add(player);
                }
            }
            if (players.Count == 0) {
                return string.Empty;
            }
            ShortlistManager manager = GetShortlistManager();
            return manager == null ? string.Empty : manager.Add(name, players);
        }

        private static ShortlistManager GetShortlistManager() {
            GameContext game = Context.CurrentGame;
            return game == null ? null : ShortlistManager.GetMenuEntries(game);
        }

        private static string GetMenuText(RoutedEventArgs e) {
            MenuItem item = (e.OriginalSource as MenuItem) ?? (e.Source as MenuItem);
            if (item == null) {
                return null;
            }
            return (item.Tag as string) ?? (item.Header as string);
        }

        #endregion

        #region Group states

        /// <summary>Keeps whether the group's content is shown, under key.</summary>
        internal static void SaveGroupState(int key, GroupBox group) {
            UIElement content = group.Content as UIElement;
            groupStates[key] = content == null ? group.Visibility == Visibility.Visible : content.Visibility == Visibility.Visible;
        }

        /// <summary>Shows or hides the group's content as kept under key; open when nothing was kept.</summary>
        internal static void RestoreGroupState(int key, GroupBox group, bool open) {
            bool kept;
            if (groupStates.TryGetValue(key, out kept)) {
                open = kept;
            }
            SetGroupOpen(group, open);
        }

        internal static void ApplyGroupState(int key, GroupBox group, bool open) {
            RestoreGroupState(key, group, open);
        }

        internal static void RefreshGrids(int key, GroupBox group, bool open) {
            RestoreGroupState(key, group, open);
        }

        /// <summary>Shows the group when show is set and hides it otherwise; the index is the group's place.</summary>
        internal static void checkDisplayProperty(int index, GroupBox group, bool show) {
            group.Visibility = show ? Visibility.Visible : Visibility.Collapsed;
        }

        internal static void checkTextBoxState(TextBox box, bool show) {
            box.Visibility = show ? Visibility.Visible : Visibility.Collapsed;
        }

        private static void SetGroupOpen(GroupBox group, bool open) {
            UIElement content = group.Content as UIElement;
            if (content != null) {
                content.Visibility = open ? Visibility.Visible : Visibility.Collapsed;
            } else {
                group.Visibility = open ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        #endregion

        #region Tree pickers

        /// <summary>The items at the ends of the tree's branches, in tree order.</summary>
        internal static IEnumerable<TreeViewItem> Leaves(ItemsControl parent) {
            foreach (TreeViewItem item in parent.Items.OfType<TreeViewItem>()) {
                if (item.HasItems) {
                    foreach (TreeViewItem leaf in Leaves(item))
                        yield return leaf;
                } else
                    yield return item;
            }
        }

        /// <summary>Takes the entry off the list and shows its leaf (the one with its Tag) in the tree again.</summary>
        internal static void ReturnToTree(ListBox list, TreeView tree, ListBoxItem item) {
            TreeViewItem leaf = Leaves(tree).FirstOrDefault(l => Equals(l.Tag, item.Tag));
            if (leaf != null)
                leaf.Visibility = Visibility.Visible;
            list.Items.Remove(item);
        }

        #endregion

        #region Save records

        /// <summary>Writes to the log that page saves, with the key of its save.</summary>
        internal static void Record(int key, object page) {
            ErrorLogger.LogMessage("Save " + (page == null ? string.Empty : page.GetType().Name) + " " + key);
        }

        internal static void Trace(int key, object page) { Record(key, page); }

        internal static void Invoke(int key, object page) { Record(key, page); }

        internal static void Apply(int key, object page) { Record(key, page); }

        internal static void Track(int key, object page) { Record(key, page); }

        internal static void TrackAction(int key, object page) { Record(key, page); }

        internal static void LogAction(int key, object page) { Record(key, page); }

        internal static void SaveState(int key, object page) { Record(key, page); }

        internal static void RecordSave(int key, object page) { Record(key, page); }

        #endregion

        /// <summary>The name a property path is kept under: the path with its dots replaced by separator.</summary>
        internal static string PropertyNameFromPath(string path, string separator) {
            return (path ?? string.Empty).Replace(".", separator);
        }

        private sealed partial class PropertyFilterState {
            /// <summary>A property matches when its type is one of Types.</summary>
            internal bool Matches(System.Reflection.PropertyInfo property) {
                return Types == null || Array.IndexOf(Types, property.PropertyType) >= 0;
            }
        }
    }

    /// <summary>
    /// Keeps the comparer a list view sorts its rows with.
    /// </summary>
    internal static class ListViewSorter {
        internal static readonly DependencyProperty ComparerProperty = DependencyProperty.RegisterAttached("Comparer", typeof(ListViewCustomComparer), typeof(ListViewSorter), new PropertyMetadata(null));

        internal static void SetComparer(ListView listView, ListViewCustomComparer comparer) {
            listView.SetValue(ComparerProperty, comparer);
        }

        internal static ListViewCustomComparer GetComparer(ListView listView) {
            return (ListViewCustomComparer)listView.GetValue(ComparerProperty);
        }
    }
}
