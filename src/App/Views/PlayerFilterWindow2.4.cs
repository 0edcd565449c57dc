using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class PlayerFilterWindow2
    {
        /// <summary>Opens the filter window in edit mode when checked (btnApplyTo_Click).</summary>
        internal System.Windows.Controls.CheckBox chkHideAllQueries;

        /// <summary>Writes the value of each named control in a settings group under section.</summary>
        private void WriteGroupSettings(int group, DependencyObject content, ref XmlDocument document, ref XmlElement section)
        {
            FilterSettingsXml.WriteGroup(group, content, document, section);
        }

        /// <summary>Writes the value of each named control in a query builder group under section.</summary>
        private void ExportGroup(int group, DependencyObject content, ref XmlDocument document, ref XmlElement section)
        {
            FilterSettingsXml.WriteGroup(group, content, document, section);
        }

        /// <summary>Sets the controls that the elements under node name from their values.</summary>
        private void ApplyFilterNode(XmlNode node)
        {
            FilterSettingsXml.ApplyNode(this, node);
        }

        /// <summary>Filter menu: loads the settings from a file the user picks.</summary>
        private void MenuBtnFilterLoad_Click(object sender, RoutedEventArgs e)
        {
            string file = FilterSettingsXml.PickFile(this, false);
            if (file != null)
                LoadFilter(file);
        }

        /// <summary>Filter menu: saves the settings as the filter button does.</summary>
        private void MenuBtnFilterSave_Click(object sender, RoutedEventArgs e)
        {
            btnSaveFilter_Click(sender, e);
        }

        /// <summary>The club names fill the third skill list, the one the other fill steps leave.</summary>
        private void PopulateAdditionalOptions()
        {
            CopyClubNamesToSelection();
        }

        // btnSearch_Click runs these by tab: the first tab (PlayerGrid) runs OnClubsSearch, the
        // second (StaffGrid) OnClubSelectDetails, the club tab OnPlayerDetails; each applies that
        // tab's settings to the objects the filter window picked for it (btnApplyTo_Click).

        /// <summary>
        /// Applies the player tab's settings to the picked players and writes them into the game.
        /// </summary>
        private void OnClubsSearch()
        {
            if (players == null)
                return;
            BindPlayerActions(ref players);
            players.ForEach(player => GameObjectManager.WriteObject(player));
        }

        /// <summary>
        /// Applies the staff tab's settings to the picked staff and writes them into the game.
        /// </summary>
        private void OnClubSelectDetails()
        {
            if (staff == null)
                return;
            BindStaffActions(ref staff);
            staff.ForEach(member => GameObjectManager.WriteObject(member));
        }

        /// <summary>
        /// Applies the club tab's values to the picked clubs and writes them into the game; a box
        /// left at zero changes nothing, as with the player and staff passes.
        /// </summary>
        private void OnPlayerDetails()
        {
            if (clubs == null)
                return;
            ApplyClubValue(ClubStat2, SetSlider01);
            ApplyClubValue(ClubStat3, SetSlider02);
            ApplyClubValue(ClubStat4, SetSlider03);
            ApplyClubValue(ClubStat5, SetSlider04);
            ApplyClubValue(ClubStat6, SetSlider05);
            ApplyClubValue(ClubStat7, SetSlider06);
            ApplyClubValue(ClubStat8, SetSlider07);
            ApplyClubValue(ClubStat9, SetSlider08);
            ApplyClubValue(ClubStat10, SetSlider09);
            clubs.ForEach(club => GameObjectManager.WriteObject(club));
        }

        private void ApplyClubValue(NumericSpinner box, System.Action<Club> setter)
        {
            if (DualHolder135.Invoke(box) != 0)
                clubs.ForEach(setter);
        }

        /// <summary>
        /// The filter window closes after a search: the players, staff or clubs it found become the
        /// ones the next apply changes. It hides itself instead of closing once its content is
        /// loaded (it cancels the close). A close that goes through ends it, and a closed window
        /// cannot be shown again, so the next "apply to" builds a new one. Either way this window
        /// comes back to the front.
        /// </summary>
        private void wndFilter_Closing(object sender, CancelEventArgs e)
        {
            PlayerFilterWindow filter = (PlayerFilterWindow)sender;
            if (filter.FoundPlayers != null)
                players = filter.FoundPlayers;
            if (filter.FoundStaff != null)
                staff = filter.FoundStaff;
            if (filter.FoundClubs != null)
                clubs = filter.FoundClubs;
            filter.FoundPlayers = null;
            filter.FoundStaff = null;
            filter.FoundClubs = null;
            if (!e.Cancel)
                filterHost = null;
            Activate();
        }
    }
}
