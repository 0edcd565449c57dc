using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Norvatec.Framework.ActionsCenter;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// The staff list: loading, column order, sorting, freezing, and the contract and job edits its
    /// buttons and menus make on the selected staff.
    /// </summary>
    internal sealed partial class StaffWindow
    {
        /// <summary>
        /// The staff of the club the page was opened for, or of the national teams of the nation it
        /// was opened for; all staff of the game when the page is not in its default mode or neither
        /// is at that address.
        /// </summary>
        private void LoadStaff()
        {
            this.staffList.Clear();
            GameContext game = this.GameContext ?? GameContext.Instance;
            if (game == null)
                return;
            Club club = this.currentContext == null ? null : this.currentContext.GetObject<Club>(game);
            Nation nation = this.currentContext == null ? null : this.currentContext.GetObject<Nation>(game);
            foreach (Staff staff in game.Staff)
            {
                if (!this.isDefaultMode || (club == null && nation == null))
                    this.staffList.Add(staff);
                else if (club != null ? staff.Club == club : staff.NationalTeam != null && nation.Teams.Contains(staff.NationalTeam))
                    this.staffList.Add(staff);
            }
        }

        /// <summary>
        /// Shows the loaded staff and gives the list its context menu.
        /// </summary>
        private void InitListView()
        {
            InitListContextMenu();
            this.staffListView.ItemsSource = null;
            this.staffListView.ItemsSource = this.staffList;
        }

        /// <summary>
        /// Puts the columns in the order saved in the settings, matching each saved name to a
        /// column header; columns the saved order does not name keep their place after the others.
        /// </summary>
        private void RestoreColumnOrder(GridViewColumnCollection columns)
        {
            IList<string> order = Assets.SeasonStart.StaffColumnsOrder;
            if (order == null)
                return;
            int target = 0;
            foreach (string name in order)
            {
                for (int index = target; index < columns.Count; index++)
                {
                    if (string.Equals(Convert.ToString(columns[index].Header), name, StringComparison.Ordinal))
                    {
                        if (index != target)
                            columns.Move(index, target);
                        target++;
                        break;
                    }
                }
            }
        }

        private IEnumerable<Staff> SelectedStaff()
        {
            return this.staffListView.SelectedItems.OfType<Staff>().ToList();
        }

        /// <summary>
        /// Freezes the selected staff (their values are kept as they are now) or releases them.
        /// </summary>
        private void freezeStaffItems(bool freeze)
        {
            Norvatec.Framework.Freezer.Freezer freezer = Norvatec.Framework.Freezer.Freezer.Instance;
            foreach (Staff staff in SelectedStaff())
            {
                if (freeze)
                    freezer.FreezeStaff(staff);
                else
                    freezer.UnfreezeStaff(staff, true);
            }
        }

        /// <summary>
        /// Sorts by the clicked column, reversing the order when the same column is clicked again.
        /// </summary>
        private void GridViewColumnHeaderClickedHandler(object sender, RoutedEventArgs e)
        {
            GridViewColumnHeader header = e.OriginalSource as GridViewColumnHeader;
            if (header == null || header.Role == GridViewColumnHeaderRole.Padding || header.Column == null)
                return;
            ListSortDirection direction = ListSortDirection.Ascending;
            if (header == this.lastHeaderClicked && this.lastDirection == ListSortDirection.Ascending)
                direction = ListSortDirection.Descending;
            System.Windows.Data.Binding binding = header.Column.DisplayMemberBinding as System.Windows.Data.Binding;
            string sortBy = binding != null && binding.Path != null ? binding.Path.Path : Convert.ToString(header.Column.Header);
            Sort(sortBy, direction, this.staffListView);
            this.lastHeaderClicked = header;
            this.lastDirection = direction;
        }

        /// <summary>
        /// Opens the double-clicked staff member in the main window.
        /// </summary>
        private void list1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Staff staff = this.staffListView.SelectedItem as Staff;
            if (staff != null && this.MainWindow != null)
                this.MainWindow.ShowStatus(staff.Context, true, "");
        }

        private void MenuCopyName_Click(object sender, RoutedEventArgs e)
        {
            Staff staff = this.staffListView.SelectedItem as Staff;
            if (staff != null && !string.IsNullOrEmpty(staff.FirstName))
                Clipboard.SetText(staff.FirstName);
        }

        private void MenuSwapNationalJob_Click(object sender, RoutedEventArgs e)
        {
            Staff staff = this.staffListView.SelectedItem as Staff;
            if (staff == null)
                return;
            staff.SwapNationalJob();
            this.staffListView.Items.Refresh();
        }

        private void MenuSwapClubJob_Click(object sender, RoutedEventArgs e)
        {
            Staff staff = this.staffListView.SelectedItem as Staff;
            if (staff == null)
                return;
            staff.SwapClubJob();
            this.staffListView.Items.Refresh();
        }

        /// <summary>
        /// Performs the action named by the clicked menu item on each selected staff member (on all
        /// listed staff when none is selected, as from the presets button).
        /// </summary>
        private void MenuStaffApplyCommand(object sender, RoutedEventArgs e)
        {
            MenuItem item = sender as MenuItem;
            string name = item == null ? null : item.Tag as string;
            if (name == null || ActionManager.GetAction(name) == null)
                return;
            List<Staff> targets = SelectedStaff().ToList();
            if (targets.Count == 0)
                targets = this.staffList;
            foreach (Staff staff in targets)
                ActionManager.PerformAction(name, staff);
            this.staffListView.Items.Refresh();
        }

        /// <summary>
        /// Lists every staff member of the game, not only those of the club.
        /// </summary>
        private void btnAddAll_Click(object sender, RoutedEventArgs e)
        {
            this.isDefaultMode = false;
            LoadStaff();
            InitListView();
        }

        /// <summary>
        /// Opens the custom presets menu under its button.
        /// </summary>
        private void btnCustomPresets_Click(object sender, RoutedEventArgs e)
        {
            ContextMenu menu = this.customPresetsButton.ContextMenu;
            if (menu == null)
                return;
            menu.PlacementTarget = this.customPresetsButton;
            menu.IsOpen = true;
        }

        private DateTime GameDate()
        {
            GameContext game = this.GameContext ?? GameContext.Instance;
            return game == null ? DateTime.Today : game.GameDate;
        }

        /// <summary>
        /// Applies the change to the contract of each selected staff member who has one, and writes
        /// the staff member into the game.
        /// </summary>
        private void ChangeContracts(Action<Contract> change)
        {
            foreach (Staff staff in SelectedStaff())
            {
                if (staff.Contract == null)
                    continue;
                change(staff.Contract);
                GameObjectManager.WriteObject(staff);
            }
            this.staffListView.Items.Refresh();
        }

        /// <summary>
        /// Renews the contracts from the game date for the same length they had.
        /// </summary>
        private void btnRenew_Click(object sender, RoutedEventArgs e)
        {
            DateTime today = GameDate();
            ChangeContracts(contract =>
            {
                TimeSpan length = contract.EndDate - contract.StartDate;
                contract.StartDate = today;
                contract.EndDate = today + length;
            });
        }

        /// <summary>
        /// Makes the contracts end on the game date.
        /// </summary>
        private void btnExpire_Click(object sender, RoutedEventArgs e)
        {
            DateTime today = GameDate();
            ChangeContracts(contract => contract.EndDate = today);
        }

        private void btnOneMoreYear_Click(object sender, RoutedEventArgs e)
        {
            ChangeContracts(contract => contract.EndDate = contract.EndDate.AddYears(1));
        }

        /// <summary>
        /// Shortens the contracts by a year, never to before the game date.
        /// </summary>
        private void btnRemoveOneYear_Click(object sender, RoutedEventArgs e)
        {
            DateTime today = GameDate();
            ChangeContracts(contract =>
            {
                DateTime end = contract.EndDate.AddYears(-1);
                contract.EndDate = end < today ? today : end;
            });
        }
    }
}
