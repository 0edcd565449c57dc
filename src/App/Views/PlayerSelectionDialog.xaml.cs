/*
 * Code-behind for a player filter overlay window. Two buttons check or reset every checkbox in
 * PlayerList. A search button hands off to one of three filters based on the selected tab. Helpers
 * fill the nation combo boxes from the GameContext2 held in DataContext. The window is moved by
 * dragging on its body and closed by either OK or Cancel.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for PlayerFilterWindow.xaml
    /// </summary>
    internal sealed partial class PlayerFilterWindow : OverlayWindow, IComponentConnector
    {
        private void btnPlayerPPMSelectAll_Click(object sender, RoutedEventArgs e)
        {
            // Walks the list by index and treats each item as a CheckBox, so PlayerList is
            // expected to hold CheckBox controls directly.
            for (int index = 0; index < PlayerList.Items.Count; index++)
            {
                var checkbox = PlayerList.Items.GetItemAt(index) as CheckBox;
                checkbox.IsChecked = true;
            }
        }

        private void btnPlayerPPMClear_Click(object sender, RoutedEventArgs e)
        {
            for (int index = 0; index < PlayerList.Items.Count; index++)
            {
                var checkbox = PlayerList.Items.GetItemAt(index) as CheckBox;
                // Null puts each box into its indeterminate state, not the unchecked (false)
                // state.
                checkbox.IsChecked = null;
            }
        }

        /// <summary>
        /// Only hides controls: each of these 22 labels is set to Collapsed, so none of them takes
        /// layout space. Nothing is made visible here.
        /// </summary>
        public void ApplyOptionStates()
        {
            ClauseApplyLabel.Visibility = Visibility.Collapsed;
            ClauseApplyValueLabel.Visibility = Visibility.Collapsed;
            OptionLabel03.Visibility = Visibility.Collapsed;
            ClauseNoteLabel.Visibility = Visibility.Collapsed;
            ClauseApplyDateLabel.Visibility = Visibility.Collapsed;
            OptionLabel06.Visibility = Visibility.Collapsed;
            OptionLabel07.Visibility = Visibility.Collapsed;
            ClauseTitleLabel.Visibility = Visibility.Collapsed;
            ClauseApplyNoteLabel.Visibility = Visibility.Collapsed;
            ClauseApplyEndTitle.Visibility = Visibility.Collapsed;
            ClauseApplyStartLabel.Visibility = Visibility.Collapsed;
            OptionLabel12.Visibility = Visibility.Collapsed;

            OptionLabel13.Visibility = Visibility.Collapsed;
            OptionLabel14.Visibility = Visibility.Collapsed;
            ClauseApplyLabelSixtyEight.Visibility = Visibility.Collapsed;
            ClauseApplyLabelSixtyNine.Visibility = Visibility.Collapsed;
            ClauseApplyLabelSeventyOne.Visibility = Visibility.Collapsed;
            ClauseApplyLabelSeventyTwo.Visibility = Visibility.Collapsed;
            ClauseApplyLabelSeventyFour.Visibility = Visibility.Collapsed;
            ClauseApplyLabelSeventyFive.Visibility = Visibility.Collapsed;
            ClauseApplyLabelSeventySeven.Visibility = Visibility.Collapsed;
            ClauseApplyLabelSeventyEight.Visibility = Visibility.Collapsed;
        }

        #region Events handlers

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // Called after the base handler while the left button is still down, which DragMove
            // needs. Pressing anywhere on the window body that passes this event on starts a drag.
            DragMove();
        }
        
        /// <summary>
        /// OK and Cancel both just close the window and set no result here.
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            // Tab 0 runs the basic filter and tab 1 the position filter. Any other index goes to
            // the advanced filter, including -1 when no tab is selected.
            if (MainTabControl.SelectedIndex == 0)
            {
                ApplyBasicFilter();                
            }
            else if (MainTabControl.SelectedIndex == 1)
            {
                ApplyPositionFilter();
            }
            else
            {
                ApplyAdvancedFilter();
            }
        }

        private void PopulateNationCombo()
        {
            // Clearing first keeps repeated calls from adding the four entries twice.
            ClauseApplySelectFive.Items.Clear();

            // Keys 0 to 3 are byte values. Only the first text is taken straight from the resource
            // reader; the other three also pass through ResourceText.Get.
            ClauseApplySelectFive.Items.Add(new KeyValuePair<byte, string>(0, ResourceStringReader.ReadString(4704)));
            ClauseApplySelectFive.Items.Add(new KeyValuePair<byte, string>(1, ResourceText.Get(ResourceStringReader.ReadString(33597))));
            ClauseApplySelectFive.Items.Add(new KeyValuePair<byte, string>(2, ResourceText.Get(ResourceStringReader.ReadString(33702))));
            ClauseApplySelectFive.Items.Add(new KeyValuePair<byte, string>(3, ResourceText.Get(ResourceStringReader.ReadString(33807))));

            // Both paths come from the resource table and choose which member of each KeyValuePair
            // is shown and which becomes SelectedValue.
            ClauseApplySelectFive.DisplayMemberPath = ResourceStringReader.ReadString(31614);
            ClauseApplySelectFive.SelectedValuePath = ResourceStringReader.ReadString(393);
        }

        private void ResetFilterBoxes()
        {
            ClauseApplySelectThree.Items.Clear();
            CitySelect.Items.Clear();
            RosterPositionSelect.Items.Clear();
            TertiarySortBox.Items.Clear();

            // A blank entry is added first so that index 0 stands for no nation chosen. This is
            // the entry selected at the end.
            CitySelect.Items.Add(string.Empty);
            RosterPositionSelect.Items.Add(string.Empty);
            TertiarySortBox.Items.Add(string.Empty);
            ClauseApplySelectThree.Items.Add(string.Empty);

            // DataContext must be a GameContext2 here, or the cast fails.
            var nations = new List<Nation>(((GameContext2)DataContext).Nations.Count);
            foreach (var nation in ((GameContext2)DataContext).Nations)
            {
                nations.Add(nation);
            }
            // Sorted once and shared, so all four boxes list the nations in the same name order.
            nations = nations.OrderBy(x => x.Name).ToList();

            foreach (var nation in nations)
            {
                CitySelect.Items.Add(nation);
                TertiarySortBox.Items.Add(nation);
                ClauseApplySelectThree.Items.Add(nation);
                RosterPositionSelect.Items.Add(nation);
            }

            CitySelect.SelectedIndex = 0;
            TertiarySortBox.SelectedIndex = 0;
            ClauseApplySelectThree.SelectedIndex = 0;
            RosterPositionSelect.SelectedIndex = 0;
        }

        #endregion
    }
}
