/*
 * Pushes the values of the query builder form onto game objects and saves the form's layout. The
 * three AdvanceValue overloads work out a new number by either stepping the old one within a range
 * or replacing it. CheckPlayers reads each box of the form and hands its value to a list of
 * players through context objects, which carry the value into the setter that runs on each player.
 * The apply button opens the filter window and clears the result list of the selected tab, and
 * ExportSettings writes the form's panels to an XML file.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Norvatec.Framework.Extensions;
using Norvatec.Framework.GameObjects;
using System.Xml;

namespace App.Views {
    internal sealed partial class PlayerFilterWindow2 : OverlayWindow
    {
        /// <summary>
        /// With GreaterThan or GreaterThanEqualTo the delta is added and the sum is clamped to 0
        /// through the limit; with any other state the delta simply replaces the value. For
        /// example, value 32000 and delta 1000 with no maximum give a sum of 33000, so the result
        /// is 32767.
        /// </summary>
        short AdvanceValue(short value,
            short delta, ItemState state, Int32? maximum)
        {
            Int32 limit = 32767;
            if (maximum.HasValue)
                limit = maximum.Value;
            if ((state == ItemState.GreaterThan || state == ItemState.GreaterThanEqualTo))
            {
                // The sum is taken as Int32 so that a result past the range of short is seen
                // before the cast back.
                Int32 sum = value + delta;
                if (sum > limit)
                    value = (Int16)limit;
                else if (sum < 0)
                    value = 0;
                else
                    value = (Int16)sum;
            }
            else
                value = delta;
            return value;
        }
        /// <summary>
        /// Works like the short overload but with a default limit of 255; value 200 with delta 100
        /// gives 300, which is clamped to 255.
        /// </summary>
        byte AdvanceValue(byte value,
            byte delta, ItemState state, Int32? maximum)
        {
            Int32 limit = 255;
            if (maximum.HasValue)
                limit = maximum.Value;
            if ((state == ItemState.GreaterThan || state == ItemState.GreaterThanEqualTo))
            {
                Int32 sum = value + delta;
                if (sum > limit)
                    value = (Byte)limit;
                else if (sum < 0)
                    value = 0;
                else
                    value = (Byte)sum;
            }
            else
                value = delta;
            return value;
        }
        /// <summary>
        /// Unlike the other two overloads, the floor here is -128, so negative results are kept;
        /// -100 with delta -50 gives -150, which is clamped to -128.
        /// </summary>
        SByte AdvanceValue(sbyte value,
            sbyte delta, ItemState state, Int32? maximum)
        {
            Int32 limit = 127;
            if (maximum.HasValue)
                limit = maximum.Value;
            if ((state == ItemState.GreaterThan || state == ItemState.GreaterThanEqualTo))
            {
                Int32 sum = value + delta;
                if (sum > limit)
                    value = (SByte)limit;
                else if (sum < -128)
                    value = -128;
                else
                    value = (SByte)sum;
            }
            else
                value = delta;
            return value;
        }
        /// <summary>
        /// Returns true whatever the value and rating.
        /// </summary>
        private bool IsAvailable(SByte value, int rating)
        {
            return true;
        }
        private void CheckPlayers(ref SByte status, ref List<Player> playerList)
        {
            // The details tab: as with the attribute boxes, a box left at zero, an empty choice
            // and an indeterminate check box change nothing.
            List<Player> targets = playerList;
            // A single context serves every spinner, so each apply call overwrites Skill and Mode
            // before its setter runs on the players.
            PlayerContractContext contract = new PlayerContractContext();
            contract.Page = this;
            // Skill and Mode are stored on the context before ForEach, because the setter reads
            // them from there rather than from the spinner.
            Action<NumericSpinner, Action<Player>> apply = (box, setter) => {
                contract.Skill = box.Value;
                contract.Mode = box.IncrementType;
                if (contract.Skill != 0)
                    targets.ForEach(setter);
            };
            apply(OverallStat, contract.SetTrainingScore);
            apply(PaceStat, contract.SetTransferValue);
            apply(ShootingStat, contract.SetAgeRating);
            apply(PhysicalStat, contract.SetBonus);
            apply(StaminaStat, contract.SetPotential);
            apply(StrengthStat, contract.SetFormRating);
            apply(MoraleStat, contract.SetMoraleRating);
            apply(FitnessStat, contract.SetFitness);

            // The number box: a player under contract takes it as the contract's squad number,
            // any other player as his own number.
            int number;
            // Text that does not parse as an integer, an empty box included, leaves every number
            // as it is.
            if (Int32.TryParse(NotesBox.Text, out number))
            {
                contract.Number = number;
                // The eligibility predicate is stored in StaffPlayerActions.PlayerFilter on first
                // use and reused after that. The two FindAll calls split the players into two
                // groups that do not overlap, so each player gets exactly one of the two setters.
                Predicate<Player> hasContract = StaffPlayerActions.PlayerFilter ?? (StaffPlayerActions.PlayerFilter = StaffPlayerActions.Instance.IsPlayerEligible);
                targets.FindAll(hasContract).ForEach(contract.SetNumberFromClub);
                targets.FindAll(player => !hasContract(player)).ForEach(contract.SetNumber);
            }

            // The nation named in the nation list.
            contract.Text = PositionCombo.SelectedItem as string;
            // Text is set on the contract before Find is called with contract.HasNationName. A
            // selection that is empty or not a string skips the nation step.
            if (!String.IsNullOrEmpty(contract.Text))
            {
                NationContext nation = new NationContext();
                nation.Nation = ((GameContext2)DataContext).Nations.Find(contract.HasNationName);
                targets.ForEach(nation.SetNation);
            }

            // Only a fully checked box applies the role, and the role action is stored in
            // StaffPlayerActions.PlayerAction the same way the filter is.
            if (CaptainCheck.IsChecked == true)
                targets.ForEach(StaffPlayerActions.PlayerAction ?? (StaffPlayerActions.PlayerAction = StaffPlayerActions.Instance.SetPlayerRole));
            // A checked box and an unchecked box are both applied; only the indeterminate state is
            // skipped. The context is given the check box itself, not its value.
            if (InjuredCheck.IsChecked.HasValue)
            {
                PlayerToggleContext toggle = new PlayerToggleContext();
                toggle.Toggle = InjuredCheck;
                targets.ForEach(toggle.ApplyToggleState);
            }

            // The position counts of the formation panel.
            Action<sbyte, Action<Player>> position = (count, setter) => {
                // A count of zero skips that position's command.
                if (count != 0)
                    targets.ForEach(setter);
            };
            position(Commands.FcCount, ApplyCommand01);
            position(Commands.AmCount, ApplyCommand02);
            position(Commands.AmlCount, ApplyCommand03);
            position(Commands.AmrCount, ApplyCommand04);
            position(Commands.McCount, ApplyCommand05);
            position(Commands.MlCount, ApplyCommand06);
            position(Commands.MrCount, ApplyCommand07);
            position(Commands.DmcCount, ApplyCommand08);
            position(Commands.WblCount, ApplyCommand09);
            position(Commands.WbrCount, ApplyCommand10);
            position(Commands.DcCount, ApplyCommand11);
            position(Commands.DlCount, ApplyCommand12);
            position(Commands.DrCount, ApplyCommand13);
            position(Commands.SwCount, ApplyCommand14);
            position(Commands.GkCount, ApplyCommand15);
        }
        private void button1_Click(object sender, RoutedEventArgs e)
        {

        }
        /// <summary>
        /// The filter window is created only once, so its Closing handler is attached once, and the
        /// same window is reused on later clicks. Tab 0 selects players, tab 1 staff and any other
        /// tab clubs. Only the list of the chosen kind is replaced with a new empty one.
        /// </summary>
        private void btnApplyTo_Click(object sender, RoutedEventArgs e)
        {
            if (filterHost == null)
            {
                filterHost = new PlayerFilterWindow(this);
                filterHost.Closing += wndFilter_Closing;
            }
            filterHost.IsEditMode = chkHideAllQueries.IsChecked == true;
            StatusCode d;

            if (MainTabs.SelectedIndex == 0)
            {
                d = StatusCode.Player;
                players = new List<Player>();
            }
            else if (MainTabs.SelectedIndex == 1)
            {
                d = StatusCode.Staff;
                staff = new List<Staff>();
            }
            else
            {
                d = StatusCode.Club;
                clubs = new List<Club>();
            }
            filterHost.ApplyMode(d);
            filterHost.InitializeWindow();
        }
        /// <summary>
        /// Builds a QueryBuilder root holding a BasicPanel with the sections Groups, Filters, a
        /// second Groups and Order. A fresh element is assigned to r after each append, so the
        /// sections stay separate. Each child of the panels must be a GroupBox, or the foreach cast
        /// throws.
        /// </summary>
        void ExportSettings(string path)
        {
            XmlDocument d = new XmlDocument();
            // The declaration has version 1.0, an empty encoding and standalone set to yes.
            d.AppendChild(d.CreateXmlDeclaration("1.0", "", "yes"));
            XmlElement e = d.CreateElement("QueryBuilder");
            XmlElement k = d.CreateElement("BasicPanel"), r = d.CreateElement("Groups");
            foreach (GroupBox group in PlayerGrid2.Children)
                ExportGroup(0, (DependencyObject)group.Content, ref d, ref r);
            k.AppendChild(r);
            r = d.CreateElement("Filters");
            foreach (GroupBox group in SkillsPanel.Children)
                ExportGroup(1, (DependencyObject)group.Content, ref d, ref r);
            k.AppendChild(r);
            // This second Groups section collects the groups of three panels: ClubGrid,
            // AttributesPanel and GoalkeepingPanel.
            r = d.CreateElement("Groups");
            foreach (GroupBox group in ClubGrid.Children)
                ExportGroup(0, (DependencyObject)group.Content, ref d, ref r);
            foreach (GroupBox group in AttributesPanel.Children)
                ExportGroup(1, (DependencyObject)group.Content, ref d, ref r);
            foreach (GroupBox group in GoalkeepingPanel.Children)
                ExportGroup(1, (DependencyObject)group.Content, ref d, ref r);
            k.AppendChild(r);
            r = d.CreateElement("Order");
            foreach (CheckBox item in ClubList.Items)
            {
                // Each check box's content becomes an element name, so CreateElement throws if
                // that text is not a valid XML name. An indeterminate box writes an empty Checked
                // attribute.
                XmlElement t = d.CreateElement((string)item.Content);
                t.SetAttribute("Checked", item.IsChecked.HasValue ? item.IsChecked.Value.ToString() : "");
                r.AppendChild(t);
            }
            k.AppendChild(r);
            e.AppendChild(k);
            d.AppendChild(e);
            // XmlDocument.Save writes the document to the path and replaces any file already
            // there.
            d.Save(path);
        }
    }
}
