/*
 * Lets the user build three ordered selections (players, staff and clubs) by moving leaf entries
 * from a tree of available items into a list, then reordering or removing them. Load fills each
 * tree, passing a flag read from resource data, then refreshes the labels. Save calls the team,
 * staff and club save routines in that order and returns a translated message. Each group's
 * buttons, double-click and Delete key go to shared helpers that take that group's list and tree,
 * so all three groups behave alike.
 */
#pragma warning disable 1591

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace App.Views {
    
    internal sealed partial class SquadEditor : TeamPageBase {
        
        public SquadEditor() {
            InitializeComponent();
        }

		/// <summary>
		/// The value is read from resource data on every access rather than cached.
		/// </summary>
		internal override int TrackId { get { return ResourceBinaryReader.ReadInt32(37984); } }
		
        #region IPanel
        /// <summary>
        /// An exception from any step is shown in a message box, leaving the page partly filled; a
        /// failure in one tree skips the later trees and UpdateLabels.
        /// </summary>
        public override void Load(LoadContext ptr)
        {
            try
            {
                // The third argument is true when the stored integer is nonzero.
                FillTree(typeof(Norvatec.Framework.GameObjects.Player), AvailableTeamTree, ResourceBinaryReader.ReadInt32(37988) != 0);
                FillTree(typeof(Norvatec.Framework.GameObjects.Staff), AvailableStaffTree, ResourceBinaryReader.ReadInt32(37992) != 0);
                FillTree(typeof(Norvatec.Framework.GameObjects.Club), AvailableClubTree, ResourceBinaryReader.ReadInt32(37996) != 0);
                UpdateLabels();
            }
            catch (Exception ex)
            {
                MessageBoxResult br = MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Tags are compared by reference, so a list item matches only if it holds the very same
        /// object; an empty list gives false.
        /// </summary>
        private bool includeIn(object tag, ListBox listBox)
        {
            foreach (ListBoxItem lbi in listBox.Items)
                if (lbi.Tag == tag)
                    return true;
            return false;
        }

        public override string Save()
        {
            SaveTeams();
            SaveStaff();
            SaveClubs();
            // This text is returned only after all three save calls finish; an exception in an
            // earlier call skips the later ones.
            return ResourceText.Translate(ResourceStringReader.ReadString(87643));
        }

        private void MoveUp(ListBox listBox)
        {
            // -1 means nothing is selected, and index 0 has nothing above it, so both leave the
            // list unchanged.
            if (listBox.SelectedIndex != -1 && listBox.SelectedIndex != 0)
            {
                object item = listBox.SelectedItem;
                int selectedIndex = listBox.SelectedIndex;
                // Removing and then inserting one slot higher swaps the item with its upper
                // neighbour; selected index 3 becomes 2. The selection is set again afterwards
                // because removal clears it.
                listBox.Items.RemoveAt(selectedIndex);
                listBox.Items.Insert(selectedIndex - 1, item);
                listBox.SelectedIndex = selectedIndex - 1;
                listBox.ScrollIntoView(listBox.SelectedItem);
            }
            // Focus goes back to the list even when nothing moved, so keyboard input reaches the
            // list after a button click.
            listBox.Focus();
        }

        private void MoveDown(ListBox listBox)
        {
            // The last index has nothing below it; with 4 items, index 3 stays where it is.
            if (listBox.SelectedIndex != -1 && listBox.SelectedIndex != listBox.Items.Count - 1)
            {
                object item = listBox.SelectedItem;
                int selectedIndex = listBox.SelectedIndex;
                listBox.Items.RemoveAt(selectedIndex);
                listBox.Items.Insert(selectedIndex + 1, item);
                listBox.SelectedIndex = selectedIndex + 1;
                listBox.ScrollIntoView(listBox.SelectedItem);
            }
            bool bs = listBox.Focus();
        }

        private void AddFromTree(ListBox listBox, TreeView tree)
        {
            // Only a selected leaf that has a Tag can be added; group nodes with children are
            // ignored.
            if (tree.SelectedItem != null && ((TreeViewItem)tree.SelectedItem).Tag != null && ((TreeViewItem)tree.SelectedItem).HasItems == false)
            {
                ((TreeViewItem)tree.SelectedItem).Visibility = Visibility.Collapsed;
                ListBoxItem lbi = new ListBoxItem();
                lbi.Content = ((TreeViewItem)tree.SelectedItem).Header;
                // The Tag carries the underlying object from the tree node to the list item;
                // includeIn matches on it.
                lbi.Tag = ((TreeViewItem)tree.SelectedItem).Tag;
                int index = listBox.Items.Add(lbi);
            }
        }

        /// <summary>
        /// Player-group handlers, each forwarding the player list and tree to the shared helpers.
        /// </summary>
        private void btnUp_Click(object sender, RoutedEventArgs e)
        {
            MoveUp(SelectedTeamList);
        }

        private void btnDown_Click(object sender, RoutedEventArgs e)
        {
            MoveDown(SelectedTeamList);
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            AddFromTree(SelectedTeamList, AvailableTeamTree);
        }

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            RemoveSelected(SelectedTeamList, AvailableTeamTree);
        }

        /// <summary>
        /// A double-click adds the node like the Add button does, and AddFromTree ignores non-leaf
        /// nodes.
        /// </summary>
        private void treeAvaiable_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            AddFromTree(SelectedTeamList, AvailableTeamTree);
        }

        private void listSelected_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            // Fires when the key is released and removes the selected entry, using the matching
            // tree.
            if (e.Key == Key.Delete)
            {
                RemoveSelected(SelectedTeamList, AvailableTeamTree);
            }
        }

        /// <summary>
        /// Staff-group handlers, mirroring the player group with the staff list and tree.
        /// </summary>
        private void btnUpStaff_Click(object sender, RoutedEventArgs e)
        {
            MoveUp(SelectedStaffList);
        }

        private void btnDownStaff_Click(object sender, RoutedEventArgs e)
        {
            MoveDown(SelectedStaffList);
        }

        private void btnAddStaff_Click(object sender, RoutedEventArgs e)
        {
            AddFromTree(SelectedStaffList, AvailableStaffTree);
        }

        private void btnRemoveStaff_Click(object sender, RoutedEventArgs e)
        {
            RemoveSelected(SelectedStaffList, AvailableStaffTree);
        }

        private void listSelectedStaff_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Delete)
            {
                RemoveSelected(SelectedStaffList, AvailableStaffTree);
            }
        }

        private void treeAvaiableStaff_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            AddFromTree(SelectedStaffList, AvailableStaffTree);
        }

        /// <summary>
        /// Club-group handlers, mirroring the player group with the club list and tree.
        /// </summary>
        private void btnUpClub_Click(object sender, RoutedEventArgs e)
        {
            MoveUp(SelectedClubList);
        }

        private void btnDownClub_Click(object sender, RoutedEventArgs e)
        {
            MoveDown(SelectedClubList);
        }

        private void btnAddClub_Click(object sender, RoutedEventArgs e)
        {
            AddFromTree(SelectedClubList, AvailableClubTree);
        }

        private void btnRemoveClub_Click(object sender, RoutedEventArgs e)
        {
            RemoveSelected(SelectedClubList, AvailableClubTree);
        }

        private void listSelectedClub_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Delete)
            {
                RemoveSelected(SelectedClubList, AvailableClubTree);
            }
        }

        private void treeAvaiableClub_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            AddFromTree(SelectedClubList, AvailableClubTree);
        }
        #endregion
    }
}


#pragma warning restore 1591
