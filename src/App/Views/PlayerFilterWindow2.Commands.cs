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
            sbyte status = 0;
            CheckPlayers(ref status, ref players);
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
            CheckStaff(staff);
            staff.ForEach(member => GameObjectManager.WriteObject(member));
        }

        /// <summary>
        /// The staff details tab: as with the attribute boxes, a box left at zero and an
        /// indeterminate check box change nothing.
        /// </summary>
        private void CheckStaff(List<Staff> targets)
        {
            ActionContext context = new ActionContext();
            context.Page = this;
            // The nation list narrows the staff worked on to those of the nation picked.
            context.Label = StaffRoleCombo.SelectedItem as string;
            if (!string.IsNullOrEmpty(context.Label))
                targets = targets.FindAll(context.CheckLabel);
            System.Action<NumericSpinner, System.Action<Staff>> apply = (box, setter) => {
                context.Level = box.Value;
                context.Filter = box.IncrementType;
                if (context.Level != 0)
                    targets.ForEach(setter);
            };
            apply(StaffRating, context.ApplyFilter);
            apply(StaffStat1, context.RecordStat01);
            apply(StaffStat2, context.RecordStat02);
            apply(StaffStat3, context.RecordStat03);
            apply(StaffStat4, context.RecordStat04);
            apply(StaffStat5, context.RecordStat05);
            apply(StaffStat6, context.RecordStat06);
            apply(StaffStat7, context.RecordStat07);
            apply(StaffStat8, context.RecordStat08);
            apply(StaffStat9, context.RecordStat09);
            apply(StaffStat10, context.RecordStat10);
            apply(StaffStat11, context.RecordStat11);
            apply(StaffStat12, context.RecordStat12);
            apply(StaffStat13, context.ApplyCoachingRating);
            apply(StaffStat14, context.ApplyScoutingRating);
            apply(StaffSkill1, context.ApplyMedicalRating);
            apply(StaffSkill2, context.ApplyFitnessRating);

            if (StaffActiveCheck.IsChecked == true)
                targets.ForEach(StaffPlayerActions.StaffAction ?? (StaffPlayerActions.StaffAction = StaffPlayerActions.Instance.SetStaffRole));
            if (StaffContractCheck.IsChecked.HasValue)
            {
                PlayerSexContext sex = new PlayerSexContext();
                sex.Sex = StaffContractCheck.IsChecked.Value ? PersonSex.Female : PersonSex.Male;
                targets.ForEach(sex.SetSex);
            }
        }

        /// <summary>
        /// Applies the club tab's values to the picked clubs and writes them into the game; a box
        /// left at zero changes nothing, as with the player and staff passes.
        /// </summary>
        private void OnPlayerDetails()
        {
            if (clubs == null)
                return;
            // The nation list narrows the clubs worked on to those of the nation picked, for this
            // pass only.
            List<Club> picked = clubs;
            ClubNationContext nation = new ClubNationContext();
            nation.Text = ClubKitCombo.SelectedItem as string;
            if (!string.IsNullOrEmpty(nation.Text))
                clubs = clubs.FindAll(nation.CheckClubName);
            ApplyClubValue(ClubStat2, SetSlider01);
            ApplyClubValue(ClubStat3, SetSlider02);
            ApplyClubValue(ClubStat4, SetSlider03);
            ApplyClubValue(ClubStat5, SetSlider04);
            ApplyClubValue(ClubStat6, SetSlider05);
            ApplyClubValue(ClubStat7, SetSlider06);
            ApplyClubValue(ClubStat8, SetSlider07);
            ApplyClubValue(ClubStat9, SetSlider08);
            ApplyClubValue(ClubStat10, SetSlider09);
            // The first status entry is the blank one: it changes nothing.
            if (ClubLeagueCombo.SelectedIndex > 0)
            {
                ClubStatusContext status = new ClubStatusContext();
                status.StatusEntry = (KeyValuePair<ClubStatus, string>)ClubLeagueCombo.SelectedItem;
                clubs.ForEach(status.SetClubStatus);
            }
            clubs.ForEach(club => GameObjectManager.WriteObject(club));
            clubs = picked;
        }

        private void ApplyClubValue(NumericSpinner box, System.Action<Club> setter)
        {
            if (box.Value != 0)
                clubs.ForEach(setter);
        }

        /// <summary>
        /// The order list shows the clubs the club tab works on, each ticked. A box's text is
        /// the club's name as an XML name, the element the query export writes for it.
        /// </summary>
        private void ListClubs()
        {
            ClubList.Items.Clear();
            if (clubs != null)
                clubs.ForEach(club => ClubList.Items.Add(new CheckBox { Content = XmlConvert.EncodeLocalName(club.ToString()), IsChecked = true }));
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
            {
                clubs = filter.FoundClubs;
                ListClubs();
            }
            filter.FoundPlayers = null;
            filter.FoundStaff = null;
            filter.FoundClubs = null;
            if (!e.Cancel)
                filterHost = null;
            Activate();
        }
    }
}
