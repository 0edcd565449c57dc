/*
 * A WPF settings page that keeps two parallel app lists, a normal one and a staff one, each made
 * of an available tree and a selected list box. Load fills both pairs and the staff-mode check box
 * from Assets.SeasonStart, and Save writes both lists and the check box back before calling
 * saveAll. A tree node is moved into a list by collapsing it and adding a ListBoxItem that carries
 * the node's Name as Content and its Tag. Collapsed visibility in the tree therefore marks a node
 * as already taken, which is how repeated adds are avoided. The button, double-click and
 * Delete-key handlers for each pair differ only in which tree and list box they pass to the shared
 * helpers.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace App.Views
{
    internal sealed partial class IgnoreListPage : TeamPageBase
    {
        public IgnoreListPage()
        {
            InitializeComponent();
        }

        #region Skel
        /// <summary>
        /// The value is read again on every access to the property rather than stored.
        /// </summary>
        internal override int TrackId { get { return ResourceBinaryReader.ReadInt32(23216); } }

        /// <summary>
        /// saveCache and saveCacheStaff run before the check box and lists are filled; any
        /// exception is logged and swallowed, so the page can end up partly loaded.
        /// </summary>
        public override void Load(LoadContext ptr)
        {
            try
            {
                saveCache();
                saveCacheStaff();
                // The comparison yields a plain bool, so the check box is only ever set to checked
                // or unchecked, never to the indeterminate null state.
                EnableCheckBox.IsChecked = (Assets.SeasonStart.IsStaffMode == true);
                loadForCacheTree();
            }
            catch (Exception ex)
            {
                log.error(ex);
            }
        }

        private void loadForCacheTree()
        {
            // The first call fills the normal pair; passing true to getAppSelected gives the staff
            // set, which fills the staff pair.
            applySelected(Assets.SeasonStart.getAppSelected(), SelectedList, AvailableTree);
            applySelected(Assets.SeasonStart.getAppSelected(true), StaffSelectedList, StaffAvailableTree);
        }
        
        private bool isSelect(object lstData)
        {
            foreach (ListBoxItem item in SelectedList.Items)
            {
                if (item.Tag == lstData) return true;
            }
            return false;
        }
        
        /// <summary>
        /// Both lists are written first, then staff mode, and saveAll runs last so all three
        /// setters are persisted together; the returned text is a translated resource string.
        /// </summary>
        public override string Save()
        {
            Assets.SeasonStart.setAppSelected(getFromListbox(SelectedList));
            Assets.SeasonStart.setAppSelected(getFromListbox(StaffSelectedList), true);
            bool? IsStaffMode = EnableCheckBox.IsChecked;
            // An indeterminate check box leaves the stored staff mode unchanged.
            if (IsStaffMode != null)
                Assets.SeasonStart.IsStaffMode = (bool)IsStaffMode;
            Assets.SeasonStart.saveAll();
            return StringLocalizer.Translate(ResourceStringReader.ReadString(87643));
        }

        #endregion

        #region function

        /// <summary>
        /// Only a selected node with a non-null Tag that is still Visible is added, so a repeated
        /// click or double click on a node already collapsed adds no duplicate entry.
        /// </summary>
        private void addToTree(TreeView main, ListBox listAppsSelected)
        {
            if (main.SelectedItem != null && ((TreeViewItem)main.SelectedItem).Tag != null && ((TreeViewItem)main.SelectedItem).Visibility == Visibility.Visible)
            {
                ((TreeViewItem)main.SelectedItem).Visibility = Visibility.Collapsed;
                ListBoxItem lst = new ListBoxItem();
                lst.Content = ((TreeViewItem)main.SelectedItem).Name;
                // The Tag is the key carried into the list; Content shows the node's Name.
                lst.Tag = ((TreeViewItem)main.SelectedItem).Tag;
                listAppsSelected.Items.Add(lst);
            }
        }

        #endregion function

        #region UI

        /// <summary>
        /// add app to selected
        /// </summary>
        private void btnAddToIgnoreList_click(object sender, RoutedEventArgs e)
        {
            addToTree(AvailableTree, SelectedList);
        }

        /// <summary>
        /// remove app from selected
        /// </summary>
        private void btnRemoveFromIgnoreList_click(object sender, RoutedEventArgs e)
        {
            removeFromTree(AvailableTree, SelectedList);
        }

        /// <summary>
        /// Double-clicking anywhere in the tree runs the same add as the button, and a selected
        /// node without a Tag is ignored by addToTree.
        /// </summary>
        private void treeAvaiable_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            addToTree(AvailableTree, SelectedList);
        }

        /// <summary>
        /// move up selected app
        /// </summary>
        private void btnUp_Click(object sender, RoutedEventArgs e)
        {
            // Index 0 cannot move up and -1 means nothing is selected; for index 2 the item is
            // removed, reinserted at 1, and selection is set to 1 because removing the item clears
            // it.
            if (SelectedList.SelectedIndex != 0 && SelectedList.SelectedIndex > -1)
            {
                var app = SelectedList.SelectedItem;
                int i = SelectedList.SelectedIndex;
                SelectedList.Items.RemoveAt(i);
                SelectedList.Items.Insert(i - 1, app);
                SelectedList.SelectedIndex = i - 1;
                SelectedList.ScrollIntoView(SelectedList.SelectedItem);
            }

            // Focus returns to the list even when nothing moved, so arrow keys and Delete keep
            // working.
            SelectedList.Focus();
        }

        /// <summary>
        /// move down selected app
        /// </summary>
        private void btnDown_Click(object sender, RoutedEventArgs e)
        {
            // The last index, Count - 1, cannot move down; with Count 3 and index 1 the item is
            // reinserted at 2.
            if (SelectedList.SelectedIndex != (SelectedList.Items.Count - 1) && SelectedList.SelectedIndex > -1)
            {
                var app = SelectedList.SelectedItem;
                int i = SelectedList.SelectedIndex;
                SelectedList.Items.RemoveAt(i);
                SelectedList.Items.Insert(i + 1, app);
                SelectedList.SelectedIndex = i + 1;
                SelectedList.ScrollIntoView(SelectedList.SelectedItem);
            }

            SelectedList.Focus();
        }

        /// <summary>
        /// use key Delete to remove selected app
        /// </summary>
        private void listSelected_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            // Delete on key-up uses the same removal as the remove button.
            if (e.Key == Key.Delete)
            {
                removeFromTree(AvailableTree, SelectedList);
            }
        }

        #region StaffIgnoreApps
        /// <summary>
        /// Staff counterpart of the add button, working on the staff tree and list.
        /// </summary>
        private void btnStaffAddToIgnoreList_Click(object sender, RoutedEventArgs e)
        {
            addToTree(StaffAvailableTree, StaffSelectedList);
        }

        /// <summary>
        /// remove app from selected
        /// </summary>
        private void btnStaffRemoveFromIgnoreList_click(object sender, RoutedEventArgs e)
        {
            removeFromTree(StaffAvailableTree, StaffSelectedList);
        }

        private void treeStaffAvaiable_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            addToTree(StaffAvailableTree, StaffSelectedList);
        }

        /// <summary>
        /// move down selected app
        /// </summary>
        private void btnStaffDown_Click(object sender, RoutedEventArgs e)
        {
            // Same bounds as the normal down move, applied to the staff list.
            if (StaffSelectedList.SelectedIndex != (StaffSelectedList.Items.Count - 1) && StaffSelectedList.SelectedIndex > -1)
            {
                var app = StaffSelectedList.SelectedItem;
                int i = StaffSelectedList.SelectedIndex;
                StaffSelectedList.Items.RemoveAt(i);
                StaffSelectedList.Items.Insert(i + 1, app);
                StaffSelectedList.SelectedIndex = i + 1;
                StaffSelectedList.ScrollIntoView(StaffSelectedList.SelectedItem);
            }

            StaffSelectedList.Focus();
        }

        /// <summary>
        /// move up selected app
        /// </summary>
        private void btnStaffUp_Click(object sender, RoutedEventArgs e)
        {
            // Same bounds as the normal up move, applied to the staff list.
            if (StaffSelectedList.SelectedIndex != 0 && StaffSelectedList.SelectedIndex > -1)
            {
                var app = StaffSelectedList.SelectedItem;
                int i = StaffSelectedList.SelectedIndex;
                StaffSelectedList.Items.RemoveAt(i);
                StaffSelectedList.Items.Insert(i - 1, app);
                StaffSelectedList.SelectedIndex = i - 1;
                StaffSelectedList.ScrollIntoView(StaffSelectedList.SelectedItem);
            }

            StaffSelectedList.Focus();
        }

        /// <summary>
        /// use key Delete to remove selected app
        /// </summary>
        private void listStaffSelected_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            // Delete on key-up removes from the staff list, as the staff remove button does.
            if (e.Key == Key.Delete)
            {
                removeFromTree(StaffAvailableTree, StaffSelectedList);
            }
        }

        #endregion

        #region RemoveAll

        /// <summary>
        /// remove all selected apps
        /// </summary>
        private void btnRemoveAllFromIgnoreList_Click(object sender, RoutedEventArgs e)
        {
            // Copying to a list first lets moveBackToTree change SelectedList.Items during the
            // loop without breaking enumeration; OfType skips entries that are not ListBoxItem.
            var lstListBox = SelectedList.Items.OfType<ListBoxItem>().ToList();
            foreach (var item in lstListBox)
            {
                moveBackToTree(AvailableTree, SelectedList, item);
            }
        }

        #endregion

        #region AddIgnore
        /// <summary>
        /// add all available app to selected
        /// </summary>
        private void btnAddAllToIgnoreList_Click(object sender, RoutedEventArgs e)
        {
            // The foreach casts each top-level entry to TreeViewItem, so any other kind of entry
            // would throw InvalidCastException.
            foreach (TreeViewItem itemChild in AvailableTree.Items)
            {
                addAllToIgnoreList(itemChild, SelectedList);
            }
        }

        /// <summary>
        /// add app to selected
        /// </summary>
        private void addAllToIgnoreList(TreeViewItem main, ListBox listSelected)
        {
            // A collapsed node is skipped together with all its children, so a leaf already moved
            // is not added a second time.
            if (main.Visibility != Visibility.Visible) return;            
            main.Visibility = Visibility.Collapsed;
            // Parent nodes are collapsed but get no list entry; only leaves become ListBoxItems. A
            // visible group with two visible leaves yields two entries and a hidden group.
            if (main.HasItems)
            {
                foreach (TreeViewItem itemChild in main.Items)
                {
                    addAllToIgnoreList(itemChild, listSelected);
                }                
            }
            else
            {
                ListBoxItem lstbox = new ListBoxItem();
                lstbox.Content = main.Name;
                lstbox.Tag = main.Tag;
                listSelected.Items.Add(lstbox);
            }
        }
        #endregion AddIgnore

        #region StaffIgnore

        /// <summary>
        /// add all available app to selected
        /// </summary>
        private void btnStaffAddAllToIgnoreList_Click(object sender, RoutedEventArgs e)
        {
            // Staff counterpart of add-all, feeding StaffSelectedList.
            foreach (TreeViewItem itemChild in StaffAvailableTree.Items)
            {
                addAllToIgnoreList(itemChild, StaffSelectedList);
            }
        }

        /// <summary>
        /// remove all selected apps
        /// </summary>
        private void btnStaffRemoveAllFromIgnore_Click(object sender, RoutedEventArgs e)
        {
            // Snapshot taken for the same reason as in the normal remove-all, here over the staff
            // list.
            var lstListBox = StaffSelectedList.Items.OfType<ListBoxItem>().ToList();
            foreach (var item in lstListBox)
            {
                moveBackToTree(StaffAvailableTree, StaffSelectedList, item);
            }
        }

        #endregion StaffIgnore

        #endregion UI
    }
}
