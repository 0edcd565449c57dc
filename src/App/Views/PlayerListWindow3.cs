using Norvatec.Framework.GameObjects;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.CodeDom.Compiler;
namespace App.Views {
    using System.Windows.Baml2006;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    using System.Linq;
    internal sealed partial class PlayerListWindow3 : EditorControlBase {
        private Club club;
        private System.Collections.Generic.List<Player> players;
        private GridViewColumnHeader lastHeaderClicked;
        private ListSortDirection lastDirection = (ListSortDirection)ResourceBinaryReader.ReadInt32(23056);

        public PlayerListWindow3() : base() {
            InitializeComponent();
            EventOnItemPressed = null;
            // The sorter is installed in the constructor, so it is already in place before Load or
            // ResetPlayers fills the list.
            ListViewSorter.SetComparer(PlayersList, new PlayerColumnComparer());
            ReflectionHelpers.AddCopyIdMenu(PlayersList, MenuCopyID_Click);
            ReflectionHelpers.AddShortlistMenu(PlayersList, MenuAddToNewShortlist_Click, MenuAddToExistingShortlist_Click, MenuPlayerAddToShortList);
            // This hook keeps the saved column order in step with the grid whenever its columns
            // collection changes.
            PlayersGridView.Columns.CollectionChanged += new NotifyCollectionChangedEventHandler(PlayerColumns_CollectionChanged);
        }
        private void PlayerColumns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            if ((int)e.Action == ResourceBinaryReader.ReadInt32(22796)) {
                // Only the one action code read here updates the saved order, using the old and
                // new starting indexes from the event. Other column changes leave it as it is.
                ReflectionHelpers.RotateListRange(Assets.SeasonStart.PlayerColumnOrder, e.OldStartingIndex, e.NewStartingIndex);
                // The order is saved right after each matching change, so it does not depend on
                // any later save.
                Assets.SeasonStart.Save();
            }
        }

        internal override int TrackId => ResourceBinaryReader.ReadInt32(22800); 
        public override void Load(LoadContext ptr) {
            // The grid is hidden first and shown again below only when matching players are found.
            // A club with none leaves the view hidden.
            LayoutGrid.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(22804);
            club = ptr.GetObject<Club>(((MainWindow)Window.GetWindow(this)).GameContext);
            int clubId = club.Id;
            // The club ID is read once, outside the predicate, rather than once for every player
            // tested.
            players = ((GameContext2)((MainWindow)Window.GetWindow(this)).GameContext).Players.FindAll(new Predicate<Player>(player => player.IsAtClub(clubId)));
            // This guards against FindAll returning null as well as an empty result.
            if (players != null && players.Count > ResourceBinaryReader.ReadInt32(22808)) {
                PopulatePlayers();
                LayoutGrid.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(22816);
            }
        }
        public void ResetPlayers() {
            // Clearing the event drops every handler attached before the reset, so callers must
            // subscribe again.
            EventOnItemPressed = null;
            players = PlayerListHolder19.Players;
            PlayersList.ItemsSource = SequenceHolder.Sequence;
            PlayersList.Items.Clear();
        }
        private void button1_Click(object sender, RoutedEventArgs e) {

        }
        private void listPlayers_PreviewMouseWheel(object sender, MouseWheelEventArgs e) {
            
        }
        public delegate void ItemPressedHandler (KeyValuePair<LoadContext, char> item);
        public event ItemPressedHandler EventOnItemPressed;
        public delegate void ItemAddedHandler ();
        public event ItemAddedHandler EventOnItemAdded;
        private void lblText2_Click(object sender, RoutedEventArgs e) {
            // This relies on the clicked button sitting in a Grid whose parent is the KeypadView.
            // If that nesting changes, this cast no longer reaches the view.
            KeypadView view = (KeypadView)(object)((object)((Button)sender).Parent as Grid).Parent;
            // There may be no subscriber, for example right after ResetPlayers clears the event.
            if ((EventOnItemPressed != null)) 
                EventOnItemPressed(new KeyValuePair<LoadContext, char>(view.primaryKey.Key, view.primaryKey.Value));
        }

        private void lblClub_Click(object sender, RoutedEventArgs e) {
            KeypadView view = (KeypadView)(object)((object)((Button)sender).Parent as Grid).Parent;
            if ((EventOnItemPressed != null)) 
                EventOnItemPressed(new KeyValuePair<LoadContext, char>(view.secondaryKey.Key, view.secondaryKey.Value));
        }

        private void MenuPlayerApplyCommand(object sender, RoutedEventArgs e) {
            ReflectionHelpers.ApplyCommand(PlayersList, e);
        }

        private void MenuPlayerAddToShortList(object sender, RoutedEventArgs e) {
            String techList = ReflectionHelpers.AddToShortlist(PlayersList, e);
        }
        private void MenuAddToExistingShortlist_Click(object sender, RoutedEventArgs e) {
            String techList = ReflectionHelpers.AddToExistingShortlist(PlayersList);
        }

        private void MenuAddToNewShortlist_Click(object sender, RoutedEventArgs e) {
            String techList = ReflectionHelpers.AddToNewShortlist(PlayersList);
        }

