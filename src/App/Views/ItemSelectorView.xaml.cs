using System;
using System.Windows;
using System.Windows.Controls;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for ItemSelectorView.xaml
    /// </summary>
    internal sealed partial class ItemSelectorView : TeamPageBase
    {
        public ItemSelectorView()
        {
            InitializeComponent();
        }

        internal override Int32 TrackId => ResourceBinaryReader.ReadInt32(38572);

        /// <summary>
        /// Loads the specified ptr.
        /// </summary>
        /// <param name="ptr">The ptr.</param>
        public override void Load(LoadContext ptr)
        {
            try
            {
                ApplyLayout();
                LoadSelectedItems();
            }
            catch (Exception excpt)
            {
                // Any failure in either step is only reported, so the view may stay partly loaded.
                var resultbox = MessageBox.Show(excpt.Message);
            }
        }

        /// <summary>
        /// Determines whether the selected list holds an item with the given tag.
        /// </summary>
        /// <param name="tag">The tag to look for.</param>
        private Boolean IsSelected(Object tag)
        {
            foreach (var childItem in SelectedList.Items)
            {
                // Every entry is a ListBoxItem because AddItem adds only those. Matching uses
                // reference equality on Tag.
                if (((ListBoxItem)childItem).Tag == tag)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Handles the Click event of the btnUp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void btnUp_Click(object sender, RoutedEventArgs e)
        {
            // The first entry cannot move up, and -1 means nothing is selected.
            if (SelectedList.SelectedIndex != -1 && SelectedList.SelectedIndex != 0)
            {
                // Index and item are captured first because removing the selected item clears the
                // selection. Example: index 2 is removed, reinserted at 1, then reselected at 1.
                var selectedItem = SelectedList.SelectedItem;
                var index = SelectedList.SelectedIndex;
                SelectedList.Items.RemoveAt(SelectedList.SelectedIndex);
                SelectedList.Items.Insert(index - 1, selectedItem);
                SelectedList.SelectedIndex = index - 1;
                SelectedList.ScrollIntoView(SelectedList.SelectedItem);
            }

            // Focus goes back to the list so its Delete key handler still receives key presses.
            SelectedList.Focus();
        }

        /// <summary>
        /// Handles the Click event of the btnDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void btnDown_Click(object sender, RoutedEventArgs e)
        {
            // The last entry cannot move down, and -1 means nothing is selected.
            if (SelectedList.SelectedIndex != -1 && SelectedList.SelectedIndex != SelectedList.Items.Count - 1)
            {
                var selectedItem = SelectedList.SelectedItem;
                var index = SelectedList.SelectedIndex;
                SelectedList.Items.RemoveAt(SelectedList.SelectedIndex);
                // After removal the list is one shorter. In a list of 4, moving index 1 inserts at
                // 2, which is valid.
                SelectedList.Items.Insert(index + 1, selectedItem);
                SelectedList.SelectedIndex = index + 1;
                SelectedList.ScrollIntoView(SelectedList.SelectedItem);
            }

            SelectedList.Focus();
        }

        /// <summary>
        /// Handles the Click event of the btnAdd control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            AddItem();
        }

        private void AddItem()
        {
            // Only tagged tree nodes can be added. A node that is no longer Visible has already
            // been added, so this also blocks duplicates.
            if (AvailableTree.SelectedItem != null && ((TreeViewItem)AvailableTree.SelectedItem).Tag != null && ((TreeViewItem)AvailableTree.SelectedItem).Visibility == Visibility.Visible)
            {
                ((TreeViewItem)AvailableTree.SelectedItem).Visibility = Visibility.Hidden;

                var value = (TreeViewItem)AvailableTree.SelectedItem;
                var item = new ListBoxItem();
                item.Content = value.Header;
                // The Tag is carried over unchanged, so IsSelected can match it by reference.
                item.Tag = value.Tag;
                SelectedList.Items.Add(item);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnRemove control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            RemoveItem();
        }

        /// <summary>
        /// Treés the avaiable preview mouse double click.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private void treeAvaiable_PreviewMouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // This does nothing unless the selected node passes the checks in AddItem.
            AddItem();
        }

        /// <summary>
        /// Lists the selected_ preview key up.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.KeyEventArgs"/> instance containing the event data.</param>
        private void listSelected_PreviewKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Delete)
            {
                RemoveItem();
            }
        }
    }
}
