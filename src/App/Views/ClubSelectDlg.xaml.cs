/*
 * Builds a draggable filter dialog for players, clubs and staff, whose drop-downs are filled from
 * resource strings and the data context's club and nation lists. The constructor stores the shared
 * player, staff and club lists from static holders in fields, loads the XAML, then fills each
 * combo box in a fixed order. After that it sets the first selections, enabled flags and label
 * states from integers read by offset from the resource data. The button handlers check or clear
 * the club check boxes and run one of three searches depending on the selected main tab. Both OK
 * and Cancel just close the window.
 */
using Norvatec.Framework.GameObjects;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace App.Views
{
    internal sealed partial class PlayerFilterWindow2 : OverlayWindow, System.Windows.Markup.IComponentConnector {
        public PlayerFilterWindow2() {
            // The shared lists are stored in fields before InitializeComponent, so they are
            // already set when the XAML is loaded and its handlers are wired.
            this.filterHost = StaticHolder1222.Handle;
            this.players = PlayerListHolder19.Players;
            this.staff = StaticHolder0482.Staffs;
            this.clubs = ClubListCache.Items;
            // The named controls are null until InitializeComponent runs, so every call below that
            // touches a control has to come after this line.
            this.InitializeComponent();
            this.ConfigureMenu();
            // Any nonzero value at this offset enables the reset button, and zero disables it.
            this.ClubResetButton.IsEnabled = ResourceBinaryReader.ReadInt32(13164) != 0;
            this.PopulateFilterOptions();
            // The nation lists are filled from DataContext, so a GameContext2 must already be the
            // data context at this point, or the cast or the Nations access throws.
            this.CopyNationNamesToSelection();
            this.PopulateAdditionalOptions();
            this.LoadRangeFilters();
            this.PopulateClubStatusOptions();
            this.Commands.Initialize();
            this.ApplyFilterFlags();
            // The starting tab comes from the resource data, and it is set after the combos are
            // filled.
            this.DetailTabs.SelectedIndex = ResourceBinaryReader.ReadInt32(13168);
            System.Windows.Controls.CheckBox cbSelected;
            cbSelected = this.StaffContractCheck;
            System.Nullable<bool> nullable = null;
            // A null IsChecked puts the check box in its indeterminate third state rather than
            // unchecked.
            cbSelected.IsChecked = nullable;
        }

        private void PopulateFilterOptions() {
            this.ClubTypeCombo.Items.Clear();
            // Each key is cast from int to byte and keeps only the low 8 bits, so a stored 300
            // would become 44. The first entry's text is used untranslated, while the other three
            // go through ResourceText.Translate.
            this.ClubTypeCombo.Items.Add(new System.Collections.Generic.KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(11808), ResourceStringReader.ReadString(4704)));
            this.ClubTypeCombo.Items.Add(new System.Collections.Generic.KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(11812), ResourceText.Translate(ResourceStringReader.ReadString(33597))));
            this.ClubTypeCombo.Items.Add(new System.Collections.Generic.KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(11816), ResourceText.Translate(ResourceStringReader.ReadString(33702))));
            this.ClubTypeCombo.Items.Add(new System.Collections.Generic.KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(11820), ResourceText.Translate(ResourceStringReader.ReadString(33807))));
            // The value path and display path strings are read from the same two resource entries
            // that the status combo uses, so both combos bind their KeyValuePair items the same
            // way.
            this.ClubTypeCombo.SelectedValuePath = ResourceStringReader.ReadString(31614);
            this.ClubTypeCombo.DisplayMemberPath = ResourceStringReader.ReadString(393);
        }

        private void PopulateClubStatusOptions() {
            this.ClubLeagueCombo.Items.Clear();
            // The first status entry has empty text, so it shows as a blank choice.
            this.ClubLeagueCombo.Items.Add(new System.Collections.Generic.KeyValuePair<ClubStatus, string>((ClubStatus)ResourceBinaryReader.ReadInt32(11824), string.Empty));
            this.ClubLeagueCombo.Items.Add(new System.Collections.Generic.KeyValuePair<ClubStatus, string>((ClubStatus)ResourceBinaryReader.ReadInt32(11828), ResourceText.Translate(ResourceStringReader.ReadString(32196))));
            this.ClubLeagueCombo.Items.Add(new System.Collections.Generic.KeyValuePair<ClubStatus, string>((ClubStatus)ResourceBinaryReader.ReadInt32(11832), ResourceText.Translate(ResourceStringReader.ReadString(32277))));
            this.ClubLeagueCombo.Items.Add(new System.Collections.Generic.KeyValuePair<ClubStatus, string>((ClubStatus)ResourceBinaryReader.ReadInt32(11836), ResourceText.Translate(ResourceStringReader.ReadString(32364))));
            this.ClubLeagueCombo.DisplayMemberPath = ResourceStringReader.ReadString(393);
            this.ClubLeagueCombo.SelectedValuePath = ResourceStringReader.ReadString(31614);
        }

        private void btnPlayerPPMSelectAll_Click(object sender, RoutedEventArgs e) {
            // The start index and the step both come from the resource data. Every item in
            // ClubList must be a CheckBox, or the cast throws InvalidCastException.
            for (int i = ResourceBinaryReader.ReadInt32(11880); (i < this.ClubList.Items.Count); i = (i + ResourceBinaryReader.ReadInt32(11888))) {
                ((CheckBox)(this.ClubList.Items.GetItemAt(i))).IsChecked = ResourceBinaryReader.ReadInt32(11884) != 0;
            }
        }

        private void btnPlayerPPMClear_Click(object sender, RoutedEventArgs e) {
            bool? checkbox;
            for (int i = ResourceBinaryReader.ReadInt32(11892); (i < this.ClubList.Items.Count); i = (i + ResourceBinaryReader.ReadInt32(11896))) {
                CheckBox currentCheckbox = ((CheckBox)(this.ClubList.Items.GetItemAt(i)));
                // Clearing sets each box to null, which is the indeterminate state, not false.
                checkbox = null;
                currentCheckbox.IsChecked = checkbox;
            }
        }

        public void ApplyFilterFlags() {
            // Each of these six labels gets Visible when its flag is nonzero and Collapsed when it
            // is zero. The method is public, so it can be called again after construction.
            this.NotesLabel.Content = ResourceBinaryReader.ReadInt32(11900) != 0 ? Visibility.Visible : Visibility.Collapsed;
            this.SearchLabel.Content = ResourceBinaryReader.ReadInt32(11904) != 0 ? Visibility.Visible : Visibility.Collapsed;
            this.ClubNotesLabel.Content = ResourceBinaryReader.ReadInt32(11908) != 0 ? Visibility.Visible : Visibility.Collapsed;
            this.ClubSearchLabel.Content = ResourceBinaryReader.ReadInt32(11912) != 0 ? Visibility.Visible : Visibility.Collapsed;
            this.ClubRenameLabel.Content = ResourceBinaryReader.ReadInt32(11916) != 0 ? Visibility.Visible : Visibility.Collapsed;
            this.ClubCodeLabel.Content = ResourceBinaryReader.ReadInt32(11920) != 0 ? Visibility.Visible : Visibility.Collapsed;
        }

        protected override void OnMouseLeftButtonDown(System.Windows.Input.MouseButtonEventArgs e) {
            base.OnMouseLeftButtonDown(e);
            // DragMove lets a left press anywhere not handled by a child control move the window.
            // It runs after the base handler.
            this.DragMove();
        }

        private void btnOk_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.Close();
        }
        
        /// <summary>
        /// Cancel does the same as OK. Neither handler reads or saves the selections here.
        /// </summary>
        private void btnCancel_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.Close();
        }

        private void btnSearch_Click(object sender, System.Windows.RoutedEventArgs e) {
            // The two tab indexes are compared in order, so if both read values were equal the
            // club search would always win. Any other tab runs the player details search.
            if ((this.MainTabs.SelectedIndex == ResourceBinaryReader.ReadInt32(11924))) {
                this.OnClubsSearch();
            }
            else if ((this.MainTabs.SelectedIndex == ResourceBinaryReader.ReadInt32(11928))) {
                this.OnClubSelectDetails();
            }
            else {
                this.OnPlayerDetails();
            }
        }

        /// <summary>
        /// Fills SkillCombo3 with a leading blank entry followed by the club names in sorted order.
        /// </summary>
        private void CopyClubNamesToSelection() {
            this.SkillCombo3.Items.Clear();
            this.SkillCombo3.Items.Add("");
            GameContext2 context = (GameContext2)this.DataContext;
            // The list is given a capacity equal to the club count, so it does not need to grow
            // while the names are added.
            System.Collections.Generic.List<string> currentItems = new System.Collections.Generic.List<string>(context.Clubs.Count);
            System.Collections.Generic.List<Club>.Enumerator enumerator = ((GameContext2)this.DataContext).Clubs.GetEnumerator();
            try {
                for (; enumerator.MoveNext(); ) {
                    Club club = enumerator.Current;
                    currentItems.Add(club.ToString());
                }
            }
            finally {
                enumerator.Dispose();
            }
            // The names are sorted as strings with the default comparer, so the order shown
            // follows ToString and not the list order.
            currentItems.Sort();
            System.Collections.Generic.List<string>.Enumerator enumerator2 = currentItems.GetEnumerator();
            try {
                for (; enumerator2.MoveNext(); ) {
                    string club = enumerator2.Current;
                    this.SkillCombo3.Items.Add(club);
                }
            }
            finally {
                enumerator2.Dispose();
            }
            // The selected index comes from the resource data, and 0 would pick the blank entry.
            this.SkillCombo3.SelectedIndex = ResourceBinaryReader.ReadInt32(11932);
        }

        /// <summary>
        /// Fills three combos with the same blank entry followed by the same sorted nation names,
        /// so a given index points to the same nation in each of them.
        /// </summary>
        private void CopyNationNamesToSelection() {
            this.ClubKitCombo.Items.Clear();
            this.PositionCombo.Items.Clear();
            this.StaffRoleCombo.Items.Clear();
            // The blank entries are added before the sorted names, so index 0 is empty in all
            // three combos.
            this.PositionCombo.Items.Add(string.Empty);
            this.StaffRoleCombo.Items.Add(string.Empty);
            this.ClubKitCombo.Items.Add(string.Empty);
            GameContext2 context = (GameContext2)this.DataContext;
            System.Collections.Generic.List<string> currentItems = new System.Collections.Generic.List<string>(context.Nations.Count);
            System.Collections.Generic.List<Nation>.Enumerator enumerator = ((GameContext2)this.DataContext).Nations.GetEnumerator();
            string nation;
            try {
                for (; enumerator.MoveNext(); ) {
                    Nation p = enumerator.Current;
                    currentItems.Add(p.ToString());
                }
            }
            finally {
                enumerator.Dispose();
            }
            // The names are sorted once and then written to all three combos in one pass.
            currentItems.Sort();
            System.Collections.Generic.List<string>.Enumerator enumerator2 = currentItems.GetEnumerator();
            try {
                for (; enumerator2.MoveNext(); ) {
                    nation = enumerator2.Current;
                    this.PositionCombo.Items.Add(nation);
                    this.StaffRoleCombo.Items.Add(nation);
                    this.ClubKitCombo.Items.Add(nation);
                }
            }
            finally {
                enumerator2.Dispose();
            }
            // Each combo's starting selection is read separately, so the three can start on
            // different nations.
            this.PositionCombo.SelectedIndex = ResourceBinaryReader.ReadInt32(11936);
            this.StaffRoleCombo.SelectedIndex = ResourceBinaryReader.ReadInt32(11940);
            this.ClubKitCombo.SelectedIndex = ResourceBinaryReader.ReadInt32(11944);
        }

        /// <summary>
        /// Fills two range combos, each with a blank first entry followed by translated resource
        /// strings: four in SkillCombo1 and three in SkillCombo2.
        /// </summary>
        private void LoadRangeFilters() {
            this.SkillCombo1.Items.Clear();
            this.SkillCombo1.Items.Add(string.Empty);
            this.SkillCombo1.Items.Add(ResourceText.Translate(ResourceStringReader.ReadString(27931)));
            this.SkillCombo1.Items.Add(ResourceText.Translate(ResourceStringReader.ReadString(33914)));
            this.SkillCombo1.Items.Add(ResourceText.Translate(ResourceStringReader.ReadString(34007)));
            this.SkillCombo1.Items.Add(ResourceText.Translate(ResourceStringReader.ReadString(34110)));
            this.SkillCombo2.Items.Clear();
            this.SkillCombo2.Items.Add(string.Empty);
            this.SkillCombo2.Items.Add(ResourceText.Translate(ResourceStringReader.ReadString(34215)));
            this.SkillCombo2.Items.Add(ResourceText.Translate(ResourceStringReader.ReadString(34320)));
            this.SkillCombo2.Items.Add(ResourceText.Translate(ResourceStringReader.ReadString(34431)));
            // The selections are set only after both lists are filled, so the read indexes refer
            // to the final item lists.
            this.SkillCombo1.SelectedIndex = ResourceBinaryReader.ReadInt32(11948);
            this.SkillCombo2.SelectedIndex = ResourceBinaryReader.ReadInt32(11952);
        }

        private void HandleUnusedSlotOne() {
        }

        private void HandleUnusedSlotTwo() {
        }
    }
}