        private void MenuCopyID_Click(object sender, RoutedEventArgs e) {
            if ((PlayersList.SelectedItems != null && PlayersList.SelectedItems.Count > ResourceBinaryReader.ReadInt32(22896))) {
                var people = PlayersList.SelectedItems;
                // Cast throws if any selected item is not a Person.
                var optionsAsPerson = people.Cast<Person>();
                // IDs are joined in selection order, with the separator taken from resources.
                var personIDValues = string.Join(ResourceStringReader.ReadString(39351), optionsAsPerson.Select(op => op.Id.ToString()));
                ReflectionHelpers.CopyToClipboard(personIDValues);
            }
        }
        private void SortPlayers(String tag, ListSortDirection sortDirection, Object mcolViews) {
            try {
                var pVW = (ListView)mcolViews;
                // One direction passes the tag unchanged. Any other direction appends a resource
                // suffix to the same tag before calling the ordering helper.
                if (((int)sortDirection == ResourceBinaryReader.ReadInt32(23004))) {
                    pVW.ItemsSource = System.Linq.Dynamic.Core.DynamicQueryableExtensions.OrderBy(Queryable.AsQueryable(pVW.ItemsSource), tag, ObjectArrayHolder.Values ?? new object[0]);

                }
                else {
                    pVW.ItemsSource = System.Linq.Dynamic.Core.DynamicQueryableExtensions.OrderBy(Queryable.AsQueryable(pVW.ItemsSource), tag + ResourceStringReader.ReadString(84834), ObjectArrayHolder.Values ?? new object[0]);

                }
            }
            catch (System.Exception ex) {
                ErrorCategories.Sorting.Error(ex);
            }
        }

        private void btnSelectAllPlayers_Click(object sender, RoutedEventArgs e) {
            PlayersList.SelectAll();
        }

        private void btnUnSelectAllPlayers_Click(object sender, RoutedEventArgs e) {
            PlayersList.UnselectAll();
        }

        private void btnExportCSVPlayers_Click(object sender, RoutedEventArgs e) {
            Int32 numEntryPlayers = ResourceBinaryReader.ReadInt32(23008);
            // The selection count is stored here for the progress title. With nothing selected,
            // only the message below is shown.
            if ((numEntryPlayers = PlayersList.SelectedItems.Count) > ResourceBinaryReader.ReadInt32(23012)) {
                System.Windows.Forms.FolderBrowserDialog folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
                folderBrowserDialog.ShowNewFolderButton = ResourceBinaryReader.ReadInt32(23016) != 0;
                folderBrowserDialog.Description = ResourceText.Translate(ResourceStringReader.ReadString(85225), ResourceStringReader.ReadString(85324));
                System.Windows.Forms.DialogResult result = folderBrowserDialog.ShowDialog();
                // Any other dialog result skips the export without a message.
                if (((int)result == ResourceBinaryReader.ReadInt32(23020))) {
                    var people = PlayersList.SelectedItems;
                    var optionsAsPerson = people.Cast<Player>();
                    // ToList copies the selected players before the export starts, so changing the
                    // selection afterwards does not change what is exported.
                    var combiningStuff = new ProgressWindow(new PlayerExportOperation(optionsAsPerson.ToList(), folderBrowserDialog.SelectedPath, string.Format(ResourceText.Translate(ResourceStringReader.ReadString(85498), ResourceStringReader.ReadString(85567)), numEntryPlayers, ResourceText.Translate(ResourceStringReader.ReadString(85590), ResourceStringReader.ReadString(85681)))));
                    // ShowDialog blocks until the progress window closes.
                    combiningStuff.ShowDialog();
                }

            }
            else {
                MessageBoxResult messageBoxResult = MessageBox.Show(ResourceText.Translate(ResourceStringReader.ReadString(85786), ResourceStringReader.ReadString(85885)));
            }
        }

        /// <summary>
        /// This matches the CSV handler step for step, apart from the resource strings it passes and
        /// the export writing XML.
        /// </summary>
        private void btnExportXMLPlayers_Click(object sender, RoutedEventArgs e) {
            Int32 numEntryPlayers = ResourceBinaryReader.ReadInt32(23024);
            if ((numEntryPlayers = PlayersList.SelectedItems.Count) > ResourceBinaryReader.ReadInt32(23028)) {
                System.Windows.Forms.FolderBrowserDialog folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
                folderBrowserDialog.ShowNewFolderButton = ResourceBinaryReader.ReadInt32(23032) != 0;
                folderBrowserDialog.Description = ResourceText.Translate(ResourceStringReader.ReadString(86017), ResourceStringReader.ReadString(86116));
                System.Windows.Forms.DialogResult result = folderBrowserDialog.ShowDialog();
                if (((int)result == ResourceBinaryReader.ReadInt32(23036))) {
                    var people = PlayersList.SelectedItems;
                    var optionsAsPerson = people.Cast<Player>();
                    var combiningStuff = new ProgressWindow(new PlayerExportOperation(optionsAsPerson.ToList(), folderBrowserDialog.SelectedPath, string.Format(ResourceText.Translate(ResourceStringReader.ReadString(85498), ResourceStringReader.ReadString(85567)), numEntryPlayers, ResourceText.Translate(ResourceStringReader.ReadString(86290), ResourceStringReader.ReadString(86381))), true));
                    combiningStuff.ShowDialog();
                }

            }
            else {
                MessageBox.Show(ResourceText.Translate(ResourceStringReader.ReadString(85786), ResourceStringReader.ReadString(85885)));
            }
        }
    }
}
